/*
 * A parameter form for the two drive chains' digital I/O: it binds designer controls to
 * control-stage variables and keeps them consistent with settings held elsewhere in the project.
 * The constructor builds the controls and hands the object to InitializeComponentPost. Binding
 * then attaches each control, routing the start/stop button controls to the control stage's
 * startStopBtn object. UpdateForm refreshes the form from current project state. It applies the
 * driver-enable rules per motor through updateSignalEnable, reselects the button's pull-up/down
 * option, and shows the index-pin controls only when their conditions hold.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.IDE;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_DIO_Form : MC_ParametersForm
    {
        /// <summary>
        /// Designer container; Dispose releases everything registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabMotors;
        private TabPage tabPageM1;
        private TabPage tabPageM2;
        private MC_Ctrl_GroupBox groupBox18;
        private MC_Ctrl_GroupBox groupBox17;
        private MC_Ctrl_List mC_Ctrl_List22;
        private MC_Ctrl_List mC_Ctrl_List28;
        private MC_Ctrl_List mC_Ctrl_List29;
        private MC_Ctrl_List mC_Ctrl_List30;
        private MC_Ctrl_List mC_Ctrl_List31;
        private MC_Ctrl_GroupBoxFirstLevel groupBox14;
        private MC_Ctrl_GroupBox groupBox24;
        private MC_Ctrl_List mC_Ctrl_List42;
        private MC_Ctrl_List mC_Ctrl_List43;
        private MC_Ctrl_GroupBox groupBox23;
        private MC_Ctrl_List mC_Ctrl_List40;
        private MC_Ctrl_List mC_Ctrl_List41;
        private MC_Ctrl_GroupBox groupBox15;
        private MC_Ctrl_List mC_Ctrl_List23;
        private MC_Ctrl_List mC_Ctrl_List24;
        private MC_Ctrl_GroupBoxFirstLevel groupBox2;
        private MC_Ctrl_GroupBox groupBox21;
        private MC_Ctrl_GroupBox groupBox22;
        private MC_Ctrl_List mC_Ctrl_List34;
        private MC_Ctrl_List mC_Ctrl_List35;
        private MC_Ctrl_List mC_Ctrl_List36;
        private MC_Ctrl_List mC_Ctrl_List37;
        private MC_Ctrl_List mC_Ctrl_List39;
        private MC_Ctrl_GroupBox groupBox19;
        private MC_Ctrl_GroupBox groupBox20;
        private MC_Ctrl_List mC_Ctrl_List25;
        private MC_Ctrl_List mC_Ctrl_List26;
        private MC_Ctrl_List mC_Ctrl_List32;
        private MC_Ctrl_List mC_Ctrl_List33;
        private MC_Ctrl_GroupBox groupBox1;
        private MC_Ctrl_GroupBox groupBox16;
        private MC_Ctrl_GroupBox groupBox5;
        private MC_Ctrl_List mC_Ctrl_List6;
        private MC_Ctrl_List mC_Ctrl_List5;
        private MC_Ctrl_List mC_Ctrl_List4;
        private MC_Ctrl_List mC_Ctrl_List3;
        private MC_Ctrl_List mC_Ctrl_List2;
        private MC_Ctrl_List mC_Ctrl_List1;
        private MC_Ctrl_List mC_Ctrl_List7;
        private MC_Ctrl_List mCtrl_List1;
        private MC_Ctrl_List mCtrl_List2;
        private ToolTip toolTip1;
        private MC_Ctrl_GroupBox groupBox3;
        private MC_Ctrl_GroupBox groupBox4;
        private MC_Ctrl_GroupBox groupBox6;
        private MC_Ctrl_List mC_Ctrl_List8;
        private MC_Ctrl_List mC_Ctrl_List9;
        private MC_Ctrl_List mC_Ctrl_List10;
        private MC_Ctrl_List mC_Ctrl_List11;
        private MC_Ctrl_List mC_Ctrl_List12;
        private MC_Ctrl_List mC_Ctrl_List15;
        private MC_Ctrl_List mC_Ctrl_List16;
        private MC_Ctrl_List mC_Ctrl_List17;
        private MC_Ctrl_List mC_Ctrl_List18;
        private MC_Ctrl_GroupBoxFirstLevel groupBox28;
        private MC_Ctrl_GroupBox groupBox29;
        private MC_Ctrl_List mC_Ctrl_List52;
        private MC_Ctrl_List mC_Ctrl_List53;
        private MC_Ctrl_GroupBox groupBox30;
        private MC_Ctrl_List mC_Ctrl_List54;
        private MC_Ctrl_List mC_Ctrl_List55;
        private MC_Ctrl_GroupBox groupBox31;
        private MC_Ctrl_List mC_Ctrl_List56;
        private MC_Ctrl_List mC_Ctrl_List57;
        private MC_Ctrl_GroupBoxFirstLevel groupBox8;
        private MC_Ctrl_GroupBox groupBox9;
        private MC_Ctrl_GroupBox groupBox11;
        private MC_Ctrl_List mC_Ctrl_List19;
        private MC_Ctrl_List mC_Ctrl_List20;
        private MC_Ctrl_List mC_Ctrl_List21;
        private MC_Ctrl_List mC_Ctrl_List27;
        private MC_Ctrl_List mC_Ctrl_List38;
        private MC_Ctrl_GroupBox groupBox12;
        private MC_Ctrl_GroupBox groupBox25;
        private MC_Ctrl_List mC_Ctrl_List44;
        private MC_Ctrl_List mC_Ctrl_List45;
        private MC_Ctrl_List mC_Ctrl_List46;
        private MC_Ctrl_List mC_Ctrl_List47;
        private MC_Ctrl_GroupBox groupBox35;
        private MC_Ctrl_GroupBox groupBox36;
        private MC_Ctrl_List mC_Ctrl_List63;
        private MC_Ctrl_List mC_Ctrl_List64;
        private MC_Ctrl_List mCtrl_List12;
        private MC_Ctrl_List mCtrl_List13;
        private MC_Ctrl_List mCtrl_List11;
        private ToolTip toolTip2;
        private MC_Ctrl_List mC_Ctrl_List61;
        private MC_Ctrl_List mC_Ctrl_List62;
        private MC_Ctrl_List mC_Ctrl_List65;
        private MC_Ctrl_List mC_Ctrl_List66;
        private MC_Ctrl_List mC_Ctrl_List67;
        private MC_Ctrl_List mC_Ctrl_List68;
        private MC_Ctrl_List mC_Ctrl_List69;
        private MC_Ctrl_List mC_Ctrl_List70;
        private MC_Ctrl_List mC_Ctrl_List71;
        private MC_Ctrl_List mC_Ctrl_List72;
        private MC_Ctrl_List mC_Ctrl_List73;
        private MC_Ctrl_List mC_Ctrl_List74;
        private MC_Ctrl_GroupBox groupBox_BTN;
        private MC_Ctrl_List mC_Ctrl_List75;
        private MC_Ctrl_List mC_Ctrl_List76;
        private MC_Ctrl_List mC_Ctrl_List77;
        private MC_Ctrl_List mC_Ctrl_List13;
        private MC_Ctrl_GroupBoxFirstLevel mC_Ctrl_GroupBoxFirstLevel1;
        private MC_Ctrl_GroupBoxFirstLevel mC_Ctrl_GroupBoxFirstLevel2;
        /// <summary>
        /// Enable-signal channel boxes: updateSignalEnable gets GroupBox5, 4 and 3 as CH1, CH2 and
        /// CH3 for M1, and GroupBox8, 7 and 6 for M2.
        /// </summary>
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox3;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox4;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox5;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox6;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox7;
        private MC_Ctrl_GroupBox mC_Ctrl_GroupBox8;
        /// <summary>
        /// When checked, one CH1 port/pin drives the enable signal for all three phases, and the
        /// CH2/CH3 boxes are hidden.
        /// </summary>
        private MC_Ctrl_Bool chk_useSameSignalEnable_M1;
        private MC_Ctrl_Bool chk_useSameSignalEnable_M2;
        private Label label1;
        /// <summary>
        /// Lists the start/stop button's pull-up/down options; its data source is reassigned on
        /// every UpdateForm.
        /// </summary>
        private ComboBox cmb_internalPullUp_Down;
        /// <summary>
        /// Shown only when motor 1's chain meets the index-pin conditions checked in UpdateForm;
        /// cmb_M2_EIT_Pin_CH3 is the same for motor 2.
        /// </summary>
        private MC_Ctrl_List cmb_M1_EIT_Pin_CH3;
        private MC_Ctrl_List cmb_M2_EIT_Pin_CH3;

        #region Constructeur
        /// <summary>
        /// Builds the form with no object attached; UpdateForm and Binding then do nothing beyond
        /// the base behaviour.
        /// </summary>
        public CS_DIO_Form() : this(null)
        {
        }
        public CS_DIO_Form(MC_Object mcobject)
        {
            // d'abord la methode utilise pour les form avec designer
            InitializeComponent();

            // Runs after InitializeComponent, so the designer controls already exist when the
            // object is attached.
            InitializeComponentPost(true, mcobject);
        }
        #endregion

        public override void UpdateForm()
        {
            // The base refresh runs first, and the rules below override what it sets.
            base.UpdateForm();

            if (MCObject == null) return;
            MC_ControlStage cs = MCObject.CS as MC_ControlStage;
            // Chains 0 and 1 are read here, before the two-chain check further down, so this
            // method expects a two-chain project.
            MC_DriveManagement dm1 = MCObject.theMC_Project.MC_Chains[0].DM as MC_DriveManagement, dm2 = MCObject.theMC_Project.MC_Chains[1].DM as MC_DriveManagement;
            MC_Motor m1 = MCObject.theMC_Project.MC_Chains[0].M as MC_Motor, m2 = MCObject.theMC_Project.MC_Chains[1].M as MC_Motor;

            if (MCObject != null)
            {
                if (MCObject.theMC_Project != null && MCObject.theMC_Project.MC_Chains.Count == 2)
                {
                    // Each chain's power stage drives its own checkbox, boxes and "M1 - "/"M2 - "
                    // parameter prefix, so the same rules apply to both motors independently.
                    updateSignalEnable(MCObject.theMC_Project.MC_Chains[0].PS as MC_PowerStage, chk_useSameSignalEnable_M1,
                        mC_Ctrl_GroupBox5, mC_Ctrl_GroupBox4, mC_Ctrl_GroupBox3, "M1 - ");

                    updateSignalEnable(MCObject.theMC_Project.MC_Chains[1].PS as MC_PowerStage, chk_useSameSignalEnable_M2,
                        mC_Ctrl_GroupBox8, mC_Ctrl_GroupBox7, mC_Ctrl_GroupBox6, "M2 - ");
                }

                #region start stop btn

                // The stored value is read before DataSource is reassigned. When
                // cmb_internalPullUp_Down_SelectedIndexChanged is attached to the combo, any
                // selection change during rebinding writes a key back into this same field.
                int old_pullUp = cs.startStopBtn.internal_pullup_down;
                List<KeyValuePair<int, string>> pullUpList = cs.startStopBtn.internal_pullup_down_lst;
                // Maps the stored key to only index 0 or 1. A key not found (-1) or found at 0
                // gives 0, and a key found at any later position gives 1. For example, with three
                // options and the key at position 2, index 1 is selected.
                int idxSelectedIdx = pullUpList.FindIndex(el => el.Key == old_pullUp) > 0 ? 1 : 0;

                cmb_internalPullUp_Down.DataSource = pullUpList;
                cmb_internalPullUp_Down.ValueMember = "Key";
                cmb_internalPullUp_Down.DisplayMember = "Value";
                cmb_internalPullUp_Down.SelectedIndex = idxSelectedIdx;

                #endregion

                #region EIT DIO

                // All three conditions must hold: sensor selection value 2, control-mode tag 2,
                // and the motor reporting an index pin. If any one fails, the CH3 index-pin list
                // is hidden.
                bool eitDIOVisible = dm1.Params_Lookup("Main - Sensor selection").ToMCList().ToInt() == 2 
                                          && dm1.Params_Lookup("Control mode").ToMCList().SelectedTag == 2 
                                          && m1.Params_Lookup("Has_Index_pin").ToBoolean();

	            cmb_M1_EIT_Pin_CH3.Visible  = eitDIOVisible;

                eitDIOVisible = dm2.Params_Lookup("Main - Sensor selection").ToMCList().ToInt() == 2 
                                          && dm2.Params_Lookup("Control mode").ToMCList().SelectedTag == 2 
                                          && m2.Params_Lookup("Has_Index_pin").ToBoolean();

	            cmb_M2_EIT_Pin_CH3.Visible  = eitDIOVisible;
	
                #endregion
            }
        }

        /// <summary>
        /// Binding des controls sur les variables dans le cube
        /// </summary>
        protected override void Binding()
        {
            if (MCObject != null)
            {
                // Each control is bound inside its own try, so one failing binding is logged and
                // the loop goes on to the rest.
                foreach (MC_Ctrl_IBase ctrl in mMCControlsBase)
                {
                    try
                    {
                        // Only controls that are MC_Ctrl_Var reach a binding call; any other
                        // control in the list is left unbound.
                        MC_Ctrl_Var v = ctrl as MC_Ctrl_Var;
                        //# START/STOP on GPIO DIO Dynamic Section -  begin
                        if (v != null)
                        {
                            #region DIO BTN
                            // Port and pin come from the button's gpio object and polarity from
                            // the button itself, not from the control stage's parameter table. For
                            // that reason InitCtrl is called right after the variable is set.
                            if (v.MC_BindingName == "M0 - DIO - BTN - Port" || v.MC_BindingName == "M0 - DIO - BTN - Pin")
                            {
                                v.MC_Variable = (MCObject as MC_ControlStage).startStopBtn.gpio.binding(v.MC_BindingName);
                                v.InitCtrl();
                            }
                            else if (v.MC_BindingName == "M0 - DIO - BTN - polarity")
                            {
                                v.MC_Variable = (MCObject as MC_ControlStage).startStopBtn.binding(v.MC_BindingName);
                                v.InitCtrl();
                            }
                            else //# regular binding
                            {
                                // Every other variable control binds by name against the form's
                                // object.
                                ctrl.Binding(MCObject);
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown through MainForm and also logged, and the loop
                        // continues with the next control.
                        MainForm.ExcInfo(ex);
                        MC_Log.Error("Binding", -1, ex.Message);
                    }
                }
            }
        }
        private void updateSignalEnable(MC_PowerStage ps, MC_Ctrl_Bool chkShared, MC_Ctrl_GroupBox ch1Box, MC_Ctrl_GroupBox ch2Box, MC_Ctrl_GroupBox ch3Box, string prefix)
        {
            // The shared option needs all three phase enables. For example, U and V on with W off
            // gives false.
            bool enableDriverCtrl = 
                ps.Params_Lookup("U Driver enabling signal enable").ToBoolean() &&
                ps.Params_Lookup("V Driver enabling signal enable").ToBoolean() &&
                ps.Params_Lookup("W Driver enabling signal enable").ToBoolean();

            // Clearing before disabling keeps a shared selection from surviving after a phase
            // enable is switched off, so the per-channel branch below is used instead.
            if (!enableDriverCtrl)
                chkShared.Value = false;
            chkShared.Enabled = enableDriverCtrl;
            // CH2 and CH3 are hidden whenever sharing is on, because CH1 then stands for all
            // three.
            ch2Box.Visible = ch3Box.Visible = !chkShared.Value;

            if (chkShared.Value)
            {
                ch1Box.Enabled = true;
                // In the shared branch only the CH1 parameters are enabled; the CH2/CH3 parameters
                // keep whatever Enable state they last had.
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Port").Enable = true;
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Pin").Enable = true;
            }
            else
            {
                // Each channel's box and its port/pin parameters follow their own phase's enable
                // flag. With U and V on and W off, CH1 and CH2 are enabled and CH3 is disabled.
                bool Enable = ps.Params_Lookup("U Driver enabling signal enable").ToBoolean();
                ch1Box.Enabled = Enable;
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Port").Enable = Enable;
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH1 - Pin").Enable = Enable;

                Enable = ps.Params_Lookup("V Driver enabling signal enable").ToBoolean();
                ch2Box.Enabled = Enable;
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Port").Enable = Enable;
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH2 - Pin").Enable = Enable;

                Enable = ps.Params_Lookup("W Driver enabling signal enable").ToBoolean();
                ch3Box.Enabled = Enable;
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Port").Enable = Enable;
                MCObject.CS.Params_Lookup(prefix + "DIO - MCT - Enb - CH3 - Pin").Enable = Enable;
            }

            // The title tells the user whether CH1 covers one phase or all three.
            ch1Box.Text = (chkShared.Value) ? "CH1 - CH2 - CH3" : "CH1";
        }

        /// <summary>
        /// Writes the selected option's key, not its index, into the start/stop button's setting.
        /// The SelectedItem cast relies on the data source set in UpdateForm.
        /// </summary>
        private void cmb_internalPullUp_Down_SelectedIndexChanged(object sender, EventArgs e)
        {
            (MCObject.CS as MC_ControlStage).startStopBtn.internal_pullup_down = ((KeyValuePair<int, string>)cmb_internalPullUp_Down.SelectedItem).Key;
        }

        /// <summary>
        /// Standard designer dispose: the managed components go only on an explicit dispose, then
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
