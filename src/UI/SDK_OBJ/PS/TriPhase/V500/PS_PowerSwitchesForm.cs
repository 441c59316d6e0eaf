/*
 * Parameter form that builds its designer controls and then calls InitializeComponentPost with the
 * given object, which may be null.
 */
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;

namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public partial class PS_PowerSwitchesForm : MC_ParametersForm
    {
        public PS_PowerSwitchesForm() : this(null) {}
        public PS_PowerSwitchesForm(MC_Object mcobject)
        {
            InitializeComponent();
            InitializeComponentPost(true, mcobject);
        }
    }
}
