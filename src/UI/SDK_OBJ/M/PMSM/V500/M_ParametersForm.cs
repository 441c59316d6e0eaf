/*
 * Edits a motor object's parameters on two tabs, Motor and Sensors, built by the designer partial.
 * The constructor builds the controls, passes the object to the base class's
 * InitializeComponentPost, and then listens for changes to the magnetic-structure list. When the
 * form is shown, it selects the requested tab and sets inductance visibility. UpdateForm ties the
 * sensor fields' enable state to the two sensor checkboxes, and hides inertia and friction when
 * the chain's SpeedCtrl_Manual_editing parameter is true.
 */
using System;
using System.Windows.Forms;

using LORBEREX.Utility;

namespace LORBEREX.UI.SDK_OBJ.M.PMSM.V500
{
    /// <summary>
    /// Motor Parameters Form
    /// </summary>
    public partial class M_ParametersForm : LORBEREX.Engine.UI.MC_ParametersForm
    {
        bool _showSensor;
        public M_ParametersForm()
            : this(null)
        {
        }
        public bool showSensor
        {
            get
            {
                return _showSensor;
            }
            set
            {
                _showSensor = value;
                // Setting the property selects the tab at once, even while the form is hidden; the
                // Shown handler applies it again.
                showTab();
            }
        }
        private void showTab()
        {
            // Index 1 is the Sensors page and index 0 is the Motor page, following the order they
            // were added to tabMotor.
            if (showSensor == true)
            {
                tabMotor.SelectTab(1);
            }
            else
            {
                tabMotor.SelectTab(0);
            }
            // Mono leaves the page shown before visible when the tab is selected while the form is hidden.
            foreach (System.Windows.Forms.TabPage page in tabMotor.TabPages) { if (page == tabMotor.SelectedTab) page.Show(); else page.Hide(); }
        }
        public M_ParametersForm(LORBEREX.Engine.MC_Object mcobject)
        {
            // This must run before InitializeComponentPost, because the designer controls must
            // already exist.
            InitializeComponent();

            InitializeComponentPost(true, mcobject);

            this.m_MagneticStructure.Value_Changed += MagneticStructure_Changed;
        }
        private void MagneticStructure_Changed(LORBEREX.Engine.MC_Var sender)
        {
            updateLd_Lq_Ls_Ctrl();
        }
        private void updateLd_Lq_Ls_Ctrl()
        {
            // The variable is null until a binding is set, so nothing changes here until then.
            if(m_MagneticStructure.MC_Variable!=null)
            {
                // True shows the Ld/Lq pair and the ratio and hides Ls; false does the reverse.
                pnl_Ld_Lq.Visible = this.m_MagneticStructure.MC_Variable.ToBoolean();
                mLs.Visible = !this.m_MagneticStructure.MC_Variable.ToBoolean();
                mLd_LqRatio.Visible = this.m_MagneticStructure.MC_Variable.ToBoolean();
            }
            
        }
        public override void UpdateForm()
        {
            base.UpdateForm();

            if (this.MCObject != null)
            {
                lq.Enabled = false;

                mC_Ctrl_Int2.MC_Variable.Enable = chk_hallSensor.MC_Variable.ToBoolean();

                mCtrl_List1.MC_Variable.Enable =
                    chk_hallSensor.Value;

                mC_Ctrl_Int1.MC_Variable.Enable = 
                    chk_quadratureEncoder.Value;

                if (this.MCObject.Chain.DM.Params_Lookup("SpeedCtrl_Manual_editing", false).ToBoolean())
                {
                    inertiaCtrl.Visible = false;
                    frictionCtrl.Visible = false;
                } 
                else 
                {
                    inertiaCtrl.Visible = true;
                    frictionCtrl.Visible = true;
                }
            }
        }

        private void btnSaveParameters_Click(object sender, EventArgs e)
        {
            SaveMotorEvent.SaveMotorCmdEvent(this.MCObject.M.UID); 
        }

        private void M_ParametersForm_Shown(object sender, EventArgs e)
        {
            updateView();
        }
        private void updateView()
        {
            // The tab is chosen first, then the inductance controls are shown or hidden to match
            // the magnetic structure.
            showTab();
            updateLd_Lq_Ls_Ctrl();
        }
    }
}
