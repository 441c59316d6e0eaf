/*
 * Binds a two-motor parameter form to its project's parameter objects and keeps the two in step.
 * InitForm looks up per-motor and shared parameters and subscribes handlers to their value and
 * layout events. It then calls each handler once so the controls start out matching the stored
 * values. Parameter events set visibility, enabled state, check marks and combo indexes, while
 * combo and radio events write DirectValue back and may rerun Params_Check or UpdateForm.
 * UpdateForm picks one of three layouts from the mcu_new flags isF303 and isG474, and per-motor
 * handlers tell motor 1 from motor 2 by the second character of a variable or control name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LORBEREX.Engine;
using LORBEREX.Utility;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.IDE;
using System.Globalization;


namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {
#pragma warning disable 0612

        protected override void InitForm()
        {
            base.InitForm();

            // Only a project with exactly two chains gets its fields assigned and handlers wired;
            // otherwise every field stays unset, which is why UpdateForm checks M1_CRT and M2_CRT
            // for null before using them.
            if (MCObject != null
                && MCObject.theMC_Project != null
                && MCObject.theMC_Project.MC_Chains.Count == 2)
            {
                // The handler calls below can write parameter values through DirectValue (for
                // example the threshold snapping in the VisibleChanged handlers or the OCU
                // coercion), so the project's Saved flag is captured here and restored at the end
                // to leave it as it was before the form opened.
                bool saved = MCObject.theMC_Project.Saved;

                // Chain 0 supplies motor 1's "Current reading topology" and chain 1 supplies motor
                // 2's; CRT_Var_Changed tells them apart by reference, comparing against M2_CRT.
                M1_CRT = MCObject.theMC_Project.MC_Chains[0].PS.Params_Lookup("Current reading topology", false);
                M2_CRT = MCObject.theMC_Project.MC_Chains[1].PS.Params_Lookup("Current reading topology", false);

                M0_PCF_SharedResource = MCObject.Params_Lookup("M0 - AI - PCF - Shared resources motors", false);
                M1_PCF_HW_OCP = MCObject.Params_Lookup("M1 - AI - PCF - HW OCP", false);
                M2_PCF_HW_OCP = MCObject.Params_Lookup("M2 - AI - PCF - HW OCP", false);
                M1_PCF_PRO_OCU = MCObject.Params_Lookup("M1 - AI - PCF - Protection - Over current using", false);
                M2_PCF_PRO_OCU = MCObject.Params_Lookup("M2 - AI - PCF - Protection - Over current using", false);
                // These direct casts yield null when the lookup returns null, but throw
                // InvalidCastException if a non-null result is of another type; the handlers check
                // the MC_List fields for null before reading them.
                M1_PCF_PRO_InvInput = (MC_List)MCObject.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false);
                M1_PCF_PRO_InvInput_CurrTh = (MC_Double)MCObject.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Current threshold", false);
                M1_PCF_PRO_InvInput_CompInvTh = (MC_Double)MCObject.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold", false);
                M2_PCF_PRO_InvInput = (MC_List)MCObject.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input", false);
                M2_PCF_PRO_InvInput_CurrTh = (MC_Double)MCObject.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Current threshold", false);
                M2_PCF_PRO_InvInput_CompInvTh = (MC_Double)MCObject.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold", false);
                // Unlike the lookups above, these three use Params_LookupWithException, and their
                // results are dereferenced below without a null check.
                M0_BVF_PRO_InvInput = (MC_List)MCObject.Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Inverting input");
                M0_BVF_PRO_InvInput_VoltTh = (MC_Double)MCObject.Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Voltage threshold");
                M0_BVF_PRO_InvInput_CompInvTh = (MC_Double)MCObject.Params_LookupWithException("M0 - AI - BVF - Protection - Setting - Comparator input threshold");


                M1_CRT.ValueParams_Changed += CRT_Var_Changed;
                M2_CRT.ValueParams_Changed += CRT_Var_Changed;
                M0_PCF_SharedResource.ValueParams_Changed += PCF_SharedResource_Var_Changed;

                // Both the value event and the layout event of the HW OCP and OCU parameters feed
                // one handler, which uses its eChangedWhat argument to decide whether to resync
                // the radio check marks, the radio enabled state, or both.
                M1_PCF_HW_OCP.ValueParams_Changed += PCF_HW_OCP_Topology_Var_Changed;
                M1_PCF_HW_OCP.LayoutParams_Changed += PCF_HW_OCP_Topology_Var_Changed;
                M2_PCF_HW_OCP.ValueParams_Changed += PCF_HW_OCP_Topology_Var_Changed;
                M2_PCF_HW_OCP.LayoutParams_Changed += PCF_HW_OCP_Topology_Var_Changed;
                M1_PCF_PRO_OCU.ValueParams_Changed += PCF_HW_OCP_Topology_Var_Changed;
                M1_PCF_PRO_OCU.LayoutParams_Changed += PCF_HW_OCP_Topology_Var_Changed;
                M2_PCF_PRO_OCU.ValueParams_Changed += PCF_HW_OCP_Topology_Var_Changed;
                M2_PCF_PRO_OCU.LayoutParams_Changed += PCF_HW_OCP_Topology_Var_Changed;

                M1_PCF_PRO_InvInput.ValueParams_Changed += PCF_PRO_InvInput_Var_Changed;
                M1_PCF_PRO_InvInput.LayoutParams_Changed += PCF_PRO_InvInput_Var_Changed;
                M2_PCF_PRO_InvInput.ValueParams_Changed += PCF_PRO_InvInput_Var_Changed;
                M2_PCF_PRO_InvInput.LayoutParams_Changed += PCF_PRO_InvInput_Var_Changed;

                mC_duplicateMotorConf.Value_Changed += duplicateMotorConf_Changed;

                M0_BVF_PRO_InvInput.ValueParams_Changed += BVF_PRO_InvInput_Var_Changed;
                M0_BVF_PRO_InvInput.LayoutParams_Changed += BVF_PRO_InvInput_Var_Changed;

                // Each handler is called once with the default eChangedWhat.All so the controls
                // start out matching the current values rather than waiting for the first change.
                CRT_Var_Changed(M1_CRT);
                CRT_Var_Changed(M2_CRT);
                PCF_SharedResource_Var_Changed(M0_PCF_SharedResource);
                PCF_PRO_InvInput_Var_Changed(M1_PCF_PRO_InvInput);
                PCF_PRO_InvInput_Var_Changed(M2_PCF_PRO_InvInput);
                BVF_PRO_InvInput_Var_Changed(M0_BVF_PRO_InvInput);
                PCF_HW_OCP_Topology_Var_Changed(M1_PCF_HW_OCP);
                PCF_HW_OCP_Topology_Var_Changed(M2_PCF_HW_OCP);

                mC_M1_useR3.MC_Variable.LayoutParams_Changed += M1_useR3_LayoutChanged;
                mC_M2_useR3.MC_Variable.LayoutParams_Changed += M2_useR3_LayoutChanged;


                lst_PFC_Protection_inverting_input.MC_Variable.ValueParams_Changed += PFC_Protection_inverting_input_Var_Changed;
                // Passing null is fine here because this handler never reads its sender, unlike
                // the other Var_Changed handlers, which return at once on null.
                PFC_Protection_inverting_input_Var_Changed(null);


                MCObject.theMC_Project.Saved = saved;
            }
        }

        /// <summary>
        /// Shows the PFC inverting-input combo only while the list value is 1 and preselects its
        /// entry from the stored value. The index is 4 minus the ceiling of V/0.3, clamped to 0..3.
        /// For example, V = 0.5 gives 1.67, ceiling 2, index 2. V = 0 gives index 4, clamped to 3.
        /// V = 2 gives 6.67, ceiling 7, index -3, clamped to 0.
        /// </summary>
        private void PFC_Protection_inverting_input_Var_Changed(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (lst_PFC_Protection_inverting_input.MC_Variable.ToInt() == 1)
            {
                double V = PFC_Protection_inverting_input.MC_Variable.ToDouble();
                int idx = Math.Max(0, Math.Min(3, 4 - Convert.ToInt32(Math.Ceiling(V / 0.3))));
                // Changing SelectedIndex raises the combo's SelectedIndexChanged event, so this
                // preselection can reach the write-back in the handler that follows.
                cmb_PFC_Protection_inverting_input.SelectedIndex = idx;
                cmb_PFC_Protection_inverting_input.Visible = true;
            }
            else
            {
                cmb_PFC_Protection_inverting_input.Visible = false;
            }
        }

        /// <summary>
        /// Writes the chosen combo entry back to the PFC inverting-input value, but only while the
        /// list is on choice 1. InvariantCulture makes the entry text parse the same way whatever
        /// the user's regional settings.
        /// </summary>
        private void cmb_PFC_Protection_inverting_input_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (lst_PFC_Protection_inverting_input.MC_Variable.ToInt() == 1)
            {
                PFC_Protection_inverting_input.MC_Variable.DirectValue = Convert.ToDouble(cmb_PFC_Protection_inverting_input.SelectedItem, CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// The motor 2 bus voltage partitioning button is enabled only while the
        /// duplicate-motor-configuration value is false.
        /// </summary>
        void duplicateMotorConf_Changed(MC_Var sender)
        {
            btn_M2_BusVoltagePartitioning.Enabled = !(sender.ToBoolean());
        }

        /// <summary>
        /// Rebuilds enabled and visible state from the current control values in one of three
        /// layouts: isF303, isG474, or neither. The 'as' cast assumes MCObject.CS is an
        /// MC_ControlStage; any other type leaves a null, and reading mcu_new from it throws.
        /// </summary>
        public override void UpdateForm()
        {
            base.UpdateForm();

            if (MCObject != null && M1_CRT != null && M2_CRT != null)
            {
                if ((MCObject.CS as MC_ControlStage).mcu_new.isF303)
                {
                    eCurrentReadingTopology M1iCRT = (eCurrentReadingTopology)M1_CRT.ToInt();
                    eCurrentReadingTopology M2iCRT = (eCurrentReadingTopology)M2_CRT.ToInt();

                    // The isF303 panel is enabled only when pfc.useIt is set and neither motor
                    // uses the ICS topology. When it is disabled, grp_PFC_sensing_OPAMP and
                    // grp_PFC_Protection keep whatever Enabled value they last had, and the lines
                    // below read those values.
                    if ((MCObject.PS as MC_PowerStage).pfc.useIt && M1iCRT != eCurrentReadingTopology.ICS && M2iCRT != eCurrentReadingTopology.ICS )
                    {
                        pnl_F303.Enabled = true;
                        grp_PFC_sensing_OPAMP.Enabled = mC_Ctrl_Bool_TwoChoice2.Value;

                        grp_PFC_Protection.Enabled = !rb_OCP_NoProtection.Value;
                    }
                    else
                    {
                        pnl_F303.Enabled = false;
                    }

                    rb_OCP_External.Enabled = !mC_Ctrl_Bool_TwoChoice2.Value;

                    // Order matters here: each line reads Enabled values set just above.
                    // pnl_protection needs grp_PFC_Protection enabled and the embedded-HW radio
                    // checked; grp_PFC_protection_Pin copies it; the pin-out list also needs the
                    // output-enable checkbox.
                    lst_PFC_OPAMP_Pin_Inv.Enabled = grp_PFC_sensing_OPAMP.Enabled && lst_PFC_OPAMP_GainType.Value == 1;
                    lst_PFC_InternalGain.Enabled = grp_PFC_sensing_OPAMP.Enabled && lst_PFC_OPAMP_GainType.Value == 0;
                    pnl_protection.Enabled = grp_PFC_Protection.Enabled && rb_OCP_Embedded_HW.Value;
                    grp_PFC_protection_Pin.Enabled = pnl_protection.Enabled;
                    lst_PFC_Protection_Pin_Out.Enabled = grp_PFC_Protection.Enabled && pnl_protection.Enabled && chk_PFC_Protection_Output_Enable.Value;

                    pnl_F103.Visible = false;
                    pnl_F303.Visible = true;

                    // This layout and the fallback branch place both comparator output group boxes
                    // at (265, 47) with the not-inverting group boxes shown.
                    M1CompOutputGroupBox.Location = new Point(265, 47);
                    M2CompOutputGroupBox.Location = new Point(265, 47);
                    M1CompNotInvertingGroupBox.Visible = true;
                    M2CompNotInvertingGroupBox.Visible = true;

                    pnl_M1_protection_G4.Visible = false;
                    pnl_M2_protection_G4.Visible = false;

                    mC_M1_Ctrl_InvInputPin.Visible = true;
                    mC_M2_Ctrl_InvInputPin.Visible = true;

                }
                else
                    if ((MCObject.CS as MC_ControlStage).mcu_new.isG474)
                    {
                        eCurrentReadingTopology M1iCRT = (eCurrentReadingTopology)M1_CRT.ToInt();
                        eCurrentReadingTopology M2iCRT = (eCurrentReadingTopology)M2_CRT.ToInt();


                        // In the isG474 layout, the isF303 panel and its dependent PFC controls
                        // are always disabled, and pnl_protection follows the embedded-HW radio
                        // alone, with no parent group in the condition.
                        pnl_F303.Enabled = false;
                        lst_PFC_OPAMP_Pin_Inv.Enabled = false;
                        lst_PFC_InternalGain.Enabled = false;
                        grp_PFC_protection_Pin.Enabled = false;
                        lst_PFC_Protection_Pin_Out.Enabled = false;

                        rb_OCP_External.Enabled = !mC_Ctrl_Bool_TwoChoice2.Value;
                        pnl_protection.Enabled =  rb_OCP_Embedded_HW.Value;

                        pnl_F103.Visible = true;
                        pnl_F303.Visible = false;

                        M1CompNotInvertingGroupBox.Visible = false;
                        // With the not-inverting group box hidden, the output group box moves to
                        // (360, 21) to take its place.
                        M1CompOutputGroupBox.Location = new Point(360, 21);

                        M2CompNotInvertingGroupBox.Visible = false;
                        M2CompOutputGroupBox.Location = new Point(360, 21);
                    pnl_M1_protection_G4.Visible = true;
                    pnl_M2_protection_G4.Visible = true;

                    mC_M1_Ctrl_InvInputPin.Visible = false;
                    mC_M2_Ctrl_InvInputPin.Visible = false;

                }
                else
                {
                    // The fallback layout shows pnl_F103 and uses the same comparator layout as
                    // the isF303 branch, but it leaves every Enabled value untouched.
                    pnl_F303.Visible = false;
                    pnl_F103.Visible = true;

                    M2CompOutputGroupBox.Location = new Point(265, 47);
                    M1CompOutputGroupBox.Location = new Point(265, 47);
                    M1CompNotInvertingGroupBox.Visible = true;
                    M2CompNotInvertingGroupBox.Visible = true;

                    pnl_M1_protection_G4.Visible = false;
                    pnl_M2_protection_G4.Visible = false;

                    mC_M1_Ctrl_InvInputPin.Visible = true;
                    mC_M2_Ctrl_InvInputPin.Visible = true;

                }

                // With Config.noOVP set, groupBox13 is hidden; nothing in this form makes it
                // visible again.
                if (Config.noOVP)
                {
                    groupBox13.Visible = false;
                }
            }
        }

        /// <summary>
        /// On a value change, swaps motor 1's or motor 2's pin-map group boxes between the
        /// 3-channel and 1-channel sets. A topology value of 0 shows the 1-channel boxes; any other
        /// value shows the 3-channel boxes. Any sender other than M2_CRT is treated as motor 1.
        /// </summary>
        private void CRT_Var_Changed(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (sender == null)
                return;

            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                bool shunts3Motor = sender.ToInt() != 0;
                int motor = (sender == M2_CRT) ? 2 : 1;
                if (motor == 1)
                {
                    M1ADCPinMap3ChGroupBox.Visible = shunts3Motor;
                    M1OpampPinMap3ChGroupBox.Visible = shunts3Motor;
                    M1CompPinMap3ChGroupBox.Visible = shunts3Motor;
                    M1ADCPinMap1ChGroupBox.Visible = !shunts3Motor;
                    M1OpampPinMap1ChGroupBox.Visible = !shunts3Motor;
                    M1CompPinMap1ChGroupBox.Visible = !shunts3Motor;
                }
                else
                {
                    M2ADCPinMap3ChGroupBox.Visible = shunts3Motor;
                    M2OpampPinMap3ChGroupBox.Visible = shunts3Motor;
                    M2CompPinMap3ChGroupBox.Visible = shunts3Motor;
                    M2ADCPinMap1ChGroupBox.Visible = !shunts3Motor;
                    M2OpampPinMap1ChGroupBox.Visible = !shunts3Motor;
                    M2CompPinMap1ChGroupBox.Visible = !shunts3Motor;
                }

                // Params_Check runs again after every topology value change, for either motor.
                MCObject.Params_Check(null);
            }
        }

        private void PCF_SharedResource_Var_Changed(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (sender == null)
                return;

            // Reacts only to the shared-resource parameter. A true value gives both motors' titles
            // the " (Both motors)" suffix, for example "OCP Topo  (Both motors)"; false leaves
            // "OCP Topo ".
            if (sender != M0_PCF_SharedResource)
                return;

            string suffix_BothMotors = (sender.ToBoolean()) ? " (Both motors)" : "";
            ctrl_M1_PCF_PGA_GroupBox.Text = "CurrSens Topo " + suffix_BothMotors;
            ctrl_M2_PCF_PGA_GroupBox.Text = "CurrSens Topo " + suffix_BothMotors;

            ctrl_M1_PCF_HW_OCP_GroupBox.Text = "OCP Topo " + suffix_BothMotors;
            ctrl_M2_PCF_HW_OCP_GroupBox.Text = "OCP Topo " + suffix_BothMotors;
        }

        private void PCF_PRO_InvInput_Var_Changed(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (sender == null)
                return;

            // Relies on the parameter name carrying the motor digit in its second character, as in
            // "M1 - AI - ..." or "M2 - AI - ...". This parse runs outside the try, so a name
            // without a digit there throws to the caller.
            int motor = Convert.ToInt32(sender.Name.Substring(1, 1));
            try
            {
                // Only changes whose eChangedWhat includes the layout enable or visible flags are
                // handled. The threshold combo is then shown when the inverting-input list is on
                // choice 1, and its Enabled mirrors the list's Enable.
                if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable | MC_Var.eChangedWhat.LaytVisible))
                {
                    if (motor == 1)
                    {
                        if (M1_PCF_PRO_InvInput != null)
                        {
                            M1_PCF_PRO_InvInput_CompInvTh_ComboBox.Visible = M1_PCF_PRO_InvInput.ToInt() == 1;
                            M1_PCF_PRO_InvInput_CompInvTh_ComboBox.Enabled = M1_PCF_PRO_InvInput.Enable;
                        }
                    }
                    else
                    {
                        if (M2_PCF_PRO_InvInput != null)
                        {
                            M2_PCF_PRO_InvInput_CompInvTh_ComboBox.Visible = M2_PCF_PRO_InvInput.ToInt() == 1;
                            M2_PCF_PRO_InvInput_CompInvTh_ComboBox.Enabled = M2_PCF_PRO_InvInput.Enable;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }

        /// <summary>
        /// The combo name must hold the motor digit in its second character, as "M1_..." does. The
        /// value written comes from the named field for that motor, not from the sender, and only
        /// when the list's SelectedTag is 1.
        /// </summary>
        private void PCF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            int motor = Convert.ToInt32((sender as ComboBox).Name.Substring(1, 1));
            try
            {

                if (motor == 1)
                {
                    if (M1_PCF_PRO_InvInput.SelectedTag == 1)
                    {
                        M1_PCF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(M1_PCF_PRO_InvInput_CompInvTh_ComboBox.SelectedItem, CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    if (M2_PCF_PRO_InvInput.SelectedTag == 1)
                    {
                        M2_PCF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(M2_PCF_PRO_InvInput_CompInvTh_ComboBox.SelectedItem, CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }

        /// <summary>
        /// When a threshold combo becomes visible, it snaps the stored value to the nearest entry
        /// and writes that entry back. It uses Math.Round here, not the ceiling used for PFC. For
        /// example, V = 0.4 gives 1.33, which rounds to 1, so the index is 3, where the ceiling
        /// would give index 2.
        /// </summary>
        private void PCF_PRO_InvInput_CompInvTh_ComboBox_VisibleChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            ComboBox SenderComboBox = sender as ComboBox;
            int motor = Convert.ToInt32(SenderComboBox.Name.Substring(1, 1));
            try
            {
                if (SenderComboBox.Visible)
                {
                    if (motor == 1)
                    {
                        double V = M1_PCF_PRO_InvInput_CompInvTh.ToDouble();
                        int idx = 4 - Convert.ToInt32(Math.Round(V / 0.3, 0));
                        if (idx > 3)
                            idx = 3;
                        if (idx < 0)
                            idx = 0;

                        SenderComboBox.SelectedIndex = idx; // Mapping between SelectedIndex and the real value is 0.3*(4-idx)
                        // Writing the entry back makes the stored value equal the combo text
                        // exactly. Unlike the SelectedIndexChanged handler, this write does not
                        // depend on SelectedTag.
                        M1_PCF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(SenderComboBox.SelectedItem, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        double V = M2_PCF_PRO_InvInput_CompInvTh.ToDouble();
                        int idx = 4 - Convert.ToInt32(Math.Round(V / 0.3, 0)); // Mapping between SelectedIndex and the real value is 0.3*(4-idx)
                        if (idx > 3)
                            idx = 3;
                        if (idx < 0)
                            idx = 0;

                        SenderComboBox.SelectedIndex = idx; // Mapping between SelectedIndex and the real value is 0.3*(4-idx)
                        M2_PCF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(SenderComboBox.SelectedItem, CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }

        /// <summary>
        /// This is the single M0 counterpart of the per-motor handler above. It uses the same
        /// layout-flag gate and the same rule, visible on list choice 1, and it needs no motor
        /// parse.
        /// </summary>
        private void BVF_PRO_InvInput_Var_Changed(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (sender == null)
                return;

            try
            {
                if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable | MC_Var.eChangedWhat.LaytVisible))
                {
                    BVF_PRO_InvInput_CompInvTh_ComboBox.Visible = (M0_BVF_PRO_InvInput.ToInt() == 1);
                    BVF_PRO_InvInput_CompInvTh_ComboBox.Enabled = M0_BVF_PRO_InvInput.Enable;
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }

        private void BVF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            try
            {
                // The combo entry is written to the M0 comparator threshold only while the
                // inverting-input list's SelectedTag is 1.
                if (M0_BVF_PRO_InvInput.SelectedTag == 1)
                {
                    M0_BVF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(BVF_PRO_InvInput_CompInvTh_ComboBox.SelectedItem, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }

        /// <summary>
        /// This handler snaps the M0 threshold to the nearest entry with the same rounding and
        /// clamping as the per-motor version. It does this on every visibility change, including
        /// when the combo is hidden, and it skips any sender that is not a ComboBox.
        /// </summary>
        private void BVF_PRO_InvInput_CompInvTh_ComboBox_VisibleChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            try
            {
                if (sender is ComboBox)
                {
                    ComboBox SenderComboBox = sender as ComboBox;
                    {
                        double V = M0_BVF_PRO_InvInput_CompInvTh.ToDouble();
                        int idx = 4 - Convert.ToInt32(Math.Round(V / 0.3, 0));
                        if (idx > 3)
                            idx = 3;
                        if (idx < 0)
                            idx = 0;
                        SenderComboBox.SelectedIndex = idx; // Mapping between SelectedIndex and the real value is 0.3*(4-idx)
                        M0_BVF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(SenderComboBox.SelectedItem, CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }

        /// <summary>
        /// The radio's Tag is a bit mask: bit 2 sets HW OCP and bit 1 sets OCU. Tag 3 turns both
        /// on, 1 turns on OCU only, and 0 turns both off. Any motor digit other than 1 is handled
        /// as motor 2.
        /// </summary>
        private void PCF_HW_OCP_TopologyChanged_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            RadioButton rdb = sender as RadioButton;
            int motor = Convert.ToInt32(rdb.Name.Substring(1, 1));
            int selectedTag = Convert.ToInt32(rdb.Tag);
            if (motor == 1)
            {
                if (M1_PCF_HW_OCP != null && M1_PCF_PRO_OCU != null && !M1_local_changing)
                {
                    // Writing DirectValue raises the parameters' change events, which run
                    // PCF_HW_OCP_Topology_Var_Changed, and that handler sets radio Checked. The
                    // local_changing flag makes both handlers skip their body during that round
                    // trip, so it cannot loop.
                    M1_local_changing = true;

                    M1_PCF_HW_OCP.DirectValue = (selectedTag & 2) > 0;
                    M1_PCF_PRO_OCU.DirectValue = (selectedTag & 1) > 0;
                    MCObject.Params_Check(null);

                    M1_local_changing = false;
                }
            }
            else
            {
                if (M2_PCF_HW_OCP != null && M2_PCF_PRO_OCU != null && !M2_local_changing)
                {
                    M2_local_changing = true;

                    M2_PCF_HW_OCP.DirectValue = (selectedTag & 2) > 0;
                    M2_PCF_PRO_OCU.DirectValue = (selectedTag & 1) > 0;
                    MCObject.Params_Check(null);

                    M2_local_changing = false;
                }
            }

            // UpdateForm runs on every radio change, even when the guard above skipped the
            // parameter writes.
            UpdateForm();
        }

        /// <summary>
        /// Rebuilds the radio state from the two flags as 2·HW + OCU. The value 2 (HW on, OCU off)
        /// has no radio, so it becomes 3 and OCU is forced on. The radios therefore show only 0, 1
        /// or 3. Only motor digits 1 and 2 are handled; any other digit is ignored.
        /// </summary>
        private void PCF_HW_OCP_Topology_Var_Changed(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (sender == null)
                return;

            int motor = Convert.ToInt32(sender.Name.Substring(1, 1));
            if (motor == 1)
            {
                if (M1_PCF_HW_OCP != null && M1_PCF_PRO_OCU != null && !M1_local_changing)
                {
                    M1_local_changing = true;
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                    {
                        int IntValue = ((M1_PCF_HW_OCP.ToBoolean()) ? 2 : 0) + ((M1_PCF_PRO_OCU.ToBoolean()) ? 1 : 0);
                        if (IntValue == 2)
                        {
                            IntValue = 3;
                            // This write happens while M1_local_changing is set, so the change
                            // event it raises re-enters this handler and is dropped.
                            M1_PCF_PRO_OCU.DirectValue = true;
                        }
                        // Setting Checked raises CheckedChanged, and that handler skips its
                        // parameter writes because of the flag but still calls UpdateForm.
                        M1_rdbHWOCP.Checked = IntValue == 3;
                        M1_rdbOCU.Checked = IntValue == 1;
                        M1_rdbNone.Checked = IntValue == 0;
                    }
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable))
                    {
                        // Enabled follows whichever parameter raised the layout event: the HW OCP
                        // radio tracks HW OCP, and both the OCU and None radios track OCU.
                        if (sender == M1_PCF_HW_OCP)
                        {
                            M1_rdbHWOCP.Enabled = M1_PCF_HW_OCP.Enable;
                        }
                        else if (sender == M1_PCF_PRO_OCU)
                        {
                            M1_rdbOCU.Enabled = M1_PCF_PRO_OCU.Enable;
                            M1_rdbNone.Enabled = M1_PCF_PRO_OCU.Enable;
                        }
                    }
                    M1_local_changing = false;
                }
            }
            else if (motor == 2)
            {
                if (M2_PCF_HW_OCP != null && M2_PCF_PRO_OCU != null && !M2_local_changing)
                {
                    M2_local_changing = true;
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
                    {
                        int IntValue = ((M2_PCF_HW_OCP.ToBoolean()) ? 2 : 0) + ((M2_PCF_PRO_OCU.ToBoolean()) ? 1 : 0);
                        if (IntValue == 2)
                        {
                            IntValue = 3;
                            // Same coercion as motor 1: HW on with OCU off is stored as both on.
                            M2_PCF_PRO_OCU.DirectValue = true;
                        }
                        M2_rdbHWOCP.Checked = IntValue == 3;
                        M2_rdbOCU.Checked = IntValue == 1;
                        M2_rdbNone.Checked = IntValue == 0;
                    }
                    if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.LaytEnable))
                    {
                        if (sender == M2_PCF_HW_OCP)
                        {
                            M2_rdbHWOCP.Enabled = M2_PCF_HW_OCP.Enable;
                        }
                        else if (sender == M2_PCF_PRO_OCU)
                        {
                            M2_rdbOCU.Enabled = M2_PCF_PRO_OCU.Enable;
                            M2_rdbNone.Enabled = M2_PCF_PRO_OCU.Enable;
                        }
                    }
                    M2_local_changing = false;
                }
            }
        }
#pragma warning restore 0612
    }
}
