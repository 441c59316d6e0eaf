/*
 * Drives a Windows Forms parameters page that binds pin-map, opamp, comparator and protection
 * controls to an object's parameters. InitForm runs once per bound object. It looks up the
 * parameters on the object and on its chain's power stage, subscribes change handlers, runs the
 * handlers once so the controls match the current values, then restores the project's Saved flag.
 * UpdateForm re-derives which panels are visible, enabled and placed from the MCU family flags and
 * the current control values. Two threshold combo boxes map a stored double threshold onto one of
 * four items in steps of 0.3 and write the chosen item back as a double.
 */
using LORBEREX.IDE;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.Engine;
using LORBEREX.Utility;
using System;
using System.Windows.Forms;

using System.Globalization;
namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {
        /// <summary>
        /// Read from the chain's power stage rather than from this object; its value selects
        /// between the one-channel and three-channel pin-map group boxes.
        /// </summary>
        private MC_Var CRT;
        /// <summary>
        /// Looked up with Params_Lookup, so unlike the fields below a missing name yields whatever
        /// that call returns instead of a thrown lookup error.
        /// </summary>
        private MC_Var PCF_HW_OCP;
        private MC_Var PCF_PRO_OCU;
        /// <summary>
        /// Looked up with Params_LookupWithException and cast, so a missing parameter or one of
        /// another type stops InitForm before any handler is subscribed.
        /// </summary>
        private MC_List PCF_PRO_InvInput;
        private MC_Double PCF_PRO_InvInput_CompInvTh;
        private MC_List BVF_PRO_InvInput;
        private MC_Double BVF_PRO_InvInput_VoltTh;
        private MC_Double BVF_PRO_InvInput_CompInvTh;
        private bool local_changing = false;
        private IDE.ToolForm_Calc_AmplifyingNetworkGain mAGainFrm = null;
        private IDE.ToolForm_Calc_AmplifyingNetworkGain.InputType mAGainInput;
        private System.ComponentModel.IContainer components = null;
        private MC_Ctrl_List mCtrl_List1;
        private MC_Ctrl_List mCtrl_List5;
        private MC_Ctrl_List mCtrl_List6;
        private MC_Ctrl_Int mC_Ctrl_Int1;
        private MC_Ctrl_List mC_Ctrl_List2;
        private MC_Ctrl_List mC_Ctrl_List6;
        private MC_Ctrl_List mC_Ctrl_List5;
        private MC_Ctrl_List mC_Ctrl_List4;
        private MC_Ctrl_List mC_Ctrl_List3;
        private MC_Ctrl_GroupBox ProtectionGroupBox;
        private MC_Ctrl_GroupBox OpampGroupBox;
        private MC_Ctrl_GroupBox ADCGroupBox;
        private MC_Ctrl_Double mC_Ctrl_Double1;
        private MC_Ctrl_Bool mC_Ctrl_Bool2;
        private MC_Ctrl_List mC_Ctrl_List12;
        private MC_Ctrl_List mC_Ctrl_List13;
        private MC_Ctrl_List mC_Ctrl_List11;
        private MC_Ctrl_List mC_Ctrl_List10;
        private MC_Ctrl_List mC_Ctrl_List9;
        private MC_Ctrl_List mC_Ctrl_List8;
        private MC_Ctrl_List mC_Ctrl_List7;
        private MC_Ctrl_List mC_Ctrl_List15;
        private MC_Ctrl_List mC_Ctrl_List14;
        private MC_Ctrl_Double mC_Ctrl_Double3;
        private MC_Ctrl_Double mC_Ctrl_Double2;
        private MC_Ctrl_Bool mC_Ctrl_Bool4;
        private MC_Ctrl_List mC_Ctrl_List34;
        private MC_Ctrl_List mC_Ctrl_List33;
        private MC_Ctrl_List mC_Ctrl_List32;
        private MC_Ctrl_List mC_Ctrl_List31;
        private MC_Ctrl_List mC_Ctrl_List30;
        private MC_Ctrl_List mC_Ctrl_List29;
        private MC_Ctrl_List mC_Ctrl_List28;
        private MC_Ctrl_Bool mC_Ctrl_Bool6;
        private MC_Ctrl_Bool mC_Ctrl_Bool5;
        private MC_Ctrl_Double mC_Ctrl_Double4;
        private MC_Ctrl_Double mC_Ctrl_Double5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MC_Ctrl_List mC_Ctrl_List35;
        private MC_Ctrl_List mC_Ctrl_List36;
        private MC_Ctrl_List mC_Ctrl_List37;
        private MC_Ctrl_List mC_Ctrl_List39;
        private MC_Ctrl_List mC_Ctrl_List40;
        private System.Windows.Forms.ComboBox PCF_PRO_InvInput_CompInvTh_ComboBox;
        private MC_Ctrl_GroupBox OpampNotInvertingGroupBox;
        private MC_Ctrl_GroupBox OpampInvertingGroupBox;
        private MC_Ctrl_GroupBox OpampOutputGroupBox;
        private MC_Ctrl_GroupBox OpampPinMap3ChGroupBox;
        private MC_Ctrl_GroupBox OpampSettingGroupBox;
        private MC_Ctrl_GroupBox ADCPinMap3ChGroupBox;
        private MC_Ctrl_GroupBox ADCSettingGroupBox;
        private MC_Ctrl_GroupBox CompPinMap3ChGroupBox;
        private MC_Ctrl_GroupBox ProtectionSettingGroupBox;
        private MC_Ctrl_GroupBox groupBox13;
        private MC_Ctrl_GroupBox groupBox14;
        private MC_Ctrl_GroupBox groupBox15;
        private MC_Ctrl_GroupBox groupBox11;
        private MC_Ctrl_GroupBox groupBox12;
        private MC_Ctrl_GroupBox groupBox9;
        private MC_Ctrl_GroupBox groupBox17;
        private MC_Ctrl_GroupBox groupBox18;
        private MC_Ctrl_GroupBox groupBox16;
        private System.Windows.Forms.ComboBox BVF_PRO_InvInput_CompInvTh_ComboBox;
        private System.Windows.Forms.TabPage tabPage3;
        private MC_Ctrl_List mC_Ctrl_List47;
        private MC_Ctrl_GroupBox CurrentSensingTopologyGroupBox;
        private System.Windows.Forms.Button btnAmplifyingNetworkGainCalculate;
        private MC_Ctrl_GroupBox OverCurrentProtectionTopologyGroupBox;
        private MC_Ctrl_Bool_TwoChoice mCtrl_Bool1;
        private System.Windows.Forms.RadioButton rdbNone;
        private System.Windows.Forms.RadioButton rdbOCU;
        private System.Windows.Forms.RadioButton rdbHWOCP;
        private MC_Ctrl_GroupBox ADCPinMap1ChGroupBox;
        private MC_Ctrl_GroupBox OpampPinMap1ChGroupBox;
        private MC_Ctrl_List mC_Ctrl_List1;
        private MC_Ctrl_List mC_Ctrl_List17;
        private MC_Ctrl_List mC_Ctrl_List16;
        private MC_Ctrl_GroupBox CompPinMap1ChGroupBox;
        private MC_Ctrl_List mC_Ctrl_List51;
        private MC_Ctrl_List mC_Ctrl_List50;
        private MC_Ctrl_List mC_Ctrl_List49;
        private MC_Ctrl_List mC_Ctrl_List48;
        private MC_Ctrl_List mC_Ctrl_List23;
        private MC_Ctrl_List mC_Ctrl_List22;
        private MC_Ctrl_List mC_Ctrl_List18;
        private MC_Ctrl_List mC_Ctrl_List21;
        private MC_Ctrl_List mC_Ctrl_List19;
        private MC_Ctrl_List mC_Ctrl_List20;
        private MC_Ctrl_GroupBox CompNotInvertingGroupBox;
        private MC_Ctrl_List mC_Ctrl_List26;
        private MC_Ctrl_List mC_Ctrl_List25;
        private MC_Ctrl_List mC_Ctrl_List24;
        private MC_Ctrl_GroupBox CompOutputGroupBox;
        private MC_Ctrl_List mC_Ctrl_InvInputPin;
        private MC_Ctrl_Int mC_Ctrl_Int4;
        private MC_Ctrl_Int mC_Ctrl_Int5;
        private MC_Ctrl_Double mC_Ctrl_Double6;
        private System.Windows.Forms.Panel panelParams;
        private System.Windows.Forms.Button btnBusVoltagePartitioning;
        private MC_Ctrl_Double mC_Ctrl_Double11;
        private MC_Ctrl_Bool mC_useR3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage4;
        private MC_Ctrl_Radio rb_OCP_Embedded_HW;
        private MC_Ctrl_Radio rb_OCP_External;
        private MC_Ctrl_Radio rb_OCP_NoProtection;
        private System.Windows.Forms.GroupBox grp_PFC_CurrentSensingTopology;
        private MC_Ctrl_Bool_TwoChoice mC_Ctrl_Bool_TwoChoice1;
        private MC_Ctrl_GroupBox groupBox22;
        private MC_Ctrl_GroupBox groupBox23;
        private MC_Ctrl_List mC_Ctrl_List42;
        private MC_Ctrl_GroupBox groupBox24;
        private MC_Ctrl_List mC_Ctrl_List43;
        private MC_Ctrl_List mC_Ctrl_List44;
        private MC_Ctrl_GroupBox groupBox19;
        private MC_Ctrl_GroupBox groupBox20;
        private MC_Ctrl_List mC_Ctrl_List41;
        private MC_Ctrl_GroupBox groupBox21;
        private MC_Ctrl_List mC_Ctrl_List45;
        private MC_Ctrl_List mC_Ctrl_List46;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox1;
        private MC_Ctrl_List mC_Ctrl_List27;
        private MC_Ctrl_List lst_PFC_InternalGain;
        private MC_Ctrl_List lst_PFC_OPAMP_GainType;
        private System.Windows.Forms.Panel pnl_F103;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox13;
        private MC_Ctrl_List mC_Ctrl_List75;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox14;
        private MC_Ctrl_List mC_Ctrl_List76;
        private MC_Ctrl_List mC_Ctrl_List77;
        private System.Windows.Forms.Panel pnl_F303;
        private MC_Ctrl_GroupBox grp_PFC_protection_Pin;
        private MC_Ctrl_List lst_PFC_Protection_Pin_Out;
        private MC_Ctrl_List mC_Ctrl_List60;
        private MC_Ctrl_List mC_Ctrl_List61;
        private MC_Ctrl_List mC_Ctrl_List62;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox8;
        private System.Windows.Forms.ComboBox cmb_PFC_Protection_inverting_input;
        private MC_Ctrl_List mC_Ctrl_List63;
        private MC_Ctrl_Bool chk_PFC_Protection_Output_Enable;
        private MC_Ctrl_List lst_PFC_Protection_inverting_input;
        private MC_Ctrl_Double PFC_Protection_inverting_input;
        private MC_Ctrl_Double mC_Ctrl_Double8;
        private System.Windows.Forms.GroupBox grp_PFC_sensing_OPAMP;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox5;
        private MC_Ctrl_List mC_Ctrl_List56;
        private MC_Ctrl_List lst_PFC_OPAMP_Pin_Inv;
        private MC_Ctrl_List mC_Ctrl_List58;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox3;
        private MC_Ctrl_List mC_Ctrl_List53;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox4;
        private MC_Ctrl_List mC_Ctrl_List54;
        private MC_Ctrl_List mC_Ctrl_List55;
        private System.Windows.Forms.GroupBox grp_PFC_OverCurrentProtectionTopology;
        private System.Windows.Forms.GroupBox grp_PFC_Protection;
        private System.Windows.Forms.GroupBox grp_PFC_currentSensing;
        private System.Windows.Forms.GroupBox grp_PFC_voltageSensing;
        private System.Windows.Forms.Panel pnl_protection;
        private MC_Ctrl_Double mC_Ctrl_Double9;
        private MC_Ctrl_List mC_Ctrl_Opamp3_Output;
        private MC_Ctrl_List mC_Ctrl_Opamp3_Inverting;
        private System.Windows.Forms.Panel pnl_protection_G4;
        private MC_Ctrl_List mC_Ctrl_List113;
        private MC_Ctrl_List mC_Ctrl_List112;
        private MC_Ctrl_List mC_Ctrl_List111;
        private MC_Ctrl_List mC_Ctrl_List110;
        private MC_Ctrl_List mC_Ctrl_List109;
        private MC_Ctrl_List mC_Ctrl_List108;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_M1_ch_v_inv_dac;
        private System.Windows.Forms.Label lbl_M1_ch_w_inv_dac;
        private System.Windows.Forms.Label lbl_M1_ch_u_inv_dac;
        private MC_Ctrl_List mC_Ctrl_List105;
        private MC_Ctrl_List mC_Ctrl_List106;
        private MC_Ctrl_List mC_Ctrl_List107;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Builds the form with no bound object; InitForm and UpdateForm then skip all parameter
        /// work because MCObject is null.
        /// </summary>
        public CS_AI_Form()
            : this(null)
        {
        }
        public CS_AI_Form(MC_Object mcobject)
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
            // Runs after InitializeComponent so the designer-created controls already exist when
            // the object is handed over.
            InitializeComponentPost(true, mcobject);
        }

        /// <summary>
        /// Fills the parameter fields and wires every change handler; the handlers below read these
        /// fields, so they must only run after this method has bound them.
        /// </summary>
        protected override void InitForm()
        {
            base.InitForm();

            if (MCObject != null)
            {
                // Captured before any lookup or handler call, so the restore at the end can undo
                // changes made by this setup.
                bool sav = MCObject.theMC_Project.Saved;

                CRT = MCObject.Chain.PS.Params_Lookup("Current reading topology");

                PCF_HW_OCP = MCObject.Params_Lookup("AI - PCF - HW OCP");
                PCF_PRO_OCU = MCObject.Params_Lookup("AI - PCF - Protection - Over current using");
                // A wrong parameter type makes the explicit cast throw, so a mismatch surfaces
                // here rather than later inside a handler.
                PCF_PRO_InvInput = (MC_List)MCObject.Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Setting - Inverting input");
                PCF_PRO_InvInput_CompInvTh = (MC_Double)MCObject.Params_LookupWithException("AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold");
                BVF_PRO_InvInput = (MC_List)MCObject.Params_LookupWithException("AI - BVF - Protection - Setting - Inverting input");
                BVF_PRO_InvInput_VoltTh = (MC_Double)MCObject.Params_LookupWithException("AI - BVF - Protection - Setting - Voltage threshold");
                BVF_PRO_InvInput_CompInvTh = (MC_Double)MCObject.Params_LookupWithException("AI - BVF - Protection - Setting - Comparator input threshold");

                // The current-reading topology only reacts to value changes; the other variables
                // also listen for layout changes such as enable state.
                CRT.ValueParams_Changed += new MC_Var.MC_Changed(CRT_Var_Changed);
                PCF_HW_OCP.ValueParams_Changed += new MC_Var.MC_Changed(PCF_HW_OCP_Topology_Var_Changed);
                PCF_HW_OCP.LayoutParams_Changed += new MC_Var.MC_Changed(PCF_HW_OCP_Topology_Var_Changed);
                PCF_PRO_OCU.ValueParams_Changed += new MC_Var.MC_Changed(PCF_HW_OCP_Topology_Var_Changed);
                PCF_PRO_OCU.LayoutParams_Changed += new MC_Var.MC_Changed(PCF_HW_OCP_Topology_Var_Changed);
                PCF_PRO_InvInput.ValueParams_Changed += new MC_Var.MC_Changed(PCF_PRO_InvInput_Var_Changed);
                PCF_PRO_InvInput.LayoutParams_Changed += new MC_Var.MC_Changed(PCF_PRO_InvInput_Var_Changed);
                BVF_PRO_InvInput.ValueParams_Changed += new MC_Var.MC_Changed(BVF_PRO_InvInput_Var_Changed);
                BVF_PRO_InvInput.LayoutParams_Changed += new MC_Var.MC_Changed(BVF_PRO_InvInput_Var_Changed);

                // Each handler is called once with its default All flag, so the controls reflect
                // the stored values before the user changes anything.
                CRT_Var_Changed(CRT);
                PCF_PRO_InvInput_Var_Changed(PCF_PRO_InvInput);
                BVF_PRO_InvInput_Var_Changed(BVF_PRO_InvInput);
                PCF_HW_OCP_Topology_Var_Changed(PCF_HW_OCP);
                // Subscribed on the control's own variable, and only for value changes, so a new
                // inverting-input choice shows or hides the threshold combo.
                lst_PFC_Protection_inverting_input.MC_Variable.ValueParams_Changed += new MC_Var.MC_Changed(PFC_Protection_inverting_input_Var_Changed);
                // A null sender is passed deliberately; this handler reads its controls directly
                // and never looks at the sender.
                PFC_Protection_inverting_input_Var_Changed(null);

                mC_useR3.MC_Variable.LayoutParams_Changed += new MC_Var.MC_Changed(useR3_LayoutChanged);

                // It restore the Saved previous state
                // Otherwise changing Current reding Topology, the layout modifies the json file
                MCObject.theMC_Project.Saved = sav;
            }
        }
        /// <summary>
        /// Chooses the layout by MCU family, checked in order: F303, then G474 or G431, then any
        /// other part. Only the first two branches change Enabled states; the last branch only sets
        /// visibility and position.
        /// </summary>
        public override void UpdateForm()
        {
            base.UpdateForm();
            if (MCObject != null)
            {
                if ((MCObject.CS as MC_ControlStage).mcu_new.isF303)
                {
                    // The F303 PFC panel is usable only when PFC is in use and the power stage's
                    // current reading topology is not 2; otherwise the whole panel is disabled.
                    if ((MCObject.PS as MC_PowerStage).pfc.useIt && MCObject.PS.Params_Lookup("Current reading topology").ToInt() != 2)
                    {
                        pnl_F303.Enabled = true;
                        // These two group states are set first because the lines after the if/else
                        // derive the enable state of their child controls from them.
                        grp_PFC_sensing_OPAMP.Enabled = mC_Ctrl_Bool_TwoChoice1.Value;
                        grp_PFC_Protection.Enabled = !rb_OCP_NoProtection.Value;
                    }
                    else
                    {
                        pnl_F303.Enabled = false;
                    }

                    // The external protection option is offered only when the two-choice control
                    // is false.
                    rb_OCP_External.Enabled = !mC_Ctrl_Bool_TwoChoice1.Value;
                    // Gain type 1 enables the inverting-pin list and gain type 0 enables the
                    // internal-gain list, so at most one of the two is active at a time.
                    lst_PFC_OPAMP_Pin_Inv.Enabled = grp_PFC_sensing_OPAMP.Enabled && lst_PFC_OPAMP_GainType.Value == 1;
                    lst_PFC_InternalGain.Enabled = grp_PFC_sensing_OPAMP.Enabled && lst_PFC_OPAMP_GainType.Value == 0;
                    // Chained dependencies: the protection panel needs the protection group
                    // enabled plus the embedded option selected, the pin group mirrors the panel,
                    // and the output pin also needs the output-enable box ticked.
                    pnl_protection.Enabled = grp_PFC_Protection.Enabled && rb_OCP_Embedded_HW.Value;
                    grp_PFC_protection_Pin.Enabled = pnl_protection.Enabled;
                    lst_PFC_Protection_Pin_Out.Enabled = grp_PFC_Protection.Enabled && pnl_protection.Enabled && chk_PFC_Protection_Output_Enable.Value;

                    pnl_F103.Visible = false;
                    pnl_F303.Visible = true;
                    // With the non-inverting group shown, the output group sits at (215, 47); the
                    // G4 branch hides that group and moves the output group to (360, 21).
                    CompOutputGroupBox.Location = new System.Drawing.Point(215, 47);
                    CompNotInvertingGroupBox.Visible = true;
                    pnl_protection_G4.Visible = false;
                    mC_Ctrl_InvInputPin.Visible = true;
                }
                else if ((MCObject.CS as MC_ControlStage).mcu_new.isG474 || (MCObject.CS as MC_ControlStage).mcu_new.isG431)
                {
                    // On G474 and G431 the F303 panel and its dependent lists are disabled
                    // outright, whatever the PFC or gain settings are.
                    pnl_F303.Enabled = false;
                    lst_PFC_OPAMP_Pin_Inv.Enabled = false;
                    lst_PFC_InternalGain.Enabled = false;
                    grp_PFC_protection_Pin.Enabled = false;
                    lst_PFC_Protection_Pin_Out.Enabled = false;
                    rb_OCP_External.Enabled = !mC_Ctrl_Bool_TwoChoice1.Value;
                    // Unlike the F303 branch, the protection panel here depends only on the
                    // embedded radio and not on a parent group's state.
                    pnl_protection.Enabled = rb_OCP_Embedded_HW.Value;

                    pnl_F103.Visible = true;
                    pnl_F303.Visible = false;
                    CompNotInvertingGroupBox.Visible = false;
                    CompOutputGroupBox.Location = new System.Drawing.Point(360, 21);
                    pnl_protection_G4.Visible = true;
                    mC_Ctrl_InvInputPin.Visible = false;
                }
                else
                {
                    pnl_F303.Visible = false;
                    pnl_F103.Visible = true;
                    CompOutputGroupBox.Location = new System.Drawing.Point(215, 47);
                    CompNotInvertingGroupBox.Visible = true;
                    pnl_protection_G4.Visible = false;
                    mC_Ctrl_InvInputPin.Visible = true;
                }
                // This only ever hides the group; nothing in this method shows it again when the
                // flag is false.
                if(Config.noOVP)
                {
                    groupBox13.Visible = false;
                }

                // The extra opamp input and output lists appear only on G431 or G474 parts and
                // only when the opamp selection's tag is 7; both conditions are rechecked on every
                // update.
                bool EnableG474OpampControl = ((MCObject.CS as MC_ControlStage).mcu_new.isG431 || (MCObject.CS as MC_ControlStage).mcu_new.isG474);
                bool EnableChoiceOfAnyOpampOutput =
                    (MCObject.CS.Params_Lookup("AI - PCF - Sens - OPAMP - Setting - Selection").ToMCList().SelectedTag == 7);
                mC_Ctrl_Opamp3_Inverting.Visible = EnableG474OpampControl && EnableChoiceOfAnyOpampOutput;
                mC_Ctrl_Opamp3_Output.Visible = EnableG474OpampControl && EnableChoiceOfAnyOpampOutput;
            }
        }

        /// <summary>
        /// Handles both the real change event and the one-time call from InitForm; a null sender
        /// ends it at once.
        /// </summary>
        private void CRT_Var_Changed(MC_Var sender = null, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (sender == null)
                return;

            // Layout-only notifications skip this block, so the pin-map boxes flip only when the
            // topology value itself changes.
            if (MC_Var.IsWhat(what, MC_Var.eChangedWhat.DataValue))
            {
                // Zero selects the one-channel boxes and any other value selects the three-channel
                // boxes; the two sets are always shown as opposites.
                bool b_3ch = sender.ToInt() != 0;
                ADCPinMap3ChGroupBox.Visible = b_3ch;
                OpampPinMap3ChGroupBox.Visible = b_3ch;
                CompPinMap3ChGroupBox.Visible = b_3ch;

                ADCPinMap1ChGroupBox.Visible = !b_3ch;
                OpampPinMap1ChGroupBox.Visible = !b_3ch;
                CompPinMap1ChGroupBox.Visible = !b_3ch;

                // Re-runs the object's parameter check after the pin-map switch, because a
                // different channel layout brings different pins into play.
                MCObject.Params_Check(null);
            }
        }

        /// <summary>
        /// Shows the threshold combo only while the inverting-input list holds value 1. In that
        /// case it selects the item nearest the stored threshold, rounding the step count up.
        /// </summary>
        private void PFC_Protection_inverting_input_Var_Changed(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (lst_PFC_Protection_inverting_input.MC_Variable.ToInt() == 1)
            {
                double d_inv_input_thr = PFC_Protection_inverting_input.MC_Variable.ToDouble();
                // Index = clamp(4 - ceil(threshold / 0.3), 0, 3). Example: 0.5 / 0.3 = 1.67, ceil
                // gives 2, so index 2. A threshold of 0 gives 4, which clamps to 3. A threshold of
                // 1.5 gives a negative index, which clamps to 0.
                int i_thr = Math.Max(0, Math.Min(3, 4 - Convert.ToInt32(Math.Ceiling(d_inv_input_thr / 0.3))));

                cmb_PFC_Protection_inverting_input.SelectedIndex = i_thr;

                cmb_PFC_Protection_inverting_input.Visible = true;
            }
            else
            {
                cmb_PFC_Protection_inverting_input.Visible = false;
            }
        }

        private void cmb_PFC_Protection_inverting_input_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lst_PFC_Protection_inverting_input.MC_Variable.ToInt() == 1)
            {
                // The item is parsed with the invariant culture, so a decimal point in the item
                // text parses the same under any user locale.
                PFC_Protection_inverting_input.MC_Variable.DirectValue = Convert.ToDouble(cmb_PFC_Protection_inverting_input.SelectedItem, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Reacts to enable-layout or value changes of the PFC inverting-input list. The combo is
        /// visible only for value 1, and it follows the list's enable state so it is never editable
        /// while the list is not.
        /// </summary>
        private void PCF_PRO_InvInput_Var_Changed(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            if (sender == null)
                return;

            try
            {
                if (MC_Var.IsWhat(what, (MC_Var.eChangedWhat.LaytEnable | MC_Var.eChangedWhat.DataValue)) && PCF_PRO_InvInput != null)
                {
                    PCF_PRO_InvInput_CompInvTh_ComboBox.Visible = (PCF_PRO_InvInput.ToInt() == 1);
                    PCF_PRO_InvInput_CompInvTh_ComboBox.Enabled = PCF_PRO_InvInput.Enable;

                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported through the main form instead of escaping the change
                // event back into the variable that raised it.
                MainForm.ExcInfo(ex);
            }
        }

        private void PCF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            try
            {
                // Writes the threshold only while the list's selected tag is 1, the same option
                // that makes the combo visible.
                if (PCF_PRO_InvInput.SelectedTag == 1)
                {
                    PCF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(PCF_PRO_InvInput_CompInvTh_ComboBox.SelectedItem, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }

        /// <summary>
        /// When the combo becomes visible, snaps the stored comparator threshold to one of the
        /// combo's items, so the stored value and the shown item agree.
        /// </summary>
        private void PCF_PRO_InvInput_CompInvTh_ComboBox_VisibleChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            ComboBox cb = sender as ComboBox;

            try
            {
                if (cb.Visible)
                {
                    double threshold = PCF_PRO_InvInput_CompInvTh.ToDouble();
                    // This uses Math.Round where the PFC protection handler uses Math.Ceiling, so
                    // the two can pick different items. Example: 0.4 / 0.3 = 1.33, which rounds to
                    // 1, giving index 3 here; Ceiling would give 2 and index 2.
                    int index = 4 - Convert.ToInt32(Math.Round(threshold / 0.3, 0));

                    if (index > 3)
                        index = 3;
                    if (index < 0)
                        index = 0;

                    cb.SelectedIndex = index;
                    // Writing the parsed item back replaces an off-grid stored threshold with the
                    // exact value of the selected item.
                    PCF_PRO_InvInput_CompInvTh.DirectValue = Convert.ToDouble(cb.SelectedItem, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
            }
        }
    }
}
