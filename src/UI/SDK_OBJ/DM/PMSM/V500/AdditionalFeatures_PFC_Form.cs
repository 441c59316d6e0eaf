/*
 * Shows flux weakening, MTPA, feed forward and stall-check controls for a drive-management object
 * and opens PFC and inrush current limiter dialogs on its power stage. Binding ties each control
 * either to a drive parameter or to an advanced-features variable. UpdateForm then sets button and
 * group visibility from support flags, on-board presence, the flux weakening checkbox and the
 * selected sensor.
 */
using System;
using System.Windows.Forms;
using LORBEREX;

namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    /// <summary>
    /// Form for additional features (flux weakening, MTPA, feed forward) and PFC settings
    /// </summary>
    public partial class AdditionalFeatures_PFC_Form : LORBEREX.Engine.UI.MC_ParametersForm
    {
        #region Objects
        /// <summary>
        /// Only the bool constructor changes this; it decides whether the PFC button can appear.
        /// </summary>
        private bool isMotor_1 = true;
        #endregion

        #region Constructor
        /// <summary>
        /// The chained constructor runs InitializeComponent and InitializeComponentPost first, so
        /// anything reading isMotor_1 during those calls sees the default true.
        /// </summary>
        public AdditionalFeatures_PFC_Form(bool isMotor1):this((LORBEREX.Engine.MC_Object)null)
        {
            isMotor_1 = isMotor1;
        }

        public AdditionalFeatures_PFC_Form(LORBEREX.Engine.MC_Object mcobject)
        {
            InitializeComponent();
            InitializeComponentPost(true, mcobject);
        }
        #endregion

        #region Event Handler

        private void btnPFC_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PFC_Form f = new UI.SDK_OBJ.PS.TriPhase.V500.PFC_Form(MCObject.PS as LORBEREX.Engine.MC_PowerStage))
            {
                f.showHardwareSettings = false;
                f.ShowDialog(this);
            }
        }

        public override void UpdateForm()
        {
            base.UpdateForm();
            if (MCObject != null)
            {
                // For motor 2 the PFC button is hidden and disabled whatever the board has;
                // enabling also needs PFC present on the power stage.
                this.btnPFC.Visible = isMotor_1 && (!LORBEREX.Utility.notSupported_inSDK.PFC.isNotSupported);
                this.btnPFC.Enabled = isMotor_1 && (!LORBEREX.Utility.notSupported_inSDK.PFC.isNotSupported) && (MCObject.PS as LORBEREX.Engine.MC_PowerStage).pfc.isPresentOnBoard;
                btnInrushCurrentLimiter.Enabled = (MCObject.PS as LORBEREX.Engine.MC_PowerStage).inrushCurrentLimiter.isPresentOnBoard;
                GroupBoxFluxWeakening.Visible = useFluxWeakening.Value;
                // The sensor parameter is read as an int and cast to eTypeSensor; only the three
                // sensorless modes below show the stall check.
                LORBEREX.Engine.eTypeSensor eSensor = (LORBEREX.Engine.eTypeSensor)(MCObject.DM.Params_Lookup("Main - Sensor selection", false).ToInt());
                chk_StallCondition.Visible = (eSensor == LORBEREX.Engine.eTypeSensor.SENS_LESS_OBS_PLL)
                    || (eSensor == LORBEREX.Engine.eTypeSensor.SENS_LESS_OBS_CRD)
                    || (eSensor == LORBEREX.Engine.eTypeSensor.SENS_LESS_HFI);
            }
        }

        protected override void Binding()
        {
            if (MCObject != null)
            {
                LORBEREX.Engine.MC_DriveManagement _DM = (MCObject as LORBEREX.Engine.MC_DriveManagement);
                foreach (LORBEREX.Engine.UI.Controls.MC_Ctrl_Var ctrl in mMCControlsBase)
                {
                    try
                    {
                        // A control with no matching drive parameter falls back to an
                        // advanced-features variable found by its binding name.
                        if (_DM.Params_LookupEx(ctrl.MC_BindingObject, ctrl.MC_BindingId, ctrl.MC_BindingName, true, false) != null)
                        {
                            ctrl.Binding(MCObject);
                        }
                        else
                        {
                            ctrl.MC_Variable = _DM.advancedFeatures.binding(ctrl.MC_BindingName);
                        }
                    }
                    catch (Exception exc)
                    {
                        IDE.MainForm.ExcInfo(exc);
                        LORBEREX.Engine.MC_Log.Error("Binding", -1, exc.Message, "");
                    }
                    // Runs for every control, even after a binding exception, because the catch
                    // logs and continues.
                    ctrl.InitCtrl();
                }
            }
        }

        #endregion
        #region Event Handling

        private void btnInrushCurrentLimiter_Click(object sender, EventArgs e)
        {
            using (LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.InrushCurrentLimiter_Form f = new UI.SDK_OBJ.PS.TriPhase.V500.InrushCurrentLimiter_Form(MCObject.PS as LORBEREX.Engine.MC_PowerStage))
            {
                f.ShowDialog(this);
            }
        }
        #endregion

    }

}
