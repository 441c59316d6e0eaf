/*
 * Edits DC bus voltage sensing and protection settings. The constructors build the designer
 * controls, then hand the motor-control object to the base form. Two buttons open power-stage
 * dialogs modally. UpdateForm gates the sensing checkbox on a power-stage parameter.
 */
using System;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    public partial class DM_SensingEnablingFirmwareProtectionsForm : LORBEREX.Engine.UI.MC_ParametersForm
    {
        public DM_SensingEnablingFirmwareProtectionsForm() : this(null) { }
        public DM_SensingEnablingFirmwareProtectionsForm(MC_Object mcobject) :
            base()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the base setup works on controls that only
            // exist once it has run.
            InitializeComponentPost(true, mcobject);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns.
            using (LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.Temperature_sensing_Form Temperature_sensing_Form = new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.Temperature_sensing_Form(MCObject.PS as LORBEREX.Engine.MC_PowerStage))
            {
                Temperature_sensing_Form.ShowDialog(this);
            }
        }

        private void btnAC_Input_Click(object sender, EventArgs e)
        {
            using (LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.AC_Input_Form AC_Input_Form = new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.AC_Input_Form(MCObject.PS as LORBEREX.Engine.MC_PowerStage))
            {
                AC_Input_Form.ShowDialog(this);
            }
        }
        
        public override void UpdateForm()
        {
            base.UpdateForm();
            // With no bound object, the checkbox keeps its designer state.
            if (MCObject != null)
            {
                // The bus-sensing checkbox is usable only when the power stage reports this
                // parameter as true.
                mC_Ctrl_Bool1.Enabled =(MCObject.PS as LORBEREX.Engine.MC_PowerStage).Params_Lookup("Bus voltage sensing enable", false).ToBoolean();
            }
        }
    }
}
