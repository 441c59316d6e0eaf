/*
 * Builds the pin list for the dual-motor control stage by walking MC_Funcs and writing one
 * PinManager row per visible pin through UpdateAndSet. For each entry it looks up the entry's
 * parameters and decides whether the entry should appear. Pins_Generate wraps that walk between
 * PinManager.PreUpdate and PostUpdate and then calls the base generation. Entries are dispatched
 * on macro.Type. Subtypes such as MC_Func_notVar, MC_Func1 and MC_Func_sharedWithGroup supply
 * visibility and sharing through their own functions instead of parameter flags. Locals such as
 * grp, cat, mNum and i live outside the loop and can carry values from one entry into the next,
 * and each entry runs in its own try block.
 */
using System;

namespace LORBEREX.Engine.SDK_V501
{
    public partial class MC_CS_PMSM_RALTEVEL_Dual : MC_ControlStage
    {
        /// <summary>
        /// PreUpdate must run before the RALTEVEL-specific entries are written and PostUpdate after
        /// them, so the pin list is prepared and then finalised around them. The base generation
        /// runs last, on the finished list.
        /// </summary>
        public override void Pins_Generate()
        {
            PinManager.PreUpdate();
            Pins_Generate_IXVIRO32Fx();
            PinManager.PostUpdate();
            base.Pins_Generate();
        }

        /// <summary>
        /// Updates the list of pins (PinManager) with specific pins for IXVIRO32Fx
        /// </summary>
        public void Pins_Generate_IXVIRO32Fx()
        {
            // These scratch values are reused by every case, and each case assigns the ones it
            // passes to UpdateAndSet. Any value a case does not reassign keeps what the previous
            // entry left in it.
            string grp, cat, pnfn, inst, gpio;
            grp = cat = pnfn = inst = gpio = "";

            // Only Timer and Communication entries set mNum, from the integer value of the entry's
            // parameter, and it becomes part of their row keys. OPAMP and COMP keys read whatever
            // value mNum last held.
            int mNum = 0;
            // MotorFromName fills this, and only the values 1 and 2 produce an "M1 " or "M2 "
            // prefix on the group title. Any other value gives no prefix.
            int mNum_Cur = -1;
            string var = "", varremap = "";
            string param_elected = "";
            string param_options = "";
            string param_default = "";
            int upper_var;
            MC_Var pb;
            MC_Var pb_shared;
            MC_List ph;

            bool mshared = false;
            string msharedwith;

            bool mshow;
            // i is the running suffix for row keys. Timer and Communication reset it to 0 for each
            // entry, while ADC, DAC, OPAMP and COMP increment it without resetting, so their
            // suffixes keep growing from the last reset.
            int i = 0;
            foreach (MC_PinManager.MC_Func macro in MC_Funcs)
            {
                // Each entry is processed inside its own try, so an exception from a lookup, cast
                // or substring affects only that entry. The catch logs it and the loop moves on to
                // the next entry.
                try
                {
                    // Resetting here stops sharing state from the previous entry being reported
                    // for this one.
                    mshared = false;
                    msharedwith = "";
                    switch (macro.Type)
                    {
                        #region Timer
                        case MC_PinManager.MC_Func.eType.Timer:
                            // notVar entries have no backing parameter, so the title and pin come
                            // from the entry's functions. The same pin text is passed as both the
                            // variable and the instance, with no options, elected value or
                            // default.
                            if (macro is MC_PinManager.MC_Func_notVar)
                            {
                                if (((MC_PinManager.MC_Func_notVar)macro).toshowFn())
                                {
                                    PinManager.UpdateAndSet(
                                        macro.Order,
                                        ((MC_PinManager.MC_Func_notVar)macro).titleFn(),
                                        ((MC_PinManager.MC_Func_notVar)macro).pinFn(), "",
                                        ((MC_PinManager.MC_Func_notVar)macro).pinFn(), "", "",
                                        "", true, "", false, "");
                                }
                            }
                            else
                            {
                                // For Func1 entries the entry's own visibility function decides,
                                // and a false result skips the entry before any parameter lookup.
                                if ((macro is MC_PinManager.MC_Func1) && !((MC_PinManager.MC_Func1)macro).toshowFn())
                                    break;

                                pb = Params_LookupWithException(macro.Var);
                                // A missing, disabled or hidden parameter drops the whole timer
                                // entry, including every one of its pin roles.
                                if (pb == null || !pb.Enable || !pb.Visible)
                                    break;

                                // The parameter's value text becomes the row's variable, and its
                                // integer form becomes part of each row key.
                                var = pb.ToString("#V");
                                mNum = pb.ToInt();

                                varremap = "";
                                // The remap variable is used only on F1 parts and only when its
                                // parameter exists. Otherwise the rows get an empty remap.
                                if (mcu_new.isF1 && Params_Lookup(macro.RemapVar, false) != null)
                                    varremap = Params_LookupWithException(macro.RemapVar).ToString("#V");

                                i = 0;
                                // Each pin role in GPIO_List_Array gets its own list parameter,
                                // named "<macro.Name> - Pin - <role>". A missing or disabled list
                                // skips just that role.
                                foreach (string pinremapping in macro.GPIO_List_Array)
                                {
                                    pnfn = pinremapping;
                                    ph = Params_LookupWithException(macro.Name + " - Pin - " + pnfn) as MC_List;
                                    if (ph == null || !ph.Enable)
                                        continue;

                                    // The list's texts, joined with commas, become the options,
                                    // and its default and selected texts are passed separately.
                                    param_options = String.Join(",", ph.Texts);
                                    param_default = ph.DefaultText;
                                    param_elected = ph.SelectedText;

                                    // For channel-named entries the displayed pin function comes
                                    // from the entry itself. The parameter lookup above has
                                    // already used the role name.
                                    if (macro is MC_PinManager.MC_Func_Channel_PinName)
                                        pnfn = ((MC_PinManager.MC_Func_Channel_PinName)macro).pinChannelNameFn();

                                    mNum_Cur = MotorFromName(pb.Name);

                                    // Example: if MotorFromName returns 2 and the title is "PWM",
                                    // grp becomes "M2 PWM". A return of 0 gives just "PWM".
                                    grp = (mNum_Cur == 1 || mNum_Cur == 2) ? ("M" + mNum_Cur + " ") : "";
                                    grp = grp + pb.Title;

                                    // A row is written only when the list has both options and a
                                    // default, and i counts written rows only. Example: with Order
                                    // "A" and mNum 1, the second written role gets the key "A12".
                                    if (param_options != "" && param_default != "")
                                    {
                                        i++;
                                        // On F303 parts the ACMainsSynch role takes its variable
                                        // from the separate F303TimerAux parameter instead of the
                                        // timer's own value.
                                        PinManager.UpdateAndSet(
                                            macro.Order + mNum.ToString() + i.ToString(),
                                            grp,
                                            (mcu_new.isF303 && pnfn == "ACMainsSynch") ? Params_LookupWithException("M0 - DIO - PFC - F303TimerAux").ToString("#V") : var,
                                            varremap,
                                            pnfn,
                                            param_options,
                                            param_elected,
                                            param_default,
                                            true,
                                            macro.Link,
                                            false, ""
                                        );
                                    }
                                }
                            }
                            break;
                        #endregion

                        #region Direct Pin
                        case MC_PinManager.MC_Func.eType.DirectPin:
                            mshow = false;
                            mshared = false;
                            msharedwith = "";

                            // notVar entries take their visibility, title and pin text from the
                            // entry's own functions.
                            if (macro is MC_PinManager.MC_Func_notVar)
                            {
                                mshow = ((MC_PinManager.MC_Func_notVar)macro).toshowFn();
                                mshared = ((MC_PinManager.MC_Func1)macro).shared;
                                grp = ((MC_PinManager.MC_Func_notVar)macro).titleFn();
                                param_elected = ((MC_PinManager.MC_Func_notVar)macro).pinFn();
                            } else
                            {
                                // If no list parameter named "<Var> - Pin" is found, the entry
                                // produces no row.
                                ph = Params_Lookup(macro.Var + " - Pin", false) as MC_List;
                                if (ph == null)
                                    break;

                                mNum_Cur = MotorFromName(ph.Name);

                                grp = (mNum_Cur == 1 || mNum_Cur == 2) ? ("M" + mNum_Cur + " ") : "";
                                grp = grp + ph.Title;

                                param_elected = ph.SelectedText;

                                // sharedWithGroup entries decide visibility, sharing and the
                                // shared group themselves. The two driver-enable names also
                                // replace the list title with a fixed group title.
                                if (macro is MC_PinManager.MC_Func_sharedWithGroup)
                                {
                                    mshow = ((MC_PinManager.MC_Func_sharedWithGroup)macro).toshowFn();
                                    mshared = ((MC_PinManager.MC_Func_sharedWithGroup)macro).shared;
                                    msharedwith = ((MC_PinManager.MC_Func_sharedWithGroup)macro).sharedWithGroup;
                                    switch (macro.Name)
                                    {
                                        case "M1 - DIO - MCT - Enb":
                                            grp = "M1 - Driver Signal Enable";
                                            break;
                                        case "M2 - DIO - MCT - Enb":
                                            grp = "M2 - Driver Signal Enable";
                                            break;
                                    }
                                }
                                else 
                                    mshow = ph.Enable && ph.Visible;

                            }

                            // A direct pin offers one fixed choice, so options, default and
                            // elected value are all the selected pin, and the instance is always
                            // "GPIO". An empty selection writes no row.
                            if (mshow)
                            {
                                inst = "GPIO";
                                param_options = param_elected;
                                param_default = param_elected;

                                if (param_options != "" && param_default != "")
                                {
                                    PinManager.UpdateAndSet(
                                        macro.Order,
                                        grp,
                                        macro.Name,
                                        "",
                                        inst,
                                        param_options,
                                        param_elected,
                                        param_default,
                                        true,
                                        macro.Link,
                                        mshared, msharedwith
                                    );
                                }
                            }
                            break;
                        #endregion

                        #region Communication
                        // Communication entries follow the timer pattern, but always over the
                        // fixed role pair TX and RX.
                        case MC_PinManager.MC_Func.eType.Communication:
                            pb = Params_LookupWithException(macro.Var);
                            if (pb == null || !pb.Enable || !pb.Visible)
                                break;

                            // The same parameter gives the row variable as text and mNum as an
                            // integer for the key.
                            var = pb.ToString("#V");
                            mNum = pb.ToInt();

                            varremap = "";
                            // Unlike the timer case, on F1 parts the remap parameter is looked up
                            // without first checking that it exists.
                            if (mcu_new.isF1)
                                varremap = Params_LookupWithException(macro.RemapVar).ToString("#V");

                            mNum_Cur = MotorFromName(pb.Name);
                            grp = (mNum_Cur == 1 || mNum_Cur == 2) ? ("M" + mNum_Cur + " ") : "";
                            grp = grp + pb.Title;

                            i = 0;
                            foreach (string pinremapping in new string[] { "TX", "RX" })
                            {
                                pnfn = pinremapping;
                                // The list name follows the timer pattern, for example
                                // "<macro.Name> - Pin - TX".
                                ph = Params_LookupWithException(macro.Name + " - Pin - " + pnfn) as MC_List;
                                if (ph == null || !ph.Enable)
                                    continue;

                                param_options = String.Join(",", ph.Texts);
                                param_default = ph.DefaultText;
                                param_elected = ph.SelectedText;

                                // i is incremented before the options check. A TX list that exists
                                // but lacks options or a default still uses suffix 1, so RX gets
                                // suffix 2.
                                i++;
                                if (param_options != "" && param_default != "")
                                {
                                    PinManager.UpdateAndSet(
                                        macro.Order + mNum.ToString() + i.ToString(), grp,
                                        var, varremap,
                                        pnfn, param_options, param_elected, param_default,
                                        true, macro.Link, false, ""
                                    );
                                }
                            }
                            break;
                        #endregion

                        #region ADC
                        case MC_PinManager.MC_Func.eType.ADC:
                            mshow = false;
                            // ADC entries use Name for the value parameter and Var for the channel
                            // list, the reverse of the timer case.
                            pb = Params_LookupWithException(macro.Name);

                            if (pb != null)
                            {
                                var = pb.ToString("#V");

                                ph = Params_LookupWithException(macro.Var) as MC_List;
                                if (ph != null)
                                {
                                    // Func1 entries decide visibility and sharing themselves.
                                    // Otherwise the value parameter must be enabled and visible
                                    // and the list enabled, and sharing follows whether the
                                    // SharedWith parameter exists and is enabled.
                                    if (macro is MC_PinManager.MC_Func1)
                                    {
                                        mshow = ((MC_PinManager.MC_Func1)macro).toshowFn();
                                        mshared = ((MC_PinManager.MC_Func1)macro).shared;
                                    }
                                    else
                                    {
                                        mshow = pb.Enable && pb.Visible && ph.Enable;
                                        pb_shared = macro.SharedWith == "" ? null : Params_LookupWithException(macro.SharedWith);
                                        if (pb_shared != null && pb_shared.Enable)
                                            mshared = ph.Name != "M2 - AI - BVF - Sens - Pin - ADC Channel" ? true : Params_Lookup("M0 - AI - BVF - Sens - Conf - Duplicate configuration", false).ToBoolean();
                                        else
                                            mshared = false;
                                    }

                                    if (mshow)
                                    {
                                        // The list's selected tag is used as the channel index. It
                                        // yields both the channel text used as the instance and
                                        // the GPIO pin, which fills options, default and elected
                                        // value alike.
                                        upper_var = ph.SelectedTag;
                                        inst = MC_Base_Tools.ADCChannelsText(upper_var, 1, (eIXVIRO32Micro)mcu_new.wb_id);
                                        gpio = MC_PinPeripheral.ADCChannelPin((eIXVIRO32Micro)mcu_new.wb_id, upper_var);
                                        param_options = gpio;
                                        param_default = gpio;
                                        // A row is marked shared only when the channel list is
                                        // also read-only.
                                        mshared &= ph.ReadOnly;
                                        mNum_Cur = MotorFromName(pb.Name);
                                        grp = (mNum_Cur == 1 || mNum_Cur == 2) ? ("M" + mNum_Cur + " ") : "";
                                        grp = grp + pb.Title;
                                        if (param_options != "" && param_default != "")
                                        {
                                            i++;
                                            // ADC row keys are Order followed by i, with no motor
                                            // number.
                                            PinManager.UpdateAndSet(
                                                macro.Order + i.ToString(),
                                                grp,
                                                var,
                                                "",
                                                inst, param_options, gpio, param_default,
                                                true, macro.Link, mshared, ""
                                            );
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion

                        #region DAC
                        case MC_PinManager.MC_Func.eType.DAC:
                            mshow = false;

                            // G4 DAC entries derive the group and variable from the entry name:
                            // the first three characters plus "OCP" form the variable, and the
                            // rest is the group. Example: "M1 Comp" gives the variable "M1 OCP"
                            // and the group "Comp". A name shorter than three characters makes
                            // Substring throw, and the catch logs it.
                            if (macro is MC_PinManager.MC_Func_DAC_Pin_G4)
                            {
                                MC_PinManager.MC_Func_DAC_Pin_G4 macroDAC = macro as MC_PinManager.MC_Func_DAC_Pin_G4;
                                mshow = macroDAC.toshowFn();
                                inst = macroDAC.pinChannelNameFn();
                                param_options = macroDAC.pinFn();
                                param_default = param_options;
                                grp = macroDAC.Name.Substring(3);
                                var = macroDAC.Name.Substring(0, 3) + "OCP";
                            }
                            else
                            {
                                // Func1 and plain DAC entries read their options and selection
                                // from the Var list. The list's Unit becomes the group title,
                                // falling back to "DAC" when the unit is empty.
                                if (macro is MC_PinManager.MC_Func1)
                                {
                                    pb = Params_LookupWithException(macro.Name);
                                    mshow = ((MC_PinManager.MC_Func1)macro).toshowFn();
                                    inst = macro.GPIO_List;
                                    ph = Params_LookupWithException(macro.Var) as MC_List;
                                    param_options = String.Join(",", ph.Texts);
                                    param_default = ph.SelectedText;
                                    grp = (ph.Unit == "") ? "DAC" : ph.Unit;
                                    var = pb.ToString("#V");
                                }
                                else
                                {
                                    pb = Params_LookupWithException(macro.Name);
                                    ph = Params_LookupWithException(macro.Var) as MC_List;
                                    // Plain entries need both parameters present and enabled, and
                                    // the value parameter visible, before a row is shown.
                                    mshow = pb != null && pb.Enable && pb.Visible && ph != null && ph.Enable;
                                    param_options = String.Join(",", ph.Texts);
                                    param_default = ph.SelectedText;
                                    grp = (ph.Unit == "") ? "DAC" : ph.Unit;
                                    inst = macro.GPIO_List;
                                    var = pb.ToString("#V");
                                }
                            }

                            if (mshow)
                            {
                                if (param_options != "" && param_default != "")
                                {
                                    i++;
                                    // The selected text is passed as both the elected value and
                                    // the default.
                                    PinManager.UpdateAndSet(
                                        macro.Order + i.ToString(),
                                        grp,
                                        var,
                                        "",
                                        inst, param_options, param_default, param_default,
                                        true, macro.Link, false, ""
                                    );
                                }
                            }
                            break;
                        #endregion

                        #region Opamp
                        case MC_PinManager.MC_Func.eType.OPAMP:
                            mshow = false;

                            pb = Params_LookupWithException(macro.Name);
                            if (pb != null)
                            {
                                mNum_Cur = MotorFromName(pb.Name);
                                var = pb.ToString("#V");
                                ph = Params_LookupWithException(macro.Var) as MC_List;

                                // This flag is read once per OPAMP entry. When it is set,
                                // non-Func1 entries for motor 2 are not shown, and group titles
                                // start with "Both motors ".
                                bool msharedM1M2 = Params_Lookup("M0 - AI - PCF - Shared resources motors", false).ToBoolean();
                                if (macro is MC_PinManager.MC_Func1)
                                {
                                    // For Func1 entries, visibility needs the entry's function to
                                    // return true and the list to exist. The list's own flags are
                                    // not checked.
                                    if (((MC_PinManager.MC_Func1)macro).toshowFn())
                                        mshow = ph != null;
                                }
                                else
                                {
                                    bool msharedM1M2Disabled = msharedM1M2 && mNum_Cur == 2;
                                    if (pb.Enable && !msharedM1M2Disabled)
                                        mshow = ph != null && ph.Enable && ph.Visible;
                                }

                                if (mshow)
                                {
                                    // The list's full text set becomes the options, and the
                                    // default and elected values are kept apart.
                                    param_options = String.Join(",", ph.Texts);
                                    inst = macro.GPIO_List;
                                    param_default = ph.DefaultText;
                                    param_elected = ph.SelectedText;

                                    // With shared resources every group gets the "Both motors "
                                    // prefix whatever the motor number. Otherwise the M1 or M2
                                    // prefix applies as in the other cases.
                                    if (msharedM1M2)
                                        grp = "Both motors " + pb.Title;
                                    else
                                        grp = ((mNum_Cur == 1 || mNum_Cur == 2) ? ("M" + mNum_Cur + " ") : "") + pb.Title;

                                    if (param_options != "" && param_default != "")
                                    {
                                        i++;
                                        PinManager.UpdateAndSet(
                                            macro.Order + mNum.ToString() + i.ToString(),
                                            grp,
                                            var,
                                            "",
                                            inst, param_options, param_elected, param_default,
                                            true, macro.Link, false, ""
                                        );
                                    }
                                }
                            }
                            break;
                        #endregion

                        #region Comp
                        case MC_PinManager.MC_Func.eType.COMP:
                            mshow = false;
                            mshared = false;
                            pb = Params_LookupWithException(macro.Name);
                            if (pb != null)
                            {
                                var = pb.ToString("#V");
                                ph = Params_LookupWithException(macro.Var) as MC_List;

                                if (ph != null)
                                {
                                    // sharedWithGroup entries supply visibility and sharing. For
                                    // the six phase names the category names the channel, the
                                    // options are fixed to "A4", and the shared group comes from
                                    // the entry. For any other name, cat and param_options are not
                                    // reassigned here.
                                    if (macro is MC_PinManager.MC_Func_sharedWithGroup)
                                    {
                                        mshow = ((MC_PinManager.MC_Func_sharedWithGroup)macro).toshowFn();
                                        mshared = ((MC_PinManager.MC_Func_sharedWithGroup)macro).shared;

                                        switch (macro.Name)
                                        {
                                            case "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                            case "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                            case "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                            case "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                            case "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                            case "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                                cat = "Over-current protection channel " + MC_Base_Tools.ChannelExtractFromString(macro.Name);
                                                param_options = "A4";
                                                msharedwith = ((MC_PinManager.MC_Func_sharedWithGroup)macro).sharedWithGroup;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        if (macro is MC_PinManager.MC_Func1)
                                        {
                                            mshow = ((MC_PinManager.MC_Func1)macro).toshowFn();
                                            mshared = ((MC_PinManager.MC_Func1)macro).shared;
                                            // This is the category a Func1 entry keeps if its name
                                            // matches none of the listed cases. In that case
                                            // param_options is not reassigned.
                                            cat = "PFC Over-current protection";
                                            switch (macro.Name)
                                            {
                                                case "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp":
                                                case "M2 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp":
                                                    cat = "Over-current protection";
                                                    param_options = String.Join(",", ph.Texts);
                                                    break;
                                                case "AI_PFC_Protection_Pin_Comp":
                                                    cat = "PFC Over-current protection";
                                                    // For the PFC comparator the options are fixed to
                                                    // "A4" when Var is "AI_PFC_Protection_Pin_Inv", and
                                                    // are the list's texts otherwise.
                                                    param_options = macro.Var == "AI_PFC_Protection_Pin_Inv" ? "A4" : String.Join(",", ph.Texts);
                                                    break;
                                                case "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                                case "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                                case "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                                case "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp":
                                                case "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp":
                                                case "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp":
                                                    cat = "Over-current protection channel " + MC_Base_Tools.ChannelExtractFromString(macro.Name);
                                                    param_options = String.Join(",", ph.Texts);
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Plain entries take visibility from the parameter
                                            // flags and sharing from the SharedWith parameter. The
                                            // category comes from the channel extracted from Var.
                                            // Example: "S" gives "Over-current protection", and
                                            // "U" gives "Over-current protection channel U".
                                            mshow = pb.Enable && ph.Enable && ph.Visible;
                                            pb_shared = macro.SharedWith == "" ? null : Params_LookupWithException(macro.SharedWith);
                                            mshared = pb_shared != null && pb_shared.Enable;

                                            string sCmpCh = MC_Base_Tools.ChannelExtractFromString(macro.Var);
                                            string cCmpCh = (sCmpCh != "S") ? " channel " + sCmpCh : "";
                                            cat = "Over-current protection" + cCmpCh;
                                            param_options = String.Join(",", ph.Texts);
                                        }
                                    }

                                    if (mshow)
                                    {
                                        inst = macro.GPIO_List;
                                        param_default = ph.DefaultText;
                                        param_elected = ph.SelectedText;
                                        // As in the ADC case, a row is shared only when the list
                                        // is read-only.
                                        mshared &= ph.ReadOnly;
                                        // Here the motor prefix comes from the list name, not from
                                        // the value parameter.
                                        mNum_Cur = MotorFromName(ph.Name);
                                        grp = (mNum_Cur == 1 || mNum_Cur == 2) ? ("M" + mNum_Cur + " ") : "";
                                        grp = grp + cat;
                                        if (param_options != "" && param_default != "")
                                        {
                                            i++;
                                            PinManager.UpdateAndSet(
                                                macro.Order + mNum.ToString() + i.ToString(),
                                                grp,
                                                var,
                                                "",
                                                inst, param_options, param_elected, param_default,
                                                true, macro.Link, mshared, msharedwith
                                            );
                                        }
                                    }
                                }
                            }
                            break;
                            #endregion
                    }
                }
                catch (Exception e)
                {
                    // The exception is reported to the IDE and written to the log with its message
                    // and stack trace. The loop then continues with the next entry.
                    IDE.MainForm.ExcInfo(e);
                    MC_Log.Error("Pins generation", -1,
                        "Please export the log file (using context-menu) and report the following information.\r\n" + e.Message + "\r\n" + e.StackTrace);
                }
            }
        }
    }
}
