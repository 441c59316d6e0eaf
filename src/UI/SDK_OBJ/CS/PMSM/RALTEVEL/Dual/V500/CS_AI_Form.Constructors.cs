using LORBEREX.Engine;
using LORBEREX.Engine.UI;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {
        private MC_Var M1_CRT;
        private MC_Var M2_CRT;
        private MC_Var M0_PCF_SharedResource;
        private MC_Var M1_PCF_HW_OCP;
        private MC_Var M2_PCF_HW_OCP;
        private MC_Var M1_PCF_PRO_OCU;
        private MC_Var M2_PCF_PRO_OCU;
        /// <summary>
        /// Each inverting-input list comes with two thresholds under the same prefix. M1 and M2
        /// have a current threshold and a comparator one; M0 has a voltage threshold and a
        /// comparator one.
        /// </summary>
        private MC_List M1_PCF_PRO_InvInput;
        private MC_Double M1_PCF_PRO_InvInput_CurrTh;
        private MC_Double M1_PCF_PRO_InvInput_CompInvTh;
        private MC_List M2_PCF_PRO_InvInput;
        private MC_Double M2_PCF_PRO_InvInput_CurrTh;
        private MC_Double M2_PCF_PRO_InvInput_CompInvTh;
        private MC_List M0_BVF_PRO_InvInput;
        private MC_Double M0_BVF_PRO_InvInput_VoltTh;
        private MC_Double M0_BVF_PRO_InvInput_CompInvTh;
        private bool M1_local_changing = false;
        private bool M2_local_changing = false;
        private IDE.ToolForm_Calc_AmplifyingNetworkGain mAGainFrm = null;
        private IDE.ToolForm_Calc_AmplifyingNetworkGain.InputType mAGainInput;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parameterless constructor passes null, so the form can be built without a parameter
        /// object.
        /// </summary>
        public CS_AI_Form()
            : this(null)
        {
        }
        /// <summary>
        /// mcobject reaches InitializeComponentPost unchecked, and null arrives here from the
        /// parameterless constructor.
        /// </summary>
        public CS_AI_Form(MC_Object mcobject)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the designer-created controls.
            InitializeComponentPost(true, mcobject);
        }
    }
}
