/*
 * Lays out the speed and position feedback parameters for a main and an auxiliary sensor. Only the
 * panel for the sensor picked in each selector list is shown. Changing the main selector also
 * rebuilds the auxiliary list without the main choice, and choosing HFI as main disables the
 * auxiliary tab. Back-compatibility checkboxes switch each observer between its G1/G2 and K1/K2
 * gain fields. UpdateForm replays all these handlers so the layout matches the loaded values. The
 * tab control is owner drawn so that disabled tabs show grey text and cannot be selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    public partial class DM_SpeedPositionFeedbackManagementForm : MC_ParametersForm
    {
        #region Form tweaks and GUI overrides

        /// <summary>
        /// Chains to the main constructor with a null object.
        /// </summary>
        public DM_SpeedPositionFeedbackManagementForm()
            : this(null)
        { }

        /// <summary>
        /// Builds the form for the given object. UpdateForm then adjusts visibility only when that
        /// object is not null.
        /// </summary>
        public DM_SpeedPositionFeedbackManagementForm(MC_Object mcobject)
        {

            // The designer-created controls must exist before the handlers below are attached to
            // them, so this call comes first.
            InitializeComponent();
            this.InitializeComponentPost(true, mcobject);

            // The info icon carries the HFI not-supported tooltip. MainSensorSelector_Changed
            // shows the icon only when HFI is both selected and unsupported.
            toolTip1.SetToolTip(picInfo, Utility.notSupported_inSDK.HFI.tooltip); 
            // initialize owner drawn tab color for tab control board config
            tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;

            // Register specific onChanged listeners
            mCtrl_Main_List1.Value_Changed += new Changed_Delegate(this.MainSensorSelector_Changed);
            // Each back-compatibility checkbox swaps the visible gain pair of its observer group:
            // main PLL, main HFI and main CRD here.
            mCtrl_Main_Bool4.Value_Changed += new Changed_Delegate(this.MainObsPLLBackCompatibility_Changed);
            chk_HFI_OBS_backComp.Value_Changed += new Changed_Delegate(this.Main_HFI_ObsPLLBackCompatibility_Changed);
            mCtrl_Main_Bool5.Value_Changed += new Changed_Delegate(this.MainObsCRDBackCompatibility_Changed);

            // The auxiliary selector and the auxiliary back-compatibility checkboxes are wired the
            // same way as the main ones.
            mCtrl_Aux_List1.Value_Changed += new Changed_Delegate(this.AuxiliarySensorSelector_Changed);
            mCtrl_Aux_Bool4.Value_Changed += new Changed_Delegate(this.AuxiliaryObsPLLBackCompatibility_Changed);
            mCtrl_Aux_Bool5.Value_Changed += new Changed_Delegate(this.AuxiliaryObsCRDBackCompatibility_Changed);
        }

        /// <summary>
        /// After the base refresh, runs each change handler once with its current variable, because
        /// loading values may not raise Value_Changed.
        /// </summary>
        public override void UpdateForm()
        {
            base.UpdateForm();

            //Update inner controls visibility
            if (MCObject != null)
            {
                // The main selector runs first because it also rebuilds the auxiliary list and
                // calls AuxiliarySensorSelector_Changed, so no separate auxiliary selector call is
                // needed below.
                this.MainSensorSelector_Changed(mCtrl_Main_List1.MC_Variable);
                this.MainObsPLLBackCompatibility_Changed(mCtrl_Main_Bool4.MC_Variable);
                this.Main_HFI_ObsPLLBackCompatibility_Changed(chk_HFI_OBS_backComp.MC_Variable);
                this.MainObsCRDBackCompatibility_Changed(mCtrl_Main_Bool5.MC_Variable);

                this.AuxiliaryObsPLLBackCompatibility_Changed(mCtrl_Aux_Bool4.MC_Variable);
                this.AuxiliaryObsCRDBackCompatibility_Changed(mCtrl_Aux_Bool5.MC_Variable);
            }
        }

        /// <summary>
        /// Maps the selected main sensor to exactly one visible main panel. It then sets the HFI
        /// panel state, enables or disables the auxiliary tab, and refreshes the auxiliary selector
        /// to match.
        /// </summary>
        private void MainSensorSelector_Changed(MC_Var sender)
        {
            // SENS_LESS_OBS_PLL is kept if reading the selection throws.
            eTypeSensor selectedSensor = eTypeSensor.SENS_LESS_OBS_PLL;
            try
            {
                // If the sender is not an MC_List or its tag cannot be cast, the empty catch
                // leaves the default above in place.
                selectedSensor = (eTypeSensor)((MC_List)sender).SelectedTag;
            }
            catch
            {
            }

            bool visibleEnc = false;
            bool visibleHSS = false;
            bool visiblePLL = false;
            bool visibleCRD = false;
            bool visibleHFI = false;
            bool enableAux = true;

            // Each case turns on one flag. A tag matching no case leaves every main panel hidden
            // and the auxiliary tab enabled.
            switch(selectedSensor)
            {
                case eTypeSensor.ENCODER:
                    visibleEnc = true;
                    break;

                case eTypeSensor.HALL_SENSORS:
                    visibleHSS = true;
                    break;

                case eTypeSensor.SENS_LESS_OBS_PLL:
                    visiblePLL = true;
                    break;

                case eTypeSensor.SENS_LESS_OBS_CRD:
                    visibleCRD = true;
                    break;

                // HFI is the only main choice that disables the auxiliary configuration.
                case eTypeSensor.SENS_LESS_HFI:
                    visibleHFI = true;
                    enableAux = false;
                    break;

                default:
                    break;
            }
           
            Panel_Main_Encoder.Visible = visibleEnc;
            Panel_Main_HallSensors.Visible = visibleHSS;
            Panel_Main_ObserverPLL.Visible = visiblePLL;
            Panel_Main_ObserverCRD.Visible = visibleCRD;
            pnl_HFI.Visible = visibleHFI;
            // Example: HFI selected and unsupported gives true & true, so the icon shows. With
            // ENCODER selected it stays hidden whatever the support flag is.
            picInfo.Visible = Utility.notSupported_inSDK.HFI.isNotSupported & visibleHFI;
            // The HFI panel can still be seen but not edited when unsupported. Its Enabled state
            // depends only on the support flag, not on the selection.
            if (Utility.notSupported_inSDK.HFI.isNotSupported)
            {
                pnl_HFI.Enabled = false;
            }
            else
            {
                pnl_HFI.Enabled = true;
            }
            // A disabled page is greyed by tabControl1_DrawItem and blocked by
            // tabControl1_Selecting.
            this.tabPage2.Enabled = enableAux;

            // Update Aux selector
            mCtrl_Aux_List1.ItemToBeExcludedByTag = (int)selectedSensor;
            // Rebuilds the auxiliary items using the exclusion just set, so the main sensor cannot
            // also be chosen as auxiliary. Example: main ENCODER removes ENCODER from the
            // auxiliary list.
            mCtrl_Aux_List1.InitCtrl();
            // The rebuilt list may have a different selection, so the auxiliary panels are
            // recomputed here.
            this.AuxiliarySensorSelector_Changed(mCtrl_Aux_List1.MC_Variable);

            // Forces the owner-drawn tab headers to repaint, so the auxiliary tab text colour
            // follows its new Enabled state.
            tabControl1.Refresh();
        }

        /// <summary>
        /// Reads the checkbox value directly rather than the sender, so UpdateForm can call it with
        /// any variable. True shows the K1/K2 fields and labels, and false shows G1/G2.
        /// </summary>
        private void Main_HFI_ObsPLLBackCompatibility_Changed(MC_Var sender)
        {
            bool backCompatibility = chk_HFI_OBS_backComp.Value;

            this.lbl_HFI_OBS_G_K_1.Text = backCompatibility ? "K1" : "G1";
            this.lbl_HFI_OBS_G_K_2.Text = backCompatibility ? "K2" : "G2";

            this.mC_HFI_OBS_G1.Visible = !backCompatibility;
            this.mC_HFI_OBS_G2.Visible = !backCompatibility;
            this.mC_HFI_OBS_K1.Visible = backCompatibility;
            this.mC_HFI_OBS_K2.Visible = backCompatibility;
        }
        /// <summary>
        /// Same G/K swap for the main PLL observer. Int8/Int9 are the G fields, and Int10/Int11 are
        /// the K fields.
        /// </summary>
        private void MainObsPLLBackCompatibility_Changed(MC_Var sender)
        {
            bool backCompatibility = mCtrl_Main_Bool4.Value;

            Label_Main_PLLGK1.Text = backCompatibility ? "K1" : "G1";
            Label_Main_PLLGK2.Text = backCompatibility ? "K2" : "G2";

            mCtrl_Main_Int8.Visible = !backCompatibility;
            mCtrl_Main_Int9.Visible = !backCompatibility;
            mCtrl_Main_Int10.Visible = backCompatibility;
            mCtrl_Main_Int11.Visible = backCompatibility;
        }

        /// <summary>
        /// Same G/K swap for the main CRD observer. Int19/Int20 are the G fields, and Int21/Int22
        /// are the K fields.
        /// </summary>
        private void MainObsCRDBackCompatibility_Changed(MC_Var sender)
        {
            bool backCompatibility = mCtrl_Main_Bool5.Value;

            Label_Main_CRDGK1.Text = backCompatibility ? "K1" : "G1";
            Label_Main_CRDGK2.Text = backCompatibility ? "K2" : "G2";

            mCtrl_Main_Int19.Visible = !backCompatibility;
            mCtrl_Main_Int20.Visible = !backCompatibility;
            mCtrl_Main_Int21.Visible = backCompatibility;
            mCtrl_Main_Int22.Visible = backCompatibility;
        }

        /// <summary>
        /// Shows the one auxiliary panel matching the auxiliary selection. It is called from its
        /// own Value_Changed handler and after every main selector change.
        /// </summary>
        private void AuxiliarySensorSelector_Changed(MC_Var sender)
        {
            // The fallback here is SENS_LESS_OBS_CRD, unlike the PLL fallback of the main
            // selector.
            eTypeSensor selectedSensor = eTypeSensor.SENS_LESS_OBS_CRD;
            try
            {
                selectedSensor = (eTypeSensor)((MC_List)sender).SelectedTag;
            }
            catch
            {
            }

            bool visibleEncAux = false;
            bool visibleHSSAux = false;
            bool visiblePLLAux = false;
            bool visibleCRDAux = false;

            switch (selectedSensor)
            {
                case eTypeSensor.ENCODER:
                    visibleEncAux = true;
                    break;

                case eTypeSensor.HALL_SENSORS:
                    visibleHSSAux = true;
                    break;

                case eTypeSensor.SENS_LESS_OBS_PLL:
                    visiblePLLAux = true;
                    break;

                case eTypeSensor.SENS_LESS_OBS_CRD:
                    visibleCRDAux = true;
                    break;

                // HFI has no auxiliary case, so an HFI or unknown tag hides all four auxiliary
                // panels.
                default:
                    break;
            }
            
            Panel_Aux_Encoder.Visible = visibleEncAux;
            Panel_Aux_HallSensors.Visible = visibleHSSAux;
            Panel_Aux_ObserverPLL.Visible = visiblePLLAux;
            Panel_Aux_ObserverCRD.Visible = visibleCRDAux;
        }

        /// <summary>
        /// Auxiliary PLL copy of the main G/K swap, using the Aux_Int8 to Aux_Int11 fields.
        /// </summary>
        private void AuxiliaryObsPLLBackCompatibility_Changed(MC_Var sender)
        {
            bool backCompatibility = mCtrl_Aux_Bool4.Value;

            Label_Aux_PLLGK1.Text = backCompatibility ? "K1" : "G1";
            Label_Aux_PLLGK2.Text = backCompatibility ? "K2" : "G2";

            mCtrl_Aux_Int8.Visible = !backCompatibility;
            mCtrl_Aux_Int9.Visible = !backCompatibility;
            mCtrl_Aux_Int10.Visible = backCompatibility;
            mCtrl_Aux_Int11.Visible = backCompatibility;
        }

        /// <summary>
        /// Auxiliary CRD copy of the main G/K swap, using the Aux_Int19 to Aux_Int22 fields.
        /// </summary>
        private void AuxiliaryObsCRDBackCompatibility_Changed(MC_Var sender)
        {
            bool backCompatibility = mCtrl_Aux_Bool5.Value;

            Label_Aux_CRDGK1.Text = backCompatibility ? "K1" : "G1";
            Label_Aux_CRDGK2.Text = backCompatibility ? "K2" : "G2";

            mCtrl_Aux_Int19.Visible = !backCompatibility;
            mCtrl_Aux_Int20.Visible = !backCompatibility;
            mCtrl_Aux_Int21.Visible = backCompatibility;
            mCtrl_Aux_Int22.Visible = backCompatibility;
        }
        #endregion

        #region Tab Control customization
        /// <summary>
        /// Disable tab selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancelling keeps the current page. This stops the auxiliary tab from opening while
            // HFI is the main sensor.
            if (!e.TabPage.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Tab control owner drawn event
        /// used to draw text with different backcolor depending on Enabled
        /// property of the corresponding Tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // With OwnerDrawFixed set in the constructor, the control draws no header text of its
            // own, so every tab label comes from this method.
            TabPage myTab = (sender as TabControl).TabPages[e.Index];

            // The first tab is never drawn grey and is offset 20 pixels instead of 3. Example: a
            // header at X=100 gets its text at x=120 for tab 0 and x=103 for the others, with y
            // always Bounds.Y+3.
            if (e.Index == 0)
            {
                // Each brush is created per paint and disposed by the using block, since DrawItem
                // fires on every header repaint.
                using (SolidBrush mybrush = new SolidBrush(myTab.ForeColor))
                {
                    e.Graphics.DrawString(myTab.Text, myTab.Font, mybrush, e.Bounds.X + 20, e.Bounds.Y + 3);
                }
            }
            else
            {
                // A disabled tab, such as tabPage2 under HFI, is drawn in the system grey text
                // colour.
                if (!myTab.Enabled)
                {
                    using (SolidBrush mybrush = new SolidBrush(SystemColors.GrayText))
                    {
                        e.Graphics.DrawString(myTab.Text, myTab.Font, mybrush, e.Bounds.X + 3, e.Bounds.Y + 3);
                    }
                }
                else
                {
                    using (SolidBrush mybrush = new SolidBrush(myTab.ForeColor))
                    {
                        e.Graphics.DrawString(myTab.Text, myTab.Font, mybrush, e.Bounds.X + 3, e.Bounds.Y + 3);
                    }
                }
            }
        } 
        #endregion

        #region Autogenerated code here
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds components such as toolTip1, only when
            // called from Dispose() and when one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Designer container for non-control components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MC_Ctrl_Int mCtrl_Main_Int3;
        /// <summary>
        /// Main sensor selector. Its SelectedTag is cast to eTypeSensor in
        /// MainSensorSelector_Changed.
        /// </summary>
        private MC_Ctrl_List mCtrl_Main_List1;
        private System.Windows.Forms.Panel Panel_Main_ObserverPLL;
        private System.Windows.Forms.Panel Panel_Main_Encoder;
        private System.Windows.Forms.Panel Panel_Main_HallSensors;
        private MC_Ctrl_Int mCtrl_Main_Int4;
        private MC_Ctrl_Double mCtrl_Main_Float1;
        private MC_Ctrl_Int mCtrl_Main_Int7;
        private MC_Ctrl_Int mCtrl_Main_Int6;
        private MC_Ctrl_Double mCtrl_Main_Float3;
        private MC_Ctrl_Bool mCtrl_Main_Bool1;
        private MC_Ctrl_Double mCtrl_Main_Float2;
        private MC_Ctrl_Int mCtrl_Main_Int5;
        private MC_Ctrl_Int mCtrl_Main_Int11;
        private MC_Ctrl_Int mCtrl_Main_Int9;
        private MC_Ctrl_Int mCtrl_Main_Int10;
        private MC_Ctrl_Int mCtrl_Main_Int8;
        private MC_Ctrl_Int mCtrl_Main_Int12;
        private MC_Ctrl_Int mCtrl_Main_Int13;
        private MC_Ctrl_Int mCtrl_Main_Int14;
        private MC_Ctrl_Int mCtrl_Main_Int15;
        private MC_Ctrl_Bool mCtrl_Main_Bool2;
        private System.Windows.Forms.GroupBox groupBox2;
        private MC_Ctrl_Int mCtrl_Main_Int18;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox GroupBoxQuadratureEncoder;
        private System.Windows.Forms.GroupBox GroupBoxHallSensors;
        private System.Windows.Forms.GroupBox GroupBoxObserverPLL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Panel_Main_ObserverCRD;
        private System.Windows.Forms.GroupBox GroupBoxObserverCRD;
        private MC_Ctrl_Double mCtrl_Main_Float4;
        private MC_Ctrl_Int mCtrl_Main_Int16;
        private MC_Ctrl_Int mCtrl_Main_Int19;
        private MC_Ctrl_Bool mCtrl_Main_Bool3;
        private MC_Ctrl_Int mCtrl_Main_Int21;
        private MC_Ctrl_Int mCtrl_Main_Int22;
        private MC_Ctrl_Int mCtrl_Main_Int17;
        private MC_Ctrl_Int mCtrl_Main_Int20;
        private System.Windows.Forms.Label Label_Main_PLLGK1;
        private System.Windows.Forms.Label Label_Main_PLLGK2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Auxiliary sensor page. It is disabled when HFI is the main sensor.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private MC_Ctrl_Bool mCtrl_Aux_Bool0;
        private System.Windows.Forms.Panel Panel_Main_Sensor;
        private System.Windows.Forms.Panel Panel_Aux_Sensor;
        /// <summary>
        /// Auxiliary sensor selector. The main handler sets its excluded tag and rebuilds it.
        /// </summary>
        private MC_Ctrl_List mCtrl_Aux_List1;
        private System.Windows.Forms.Panel Panel_Aux_ObserverCRD;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private MC_Ctrl_Int mCtrl_Aux_Int19;
        private MC_Ctrl_Int mCtrl_Aux_Int20;
        private MC_Ctrl_Int mCtrl_Aux_Int21;
        private MC_Ctrl_Int mCtrl_Aux_Int22;
        private MC_Ctrl_Int mCtrl_Aux_Int18;
        private MC_Ctrl_Double mCtrl_Aux_Float1;
        private MC_Ctrl_Int mCtrl_Aux_Int16;
        private MC_Ctrl_Bool mCtrl_Aux_Bool3;
        private MC_Ctrl_Int mCtrl_Aux_Int17;
        private MC_Ctrl_Int mCtrl_Aux_Int3;
        private System.Windows.Forms.Panel Panel_Aux_HallSensors;
        private System.Windows.Forms.GroupBox groupBox6;
        private MC_Ctrl_Int mCtrl_Aux_Int4;
        private MC_Ctrl_Double mCtrl_Aux_Float2;
        private System.Windows.Forms.Panel Panel_Aux_ObserverPLL;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label Label_Aux_PLLGK2;
        private System.Windows.Forms.Label Label_Aux_PLLGK1;
        private MC_Ctrl_Double mCtrl_Aux_Float3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private MC_Ctrl_Int mCtrl_Aux_Int15;
        private MC_Ctrl_Int mCtrl_Aux_Int14;
        private MC_Ctrl_Int mCtrl_Aux_Int12;
        private MC_Ctrl_Int mCtrl_Aux_Int13;
        private MC_Ctrl_Int mCtrl_Aux_Int6;
        private MC_Ctrl_Bool mCtrl_Aux_Bool2;
        private MC_Ctrl_Int mCtrl_Aux_Int7;
        private System.Windows.Forms.Panel Panel_Aux_Encoder;
        private System.Windows.Forms.GroupBox groupBox10;
        private MC_Ctrl_Bool mCtrl_Aux_Bool1;
        private MC_Ctrl_Int mCtrl_Aux_Int5;
        private MC_Ctrl_Double mCtrl_Aux_Float4;
        private System.Windows.Forms.Label Label_Main_CRDGK2;
        private System.Windows.Forms.Label Label_Main_CRDGK1;
        private System.Windows.Forms.Label Label_Aux_CRDGK2;
        private System.Windows.Forms.Label Label_Aux_CRDGK1;
        private MC_Ctrl_Double mCtrl_Main_Float5;
        private MC_Ctrl_Double mCtrl_Aux_Float5;
        /// <summary>
        /// Main PLL back-compatibility checkbox, driving MainObsPLLBackCompatibility_Changed.
        /// </summary>
        private MC_Ctrl_Bool mCtrl_Main_Bool4;
        /// <summary>
        /// Main CRD back-compatibility checkbox.
        /// </summary>
        private MC_Ctrl_Bool mCtrl_Main_Bool5;
        /// <summary>
        /// Auxiliary PLL back-compatibility checkbox.
        /// </summary>
        private MC_Ctrl_Bool mCtrl_Aux_Bool4;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Auxiliary CRD back-compatibility checkbox.
        /// </summary>
        private MC_Ctrl_Bool mCtrl_Aux_Bool5;
        private MC_Ctrl_Int mCtrl_Aux_Int8;
        private MC_Ctrl_Int mCtrl_Aux_Int9;
        private MC_Ctrl_Int mCtrl_Aux_Int11;
        private MC_Ctrl_Int mCtrl_Aux_Int10;
        private MC_Ctrl_Double mCtrl_Main_Float7;
        private MC_Ctrl_Double mCtrl_Main_Float6;
        private MC_Ctrl_Double mCtrl_Main_Float9;
        private MC_Ctrl_Double mCtrl_Main_Float8;
        private MC_Ctrl_Double mCtrl_Aux_Float7;
        private MC_Ctrl_Double mCtrl_Aux_Float6;
        private MC_Ctrl_Double mCtrl_Aux_Float9;
        private MC_Ctrl_Double mCtrl_Aux_Float8;
        /// <summary>
        /// HFI panel. It is shown only for the HFI main sensor and enabled only when HFI is
        /// supported.
        /// </summary>
        private System.Windows.Forms.Panel pnl_HFI;
        private System.Windows.Forms.GroupBox grpBox_HFI;
        private System.Windows.Forms.GroupBox grp_PLL;
        private MC_Ctrl_Int mC_Ctrl_Int11;
        private System.Windows.Forms.GroupBox grpBox_Observer_PLL;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// HFI observer back-compatibility checkbox, swapping the mC_HFI_OBS G and K fields below.
        /// </summary>
        private MC_Ctrl_Bool chk_HFI_OBS_backComp;
        private MC_Ctrl_Int mC_HFI_OBS_G1;
        private System.Windows.Forms.Label lbl_HFI_OBS_G_K_2;
        private MC_Ctrl_Int mC_HFI_OBS_G2;
        private System.Windows.Forms.Label lbl_HFI_OBS_G_K_1;
        private MC_Ctrl_Int mC_HFI_OBS_K2;
        private MC_Ctrl_Int mC_HFI_OBS_K1;
        private MC_Ctrl_Double mC_Ctrl_Double1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private MC_Ctrl_Int mC_Ctrl_Int5;
        private MC_Ctrl_Int mC_Ctrl_Int6;
        private MC_Ctrl_Int mC_Ctrl_Int7;
        private MC_Ctrl_Int mC_Ctrl_Int8;
        private MC_Ctrl_Int mC_Ctrl_Int9;
        private MC_Ctrl_Bool mC_Ctrl_Bool2;
        private MC_Ctrl_Int mC_Ctrl_Int10;
        private MC_Ctrl_Double mC_Ctrl_Double2;
        private MC_Ctrl_Double mC_Ctrl_Double3;
        private System.Windows.Forms.Label label20;
        private MC_Ctrl_Int mCtrl_Int19;
        private System.Windows.Forms.Label label22;
        private MC_Ctrl_Int mCtrl_Int20;
        private System.Windows.Forms.Label label23;
        private MC_Ctrl_Int mCtrl_Int21;
        private MC_Ctrl_Int mCtrl_Int18;
        private System.Windows.Forms.Label label24;
        private MC_Ctrl_Int mC_Ctrl_Int18;
        private MC_Ctrl_Double mC_Ctrl_Double5;
        private MC_Ctrl_Double mC_Ctrl_Double4;
        private System.Windows.Forms.GroupBox grp_InitialScan;
        private MC_Ctrl_Int mC_Ctrl_Int15;
        private MC_Ctrl_Int mC_Ctrl_Int14;
        private MC_Ctrl_Int mC_Ctrl_Int13;
        private MC_Ctrl_Int mC_Ctrl_Int22;
        private System.Windows.Forms.GroupBox grp_NSDetection;
        private MC_Ctrl_Int mC_Ctrl_Int19;
        private MC_Ctrl_Int mC_Ctrl_Int20;
        private MC_Ctrl_Int mC_Ctrl_Int21;
        private MC_Ctrl_Bool mC_Ctrl_Debug;
        private System.Windows.Forms.GroupBox grp_initial_angle_detection;
        private System.Windows.Forms.Panel pnl_PI;
        private System.Windows.Forms.GroupBox grp_SpeedThreshold;
        private MC_Ctrl_Int mC_Ctrl_Int2;
        private MC_Ctrl_Int mC_Ctrl_Int1;
        private MC_Ctrl_Int mC_Ctrl_Int12;
        private MC_Ctrl_Int mCtrl_Int9;
        private MC_Ctrl_Double mCtrl_Float6;
        private MC_Ctrl_Double mCtrl_Float5;
        private MC_Ctrl_Int mC_Ctrl_Int3;
        private MC_Ctrl_Bool mC_Ctrl_Bool1;
        /// <summary>
        /// Info icon, visible only when HFI is selected but not supported.
        /// </summary>
        private System.Windows.Forms.PictureBox picInfo;
        /// <summary>
        /// Supplies the not-supported text shown when hovering over picInfo.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private MC_Ctrl_Bool mC_Ctrl_Bool3;
        private MC_Ctrl_Bool mC_Ctrl_Bool4;

        #endregion

        #endregion

    }
}
