/*
 * Shows three integer fields for minimum, maximum and nominal rated voltage, then passes an
 * optional object to the base form's post-setup step.
 */
namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public partial class PS_RatedBusVoltageInfoForm : LORBEREX.Engine.UI.MC_ParametersForm
    {
        /// <summary>
        /// Chains to the object constructor with null.
        /// </summary>
        public PS_RatedBusVoltageInfoForm()
            : this((LORBEREX.Engine.MC_Object)null)
        {
        }

        public PS_RatedBusVoltageInfoForm(LORBEREX.Engine.MC_Object mcobject)
        {
            InitializeComponent();
            InitializeComponentPost(true, mcobject);
        }
    }
}
