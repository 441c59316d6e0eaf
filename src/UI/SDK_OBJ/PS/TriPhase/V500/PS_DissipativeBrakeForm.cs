/*
 * Dialog with a single list control for a power stage's dissipative brake polarity. The
 * constructor builds the designer controls and hands the object to InitializeComponentPost.
 */
namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    using System.Windows.Forms;

    using LORBEREX.IDE;
    using LORBEREX.Engine;
    using LORBEREX.Utility;
    using LORBEREX.Engine.UI;
    using LORBEREX.Engine.UI.Controls;

    public partial class PS_DissipativeBrakeForm : MC_ParametersForm
    {
        public PS_DissipativeBrakeForm()
            : this(null)
        {
        }

        public PS_DissipativeBrakeForm(MC_Object mcobject)
        {
            InitializeComponent();
            this.InitializeComponentPost(true, mcobject);
        }
    }
}
