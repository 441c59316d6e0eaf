/*
 * Parameter form for a three-phase power stage's over-current protection settings, with an
 * expanded and a compressed layout. updateControlExpanded resizes the group box, moves panel3 and
 * the toggle button, and shows or hides the offset and disabling-network controls. It runs when
 * the form is shown, when the toggle is clicked, when the comparator threshold changes and when a
 * combo entry is picked. UpdateForm chooses, by the isSTSPINF0x flag, between the spin threshold
 * control and a three-entry combo. Picking a combo entry writes the matching threshold back to the
 * parameter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.Engine.SDK_V501;

namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public partial class PS_OverCurrentProtectionForm : MC_ParametersForm
    {
        #region Private Refs
        /// <summary>
        /// Added to the group box height to get the form height: expanded 265 + 100 = 365,
        /// compressed 185 + 100 = 285.
        /// </summary>
        private const Int32 formHeightDifference = 100;
        private int maxGroupHeight = 265;
        private int minGroupHeight = 185;
        private Boolean _OCP_expanded;
        
        /// <summary>
        /// The backing field starts false, so the first layout pass on Shown is compressed even
        /// though the designer sets the button to EXPANDED.
        /// </summary>
        private bool OCP_expanded {
            get { return _OCP_expanded; }
            set { _OCP_expanded = value; updateControlExpanded(); }
        }
        #endregion

        #region Constructor
        public PS_OverCurrentProtectionForm() : this(null) { }
        public PS_OverCurrentProtectionForm(MC_Object mcobject)
        {
            InitializeComponent();
	        InitializeComponentPost(true, mcobject);
            mCtrl_OCP_ComparatorThreshold.Value_Changed += onComparatorThreshold_changeValue;
        }
        #endregion

        #region Private Methods
        private void onComparatorThreshold_changeValue(MC_Var mcvar) {
            updateControlExpanded();
        }

        private void updateControlExpanded() {
            if (OCP_expanded)
            {
                btn_expanded.state = ExpandedButton.STATE.EXPANDED;
                groupBox1.Height = maxGroupHeight;
                panel3.Location = new Point(4, 85);
                btn_expanded.Location = new Point(355, 230);
            }
            else
            {
                btn_expanded.state = ExpandedButton.STATE.COMPRESSED;
                groupBox1.Height = minGroupHeight;
                panel3.Location = new Point(4, 57);
                btn_expanded.Location = new Point(355, 155);
            }

            // In the compressed layout panel3 has moved up to y = 57, into the space these hidden
            // controls leave.
            mCtrl_OCP_networkOffset.Visible = OCP_expanded;
            mCtrl_OCP_disablingNetworkCheck.Visible = OCP_expanded;
            mCtrl_OCP_disablingNetwork.Visible = OCP_expanded;
            this.Height = groupBox1.Height + formHeightDifference;
        }

        #endregion

        #region Event Handler Methods
        private void PS_OverCurrentProtectionForm_Shown(object sender, EventArgs e)
        {
            updateControlExpanded();
        }

        private void btn_expanded_Click(object sender, EventArgs e)
        {
            OCP_expanded = !OCP_expanded;
        }
        #endregion

        #region Public Methods
        public override void UpdateForm()
        {
            base.UpdateForm();
            // PARAMETERS
            if (MCObject != null)
            {
                (MCObject.Chain.PS as MC_PS_TriPhase).STSPIN32F0_OCComparator_check();
                if ((MCObject.CS as MC_ControlStage).mcu_new.isSTSPINF0x)
                {
                    panel1.Visible = false;
                    panel2.Visible = true;
                    // The stored value is sorted into one of three ranges: below 0.25 gives index
                    // 0, 0.25 up to but not including 0.5 gives index 1, anything else gives index
                    // 2. For example, 0.3 gives index 1.
                    double value = ((MC_Double)MCObject.Params_Lookup("Comparator threshold")).ToDouble();
                    int comboBoxIndex = 0;
                    if (value < 0.25)
                        comboBoxIndex = 0;
                    else if (value < 0.5)
                        comboBoxIndex = 1;
                    else
                        comboBoxIndex = 2;

                    // If this changes the index, WinForms raises SelectedIndexChanged, which
                    // writes that entry's value back. So a stored 0.3 becomes 0.25.
                    cmbSpin_comp_threshold.SelectedIndex = comboBoxIndex;
                    // On this path polarity 0 is replaced by 1, and the list below is disabled so
                    // the user cannot set it back.
                    if (MCObject.Params_Lookup("Over-current feedback signal polarity").ToInt() == 0)
                    {
                        // 0 -->Low ; 1 -->High
                        MCObject.Params_Lookup("Over-current feedback signal polarity").ToMCList().Value = 1;
                    }
                    mCtrl_List1.Enabled = false;
                }
                else
                {
                    panel1.Visible = true;
                    panel2.Visible = false;
                    mCtrl_List1.Enabled = true;
                }
            }
        }

        #endregion

        private void cmbSpin_comp_threshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same flag check as UpdateForm, so the combo writes only when its panel is the
            // one in use.
            if (MCObject != null && (MCObject.CS as MC_ControlStage).mcu_new.isSTSPINF0x)
            { 
                // Index 0 maps to 0.1, index 1 to 0.25 and index 2 to 0.5. An index of -1 (no
                // selection) also maps to 0.1 because of the < 1 test.
                mCtrl_OCP_ComparatorThreshold.MC_Variable.DirectValue = cmbSpin_comp_threshold.SelectedIndex < 1 ? 0.1 : ((cmbSpin_comp_threshold.SelectedIndex == 1) ? 0.25 : 0.5);                
                MCObject.Params_Check();
                if (mCtrl_Float3.MC_Variable.ReadOnly)
                {
                    mCtrl_Float3.MC_Variable.ReadOnly = true;
                }
                updateControlExpanded();
            }
        }




    }
}
