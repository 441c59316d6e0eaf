/*
 * Builds the pin table for one motor-control stage and collects the selected pin texts so they can
 * be checked against a stored board description. Pins_Generate_IXVIRO32Fx walks MC_Funcs in list
 * order and reads each entry's parameters through Params_Lookup or Params_LookupWithException. It
 * then sends each row to PinManager.UpdateAndSet with the key, title, prefix, remap, GPIO, option
 * list, selection, default, link and sharing values. Its locals are declared outside the loop, so
 * counters such as ind and indexc, and texts such as name and prefix, carry from one entry to the
 * next unless a case overwrites them. get_board_info gathers selected texts into named sections,
 * choosing single-input or per-phase keys from the current reading topology. isControlBoard reads
 * that topology from the chain's power stage and compares the filtered result with the filtered
 * stored board data.
 */
using System;
using System.Collections.Generic;
using LORBEREX.Engine.UI;
using LORBEREX.UI;
using LORBEREX.IDE;
using LORBEREX.Engine.Common;
using LORBEREX.Utility;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Single : MC_ControlStage
    {
        /// <summary>
        /// Walks MC_Funcs in order and adds one pin table row per visible pin through
        /// PinManager.UpdateAndSet. Each entry is handled by its Type. An exception in one entry is
        /// logged, and the loop moves on to the next entry.
        /// </summary>
        public void Pins_Generate_IXVIRO32Fx()
        {
            // Row title used only by COMP rows. It is set only inside the COMP case and is not
            // reset per entry, so it holds the last COMP title assigned.
            string name = "";
            string prefix = "";
            // Numeric value of the current timer or communication parameter. It is the middle part
            // of the row keys for Timer, Communication, OPAMP and COMP rows.
            int indexc = 0;
            // Remap column text. It is set only for Timer and Communication rows on F1 parts, and
            // is passed as "" everywhere else.
            string remap = "";
            string gpio = "";
            // Comma-joined option texts sent as the selectable pin list. A row is added only when
            // both this and deflt are non-empty.
            string pinsel = "";
            string text = "";
            // Default pin text for the row. Timer, Communication, OPAMP and COMP rows take it from
            // the list's DefaultText, while DirectPin, ADC and DAC rows copy the current selection
            // into it.
            string deflt = "";
            MC_Var var = null;
            MC_Var var2 = null;
            MC_List list = null;
            bool share = false;
            // Left unassigned here. The compiler still accepts it because every pass through the
            // loop assigns "" at the top of the try before any read.
            string sharedWithGroup;



            // ind is reset only by Timer and Communication entries. ADC, DAC, OPAMP and COMP rows
            // use it as a running counter across entries, so their row keys keep rising, for
            // example "A1", "A2", "A3" for three ADC entries whose Order is "A".
            int ind = 0;
            bool toshow = false;
            // The order of MC_Funcs fixes both the order of the UpdateAndSet calls and the values
            // the running ind counter reaches for ADC, DAC, OPAMP and COMP rows.
            foreach (MC_PinManager.MC_Func func in MC_Funcs)
            {
                // The try wraps one entry only. A failed lookup or cast ends that entry's
                // handling, and any rows it already added stay in the table.
                try
                {
                    // Reset for every entry so that a share flag or group from the previous entry
                    // is not carried into this row.
                    share = false;
                    sharedWithGroup = "";
                    string title;
                    // Each case builds its row values from the entry's parameters. Entries whose
                    // Type matches no case fall to default and add nothing.
                    switch (func.Type)
                    {
                        case MC_PinManager.MC_Func.eType.Timer:

                            // An MC_Func_notVar entry takes its visibility, title and pin from its
                            // own functions instead of parameters. Its row key is just func.Order.
                            // pinFn fills both the prefix and GPIO columns, and the option,
                            // selection and default columns are left empty.
                            if (func is MC_PinManager.MC_Func_notVar)
                            {
                                if ((func as MC_PinManager.MC_Func_notVar).toshowFn())
                                    PinManager.UpdateAndSet(func.Order, (func as MC_PinManager.MC_Func_notVar).titleFn(), (func as MC_PinManager.MC_Func_notVar).pinFn(), "", (func as MC_PinManager.MC_Func_notVar).pinFn(), "", "", "", true, "", false, "");
                            }
                            else if (!(func is MC_PinManager.MC_Func1) || ((func as MC_PinManager.MC_Func1).toshowFn()))
                            {
                                // This is reached for entries that are not MC_Func1, and for
                                // MC_Func1 entries whose toshowFn returns true. var is the timer
                                // parameter named by func.Var, and the timer is skipped unless it
                                // is enabled and visible.
                                var = Params_LookupWithException(func.Var);
                                if (var != null && var.Enable && var.Visible)
                                {
                                    // The prefix is var formatted with "#V". It goes into the
                                    // prefix column of every pin row of this timer.
                                    prefix = var.ToString("#V");
                                    indexc = var.ToInt();
                                    remap = "";
                                    // Remap is only filled on F1 parts, and only when the remap
                                    // parameter exists. Every other part gets an empty remap
                                    // column.
                                    if (mcu_new.isF1 && Params_Lookup(func.RemapVar) != null) remap = Params_LookupWithException(func.RemapVar).ToString("#V");
                                    // The counter restarts for each timer, so every timer's first
                                    // added pin gets number 1 in its key.
                                    ind = 0;
                                    // Each GPIO name selects its own list parameter. For example,
                                    // func.Name "DIO - MCT" with elem "CH1" looks up "DIO - MCT -
                                    // Pin - CH1", the same list that get_board_info reads for
                                    // mct_ch1.
                                    foreach (string elem in func.GPIO_List_Array)
                                    {
                                        gpio = elem;
                                        list = (MC_List)Params_LookupWithException(func.Name + " - Pin - " + gpio);
                                        if (list != null && list.Enable)
                                        {
                                            // Example: Texts "P1" and "P2" give pinsel "P1,P2". A
                                            // list with no texts gives "", and that pin is then
                                            // skipped below.
                                            pinsel = String.Join(",", list.Texts);
                                            deflt = list.DefaultText;
                                            text = list.SelectedText;
                                            {
                                                // For these entries the GPIO column shows a channel
                                                // name instead of the raw GPIO entry.
                                                if (func is MC_PinManager.MC_Func_Channel_PinName) gpio = (func as MC_PinManager.MC_Func_Channel_PinName).pinChannelNameFn();
                                                // A pin with no option list or no default produces
                                                // no row and does not use up a row number.
                                                if (pinsel != "" && deflt != "")
                                                {
                                                    // On F303 parts, a pin whose GPIO text is
                                                    // "ACMainsSynch" takes its prefix from the "DIO -
                                                    // PFC - F303TimerAux" parameter instead of from the
                                                    // timer parameter.
                                                    ind++;
                                                    // Key is Order, then timer index, then pin number.
                                                    // Order "T", indexc 2 and the third added pin give
                                                    // "T23". ind only rises when a row is really added,
                                                    // so skipped pins leave no gaps.
                                                    PinManager.UpdateAndSet(func.Order + indexc.ToString() + ind.ToString(), var.Title, (mcu_new.isF303 && gpio == "ACMainsSynch") ? Params_LookupWithException("DIO - PFC - F303TimerAux").ToString("#V") : prefix, remap, gpio, pinsel, text, deflt, true, func.Link, false, "");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Leaves the switch. ind keeps the count reached by this timer, and
                            // the next ADC, DAC, OPAMP or COMP row continues from it.
                            break;
                        case MC_PinManager.MC_Func.eType.DirectPin:
                            // Cleared so that a visibility result from an earlier entry cannot
                            // show this row.
                            toshow = false;
                            // Every direct pin row has the literal "GPIO" in its GPIO column,
                            // whatever the source of the entry.
                            gpio = "GPIO";
                            share = false;
                            if (func is MC_PinManager.MC_Func_notVar)
                            {
                                toshow = (func as MC_PinManager.MC_Func_notVar).toshowFn();
                                // The shared flag of a notVar entry is read through its MC_Func1
                                // view, while title and pin text come from the notVar functions.
                                share = (func as MC_PinManager.MC_Func1).shared;
                                title = (func as MC_PinManager.MC_Func_notVar).titleFn();
                                text = (func as MC_PinManager.MC_Func_notVar).pinFn();
                            }
                            else
                            {
                                // The list is named func.Var plus " - Pin". The null check below
                                // handles a lookup that returns no parameter.
                                list = (MC_List)Params_Lookup(func.Var + " - Pin", false);
                                // This break leaves the switch, not the foreach, so the entry is
                                // skipped and the loop continues with the next one.
                                if (list == null) break;
                                title = list.Title;
                                text = list.SelectedText;
                                if (func is MC_PinManager.MC_Func_sharedWithGroup)
                                {
                                    // For grouped entries, visibility comes from toshowFn and not
                                    // from the list's Enable or Visible flags.
                                    toshow = (func as MC_PinManager.MC_Func_sharedWithGroup).toshowFn();
                                    share = (func as MC_PinManager.MC_Func_sharedWithGroup).shared;
                                    // This entry gets a fixed title, whatever the title of its
                                    // list is.
                                    if (func.Name == "DIO - MCT - Enb") { title = "Driver Signal Enable"; }
                                    // The group name is passed with the row, so PinManager can
                                    // link this pin to others in the same group.
                                    sharedWithGroup = (func as MC_PinManager.MC_Func_sharedWithGroup).sharedWithGroup;
                                }
                                else
                                {
                                    // Plain entries are shown only when their pin list is both
                                    // enabled and visible.
                                    toshow = list.Enable && list.Visible;
                                }
                            }
                            if (toshow)
                            {
                                // A direct pin offers only its current choice, so the option list,
                                // the selection and the default are all the same text. An empty
                                // selection produces no row.
                                pinsel = text;
                                deflt = text;
                                // The key is func.Order alone, with no counter. func.Name goes in
                                // the prefix column, and the remap column stays empty.
                                if (pinsel != "" && deflt != "") PinManager.UpdateAndSet(func.Order, title, func.Name, "", gpio, pinsel, text, deflt, true, func.Link, share, sharedWithGroup);
                            }
                            break;
                        // A serial peripheral always has exactly two candidate pins, TX and RX,
                        // handled in that order.
                        case MC_PinManager.MC_Func.eType.Communication:
                            // var is the communication parameter. Its formatted value becomes the
                            // prefix, and its integer value becomes indexc.
                            var = Params_LookupWithException(func.Var);
                            if (var != null && var.Enable && var.Visible)
                            {
                                prefix = var.ToString("#V");
                                indexc = var.ToInt();
                                remap = "";
                                // On F1 parts the remap value is read here without the existence
                                // check used for timers.
                                if (mcu_new.isF1) remap = Params_LookupWithException(func.RemapVar).ToString("#V");
                                // Restarted so that TX is counted as 1 and RX as 2 within this
                                // peripheral's key.
                                ind = 0;
                                foreach (string elem in new string[] { "TX", "RX" })
                                {
                                    gpio = elem;
                                    // For example, func.Name "DIO - Comm - USART" with "TX" gives
                                    // "DIO - Comm - USART - Pin - TX", the parameter read for
                                    // sc_usart_tx in get_board_info.
                                    list = (MC_List)Params_LookupWithException(func.Name + " - Pin - " + gpio);

                                    if (list != null && list.Enable)
                                    {
                                        pinsel = String.Join(",", list.Texts);
                                        deflt = list.DefaultText;
                                        text = list.SelectedText;

                                        {
                                            ind++;
                                            // ind rises before the empty check, so a skipped TX
                                            // still leaves RX with index 2. With Order "C" and
                                            // indexc 1, RX gets key "C12".
                                            if (pinsel != "" && deflt != "") PinManager.UpdateAndSet(func.Order + indexc.ToString() + ind.ToString(), var.Title, prefix, remap, gpio, pinsel, text, deflt, true, func.Link, false, "");
                                        }
                                    }
                                }
                            }
                            break;
                        case MC_PinManager.MC_Func.eType.ADC:
                            toshow = false;
                            // For ADC the lookups are swapped compared with Timer. func.Name gives
                            // the parameter used for prefix and title, and func.Var gives the
                            // channel list.
                            var = Params_LookupWithException(func.Name);
                            if (var != null)
                            {
                                prefix = var.ToString("#V");
                                list = (MC_List)Params_LookupWithException(func.Var);
                                if (list != null)
                                {
                                    // An MC_Func1 entry decides visibility and sharing through its
                                    // own members. The enable and visible flags of var and list
                                    // are not consulted in that case.
                                    if (func is MC_PinManager.MC_Func1)
                                    {
                                        toshow = (func as MC_PinManager.MC_Func1).toshowFn();
                                        share = (func as MC_PinManager.MC_Func1).shared;
                                    }
                                    else
                                    {
                                        // A plain entry needs all four flags to be true: var and
                                        // list both enabled and both visible.
                                        toshow = var.Enable && var.Visible && list.Enable && list.Visible;

                                        // SharedWith names another parameter, and an empty name
                                        // means no partner. For example, if SharedWith names an
                                        // enabled parameter, share is true; if that parameter is
                                        // disabled, share is false.
                                        var2 = func.SharedWith == "" ? null : Params_LookupWithException(func.SharedWith);
                                        share = var2 != null && var2.Enable;
                                    }

                                    if (toshow)
                                    {
                                        // The list tag holds the ADC channel number. Both the
                                        // channel text and the pin name are derived from it for
                                        // the current MCU, so the user cannot change this row.
                                        int adcChannel = list.SelectedTag;
                                        // The GPIO column shows the channel text built for the
                                        // current MCU from the channel number. The value 1 is
                                        // passed through unchanged.
                                        gpio = MC_Base_Tools.ADCChannelsText(adcChannel, 1, (eIXVIRO32Micro) mcu_new.wb_id);
                                        // The pin for that channel on the current MCU. It becomes
                                        // the whole option list, the selection and the default, so
                                        // the row offers exactly one choice.
                                        text = MC_PinPeripheral.ADCChannelPin((eIXVIRO32Micro)mcu_new.wb_id, adcChannel);
                                        pinsel = text;
                                        deflt = text;
                                        // A shared ADC input is only marked shared while its list
                                        // is read-only.
                                        share = share && list.ReadOnly;
                                        {
                                            if (pinsel != "" && deflt != "")
                                            {
                                                // ind is not reset here. It continues from the last
                                                // Timer or Communication reset, or from earlier ADC,
                                                // DAC, OPAMP and COMP rows.
                                                ind++;
                                                // The key has no indexc part, only func.Order and
                                                // the counter. The remap column is empty.
                                                PinManager.UpdateAndSet(func.Order + ind.ToString(), var.Title, prefix, "", gpio, pinsel, text, deflt, true, func.Link, share, "");
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case MC_PinManager.MC_Func.eType.DAC:
                            // Cleared so that a DAC entry that never sets toshow adds no row.
                            toshow = false;
                            // The G4 variant reads everything from the entry's own functions and
                            // reads no parameters at all.
                            if (func is MC_PinManager.MC_Func_DAC_Pin_G4)
                            {
                                MC_PinManager.MC_Func_DAC_Pin_G4 g4 = func as MC_PinManager.MC_Func_DAC_Pin_G4;
                                toshow = g4.toshowFn();
                                gpio = g4.pinChannelNameFn();
                                // pinFn gives a single pin text that serves as both the option
                                // list and the selection. deflt is set equal to it further down.
                                pinsel = g4.pinFn();
                                text = pinsel;
                                title = "DAC";
                                // This variant always uses the fixed title "DAC" and the fixed
                                // prefix "OCP".
                                prefix = "OCP";
                            }
                            else if (func is MC_PinManager.MC_Func1)
                            {
                                // This branch and the plain one below both read var by func.Name
                                // and the list by func.Var, and use var only for its formatted
                                // prefix.
                                var = Params_LookupWithException(func.Name);
                                toshow = (func as MC_PinManager.MC_Func1).toshowFn();
                                list = (MC_List)Params_LookupWithException(func.Var);
                                // Example: list texts "P1" and "P2" give the option list "P1,P2",
                                // and the selection is list.SelectedText.
                                pinsel = String.Join(",", list.Texts);
                                text = list.SelectedText;
                                // The list's Unit text is used as the row title, and "DAC" is used
                                // when Unit is empty.
                                title = list.Unit == "" ? "DAC" : list.Unit;
                                // For DAC the GPIO column holds the entry's GPIO_List string as it
                                // is, without any lookup.
                                gpio = func.GPIO_List;
                                prefix = var.ToString("#V");
                            }
                            else
                            {
                                var = Params_LookupWithException(func.Name);
                                list = (MC_List)Params_LookupWithException(func.Var);
                                // Plain DAC entries need var enabled and visible, and the list
                                // enabled. The list's Visible flag is not checked.
                                toshow = var != null && var.Enable && var.Visible && list != null && list.Enable;
                                pinsel = String.Join(",", list.Texts);
                                text = list.SelectedText;
                                title = list.Unit == "" ? "DAC" : list.Unit;
                                gpio = func.GPIO_List;
                                prefix = var.ToString("#V");
                            }
                            if (toshow)
                            {
                                // The default is the current selection, not list.DefaultText. An
                                // empty selection therefore gives an empty default, and no row is
                                // added.
                                deflt = text;
                                {
                                    if (pinsel != "" && deflt != "")
                                    {
                                        ind++;
                                        // The key is func.Order plus the running counter, with no
                                        // indexc part. The title is the one chosen above, either
                                        // "DAC" or the list's Unit.
                                        PinManager.UpdateAndSet(func.Order + ind.ToString(), title, prefix, "", gpio, pinsel, text, deflt, true, func.Link, false, "");
                                    }
                                }
                            }
                            break;
                        case MC_PinManager.MC_Func.eType.OPAMP:
                            toshow = false;
                            // As for ADC, func.Name names the parameter that supplies prefix and
                            // title, and func.Var names the pin list.
                            var = Params_LookupWithException(func.Name);
                            if (var != null)
                            {
                                prefix = var.ToString("#V");
                                list = (MC_List)Params_LookupWithException(func.Var);
                                // For MC_Func1, toshowFn must be true and the list must exist.
                                // When toshowFn is false, toshow stays false from the reset above.
                                if (func is MC_PinManager.MC_Func1)
                                {
                                    if ((func as MC_PinManager.MC_Func1).toshowFn())
                                        toshow = list != null;
                                }
                                else if (var.Enable)
                                {
                                    // Reached only when var is enabled. var.Visible is not tested
                                    // for plain OPAMP entries, but the list must be enabled and
                                    // visible.
                                    toshow = list != null && list.Enable && list.Visible;
                                }

                                if (toshow)
                                {
                                    // Unlike ADC, an op-amp row offers the list's full option set,
                                    // with its own default, not just the current selection.
                                    pinsel = String.Join(",", list.Texts);
                                    // The GPIO column is the entry's GPIO_List string as it is.
                                    gpio = func.GPIO_List;
                                    deflt = list.DefaultText;
                                    text = list.SelectedText;
                                    {
                                        if (pinsel != "" && deflt != "")
                                        {
                                            ind++;
                                            // indexc is not set in this case, so the key carries
                                            // the index from the last Timer or Communication entry
                                            // that ran.
                                            PinManager.UpdateAndSet(func.Order + indexc.ToString() + ind.ToString(), var.Title, prefix, "", gpio, pinsel, text, deflt, true, func.Link, false, "");
                                        }
                                    }
                                }
                            }
                            break;
                        case MC_PinManager.MC_Func.eType.COMP:
                            // toshow and share are both cleared, so only this entry's own checks
                            // decide whether the row appears and whether it is marked shared.
                            toshow = false;
                            share = false;
                            // func.Name gives the parameter used for the prefix, and func.Var
                            // gives the comparator pin list.
                            var = Params_LookupWithException(func.Name);
                            if (var != null)
                            {
                                prefix = var.ToString("#V");
                                list = (MC_List)Params_LookupWithException(func.Var);
                                if (list != null)
                                {
                                    // The sharedWithGroup form is tested first. Only entries that
                                    // are not of that type reach the MC_Func1 test below.
                                    if (func is MC_PinManager.MC_Func_sharedWithGroup)
                                    {
                                        toshow = (func as MC_PinManager.MC_Func_sharedWithGroup).toshowFn();
                                        share = (func as MC_PinManager.MC_Func_sharedWithGroup).shared;
                                        switch (func.Name)
                                        {
                                            case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                            case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                            case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                                // The channel letter is taken from the entry name,
                                                // so the phase U entry gives "Over-current
                                                // protection channel U".
                                                name = "Over-current protection channel " + MC_Base_Tools.ChannelExtractFromString(func.Name, "", "");
                                                // In the grouped form each phase comparator offers
                                                // the fixed text "A4" as its only option, instead of
                                                // the list's texts.
                                                pinsel = "A4";
                                                // The group name goes with the row, so PinManager
                                                // can relate the three phase comparators.
                                                sharedWithGroup = (func as MC_PinManager.MC_Func_sharedWithGroup).sharedWithGroup;
                                                break;
                                        }
                                    }
                                    else if (func is MC_PinManager.MC_Func1)
                                    {
                                        toshow = (func as MC_PinManager.MC_Func1).toshowFn();
                                        share = (func as MC_PinManager.MC_Func1).shared;
                                        // MC_Func1 entries get their title from a fixed name
                                        // table. Each known name sets both the title and the
                                        // option list.
                                        switch (func.Name)
                                        {
                                            case "AI - PCF - Protection - COMP_EMB - Pin - single - Comp":
                                                name = "Over-current protection";
                                                pinsel = String.Join(",", list.Texts);
                                                break;
                                            case "AI_PFC_Protection_Pin_Comp":
                                                name = "PFC Over-current protection";
                                                // When the PFC comparator uses the inverting-input
                                                // parameter, the option list is reduced to the fixed
                                                // text "A4". Otherwise it lists all options.
                                                pinsel = func.Var == "AI_PFC_Protection_Pin_Inv" ? "A4" : String.Join(",", list.Texts);
                                                break;
                                            case "AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                            case "AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                            case "AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                                // Same title rule as in the grouped form, but here
                                                // the option list is the list's full text set
                                                // instead of the fixed "A4".
                                                name = "Over-current protection channel " + MC_Base_Tools.ChannelExtractFromString(func.Name, "", "");
                                                pinsel = String.Join(",", list.Texts);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Plain entries need var enabled and the list enabled and
                                        // visible. var.Visible is not checked.
                                        toshow = var.Enable && list.Enable && list.Visible;

                                        // Same sharing rule as ADC: share is true only when a
                                        // named partner parameter exists and is enabled.
                                        var2 = func.SharedWith == "" ? null : Params_LookupWithException(func.SharedWith);
                                        share = var2 != null && var2.Enable;

                                        // For plain entries the channel letter is taken from
                                        // func.Var, not from func.Name as in the branches above.
                                        string channel = MC_Base_Tools.ChannelExtractFromString(func.Var, "", "");
                                        // Channel "S" gives the plain title. Any other channel is
                                        // appended, so "V" gives "Over-current protection channel
                                        // V".
                                        string ch = channel == "S" ? "" : " channel " + channel;
                                        name = "Over-current protection" + ch;
                                        pinsel = String.Join(",", list.Texts);
                                    }

                                    if (toshow)
                                    {
                                        gpio = func.GPIO_List;
                                        // The default comes from the list, so a list with no
                                        // default text produces no row even if it has options.
                                        deflt = list.DefaultText;
                                        text = list.SelectedText;
                                        // Same rule for comparators: sharing is kept only when the
                                        // pin list is read-only.
                                        share = share && list.ReadOnly;
                                        {
                                            if (pinsel != "" && deflt != "")
                                            {
                                                ind++;
                                                // As for op-amps, indexc here is the value left by
                                                // the last Timer or Communication entry.
                                                PinManager.UpdateAndSet(func.Order + indexc.ToString() + ind.ToString(), name, prefix, "", gpio, pinsel, text, deflt, true, func.Link, share, sharedWithGroup);
                                            }
                                        }
                                    }
                                }
                            }
                            break;

                        default:
                            // Types with no case here add no rows and leave every carried value,
                            // including ind, unchanged.
                            break;

                    }

                }
                catch (Exception ex)
                {
                    // Caught per entry, so one bad parameter loses only its own rows and
                    // generation goes on for the rest.
                    MainForm.ExcInfo(ex);
                    // The -1 is passed to MC_Log.Error as it stands. The logged text includes the
                    // exception message and stack trace of the failed entry.
                    MC_Log.Error("Pins generation", -1, "Please export the log file (using context-menu) and report the following information.\r\n" + ex.Message + "\r\n" + ex.StackTrace);
                }
            }
        }

        #region Board Info

        /// <summary>
        /// Collects the currently selected pin texts into named sections. The result is compared
        /// with the stored board data to check that the chosen control board still matches. crt 0
        /// selects the single-input keys; any other value selects the three-phase keys.
        /// </summary>
        public override Dictionary<string, List<KeyValuePair<string, string>>> get_board_info(int crt, string motor = "M1")
        {
            // Each section maps a short key to the selected text of one list parameter, read
            // through ToMCList().SelectedText. Pairs keep the order they are listed in.
            var ret = new Dictionary<string, List<KeyValuePair<string, string>>>();
            // Timer pin selections. Their parameter names follow the same "name - Pin - GPIO"
            // pattern that Pins_Generate_IXVIRO32Fx uses for timer pin lists.
            ret["current_sensing"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("mct_ch1",Params_Lookup("DIO - MCT - Pin - CH1").ToMCList().SelectedText),
                new KeyValuePair<string, string>("mct_ch2", Params_Lookup("DIO - MCT - Pin - CH2").ToMCList().SelectedText),
                new KeyValuePair<string, string>("mct_ch3", Params_Lookup("DIO - MCT - Pin - CH3").ToMCList().SelectedText),
                new KeyValuePair<string, string>("mct_bkin", Params_Lookup("DIO - MCT - Pin - BKIN").ToMCList().SelectedText),
            };
            // Complementary timer channel pins, kept in a separate section from the main channels.
            ret["current_sensing_no_enabler"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("mct_ch1n",Params_Lookup("DIO - MCT - Pin - CH1N").ToMCList().SelectedText),
                new KeyValuePair<string, string>("mct_ch2n", Params_Lookup("DIO - MCT - Pin - CH2N").ToMCList().SelectedText),
                new KeyValuePair<string, string>("mct_ch3n", Params_Lookup("DIO - MCT - Pin - CH3N").ToMCList().SelectedText),
            };
            // Enable pins, one per channel, read from parameters named "DIO - MCT - Enb - CHn -
            // Pin".
            ret["current_sensing_enabler"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("mct_enabler_ch1_pin",Params_Lookup("DIO - MCT - Enb - CH1 - Pin").ToMCList().SelectedText),
                new KeyValuePair<string, string>("mct_enabler_ch2_pin", Params_Lookup("DIO - MCT - Enb - CH2 - Pin").ToMCList().SelectedText),
                new KeyValuePair<string, string>("mct_enabler_ch3_pin", Params_Lookup("DIO - MCT - Enb - CH3 - Pin").ToMCList().SelectedText),
            };
            ret["dbo"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("dbo_pin", Params_Lookup("DIO - DBO - Pin").ToMCList().SelectedText),
            };
            // Two encoder channels, read the same way as the timer channels.
            ret["encoder"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("eit_ch1",Params_Lookup("DIO - EIT - Pin - CH1").ToMCList().SelectedText),
                new KeyValuePair<string, string>("eit_ch2", Params_Lookup("DIO - EIT - Pin - CH2").ToMCList().SelectedText),
            };
            // Three hall sensor channels, one pair per channel.
            ret["hall"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("hall_ch1",Params_Lookup("DIO - HIT - Pin - CH1").ToMCList().SelectedText),
                new KeyValuePair<string, string>("hall_ch2", Params_Lookup("DIO - HIT - Pin - CH2").ToMCList().SelectedText),
                new KeyValuePair<string, string>("hall_ch3", Params_Lookup("DIO - HIT - Pin - CH3").ToMCList().SelectedText),
            };
            ret["icl"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("icl_pin", Params_Lookup("DIO - ICL - Pin").ToMCList().SelectedText),
            };
            // The MCU section comes from the MCU object itself, not from pin parameters.
            ret["mcu"] = mcu_new.get_info();
            ret["ocp_disabling"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ocpd_pin", Params_Lookup("DIO - OCPD - Pin").ToMCList().SelectedText),
            };
            // The pairs returned by serialCommunication.get_info() come first in this section.
            ret["serial_communication"] = serialCommunication.get_info();
            // USART baud rate and pins are added after the entries returned for serial
            // communication.
            ret["serial_communication"].AddRange(new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("sc_usart_baudrate",Params_Lookup("DIO - Comm - USART - Baudrate").ToMCList().SelectedText),
                new KeyValuePair<string, string>("sc_usart_tx",Params_Lookup("DIO - Comm - USART - Pin - TX").ToMCList().SelectedText),
                new KeyValuePair<string, string>("sc_usart_rx",Params_Lookup("DIO - Comm - USART - Pin - RX").ToMCList().SelectedText),
            });
            // The whole section comes from the start/stop button object's own get_info.
            ret["start_stop"] = start_stop_btn.get_info();
            // ADC channel selections are turned into pin texts by adc_string_2_pin before being
            // stored. The bool is stored as "True" or "False". R3 is stored with one decimal
            // place, so 4.7 gives "4.7" and 10 gives "10.0", using the current culture's decimal
            // separator.
            ret["ai_bus_voltage"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ai_bvf_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - BVF - Sens - Pin - ADC Channel").ToMCList().SelectedText)),
                new KeyValuePair<string, string>("ai_bvf_use_r3",Params_Lookup("AI_BVF_useR3").ToBoolean().ToString()),
                new KeyValuePair<string, string>("ai_bvf_r3",Params_Lookup("AI_BVF_R3").ToDouble().ToString("0.0")),
            };
            // Same channel-to-pin conversion as the bus voltage channel.
            ret["ai_temperature"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ai_tf_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - TF - Sens - Pin - ADC Channel").ToMCList().SelectedText)),
            };
            // Only the common op-amp settings are stored here. The topology-specific pin keys are
            // appended further down.
            ret["ai_opamp"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ai_opamp_gain",Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList().SelectedText),
                new KeyValuePair<string, string>("ai_opamp_gain_factor",Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Internal gain factor").ToMCList().SelectedText),
                new KeyValuePair<string, string>("ai_opamp_feedback",Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Feedback net filtering").ToBoolean().ToString()),
            };
            // Common comparator settings. The topology-specific pin keys are appended further
            // down.
            ret["ai_protection"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ai_protection_inv_input",Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToMCList().SelectedText),
                new KeyValuePair<string, string>("ai_protection_inv_input_pin",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText),
                new KeyValuePair<string, string>("ai_protection_output",Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Output enable").ToBoolean().ToString()),
            };
            // Created empty here and filled below, depending on the current reading topology.
            ret["ai_current_sensing"] = new List<KeyValuePair<string, string>>();

            // Topology 0 uses one shared current input, so only the single-input pins are
            // collected.
            if (crt == 0)
            {
                // A single ADC channel key, ai_pcf_ch_s, converted to a pin text like the other
                // ADC entries.
                ret["ai_current_sensing"].AddRange(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ai_pcf_ch_s",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - PCF - Sens - Pin - ADC Ch - single").ToMCList().SelectedText)),
                });
                // Single-input op-amp pins: non-inverting input, inverting input and output.
                ret["ai_opamp"].AddRange(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ai_opamp_single_no_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - single - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_single_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - single - Inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_single_out",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - single - Output").ToMCList().SelectedText),
                });
                // Single-input comparator pins, appended after the three common protection
                // entries.
                ret["ai_protection"].AddRange(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ai_protection_single_comp",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - single - Comp").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_protection_single_no_inv",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - single - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_protection_single_out",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - single - Output").ToMCList().SelectedText),
                });
            }
            else
            {
                // Any other topology collects one entry per phase, U, V and W, plus the X, Y and Z
                // op-amp pins.
                ret["ai_current_sensing"].AddRange(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ai_pcf_ch_u",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - PCF - Sens - Pin - ADC Ch - phase U").ToMCList().SelectedText)),
                    new KeyValuePair<string, string>("ai_pcf_ch_v",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - PCF - Sens - Pin - ADC Ch - phase V").ToMCList().SelectedText)),
                    new KeyValuePair<string, string>("ai_pcf_ch_w",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - PCF - Sens - Pin - ADC Ch - phase W").ToMCList().SelectedText)),
                });
                // Nine op-amp keys are added, in the order U, V, W non-inverting, then X, Y, Z
                // inverting, then X, Y, Z output.
                ret["ai_opamp"].AddRange(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ai_opamp_ph_u_no_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase U - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_v_no_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase V - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_w_no_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase W - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_x_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase X - Inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_y_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_z_inv",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase Z - Inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_x_out",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase X - Output").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_y_out",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase Y - Output").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_opamp_ph_z_out",Params_Lookup("AI - PCF - Sens - OPAMP - Pin - phase Z - Output").ToMCList().SelectedText),
                });
                // Six comparator keys are added: U, V and W non-inverting inputs, then U, V and W
                // outputs.
                ret["ai_protection"].AddRange(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ai_protection_ph_u_no_inv",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_protection_ph_v_no_inv",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_protection_ph_w_no_inv",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_protection_ph_u_out",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase U - Output").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_protection_ph_v_out",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase V - Output").ToMCList().SelectedText),
                    new KeyValuePair<string, string>("ai_protection_ph_w_out",Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - phase W - Output").ToMCList().SelectedText),
                });
            }
            // PFC pins are always collected, whatever crt is.
            ret["pfc"] = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("pfc_pwm",Params_Lookup("DIO - PFC - Pin - PWMOutput").ToMCList().SelectedText),
                new KeyValuePair<string, string>("pfc_main",Params_Lookup("DIO - PFC - Pin - ACMainsSynch").ToMCList().SelectedText),
                new KeyValuePair<string, string>("pfc_ocs",Params_Lookup("DIO - PFC - Pin - OvercurrentSignal").ToMCList().SelectedText),
                new KeyValuePair<string, string>("ai_pfc_f103_current_adc_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - PFC - CurrSens - Pin - ADC Channel").ToMCList().SelectedText)),
                new KeyValuePair<string, string>("ai_pfc_f103_voltage_adc_ch",MC_Base_Tools.adc_string_2_pin(Params_Lookup("AI - PFC - ACVoltSens - Pin - ADC Channel").ToMCList().SelectedText)),
            };
            // For crt 0, ai_current_sensing holds one pair, ai_opamp six and ai_protection six.
            // For any other crt they hold three, twelve and nine pairs.
            return ret;
        }

        /// <summary>
        /// True when the stored data for the selected control board matches what the current
        /// parameters give. Both sides use the same topology and pass through the same filter, so
        /// only the keys kept by fn_Filter count.
        /// </summary>
        public override bool isControlBoard
        {
            // The property gives a result only when Chain.PS is an MC_PowerStage. Any other type
            // makes the as cast give null.
            get
            {
                // The topology is read from the power stage; a chain without one is not the
                // control board.
                MC_PowerStage ps = Chain.PS as MC_PowerStage;
                if (ps == null)
                {
                    return false;
                }
                // Read with the false flag passed to Params_Lookup. Topology 0 picks the
                // single-input keys, and any other value picks the per-phase keys.
                int current = ps.Params_Lookup("Current reading topology", false).ToInt();
                // The stored entry is always "M1", and info is called with true exactly when
                // current is 0, so both sides use the same topology. For example, topology 0
                // compares info(true) with get_board_info(0, "M1"), while topology 2 compares
                // info(false) with get_board_info(2, "M1").
                return CheckControlBoard.get_info(control_board_info["M1"].info(current == 0),fn_Filter) == CheckControlBoard.get_info(get_board_info(current, "M1"),fn_Filter);
            }
        }
        #endregion
    }
}
