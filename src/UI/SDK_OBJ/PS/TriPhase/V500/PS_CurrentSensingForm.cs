/*
 * Dialog that edits a power stage's current-sensing settings: reading topology, sensor gain, shunt
 * value, on-board amplification and the amplifying network gain. The constructor builds the
 * designer controls, passes the object to InitializeComponentPost, and then hooks the
 * amplification checkbox and the topology list. A topology change is pushed to the data model's
 * freeRTOS part, and then the same logic as a checkbox toggle runs. The Calculate button opens a
 * gain calculator seeded from stored parameters and writes the results back only on OK. UpdateForm
 * reruns the chain calculation and shows the resulting maximum readable current.
 */
namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    using System;
    using System.Windows.Forms;

    using LORBEREX.IDE;
    using LORBEREX.Engine;
    using LORBEREX.Utility;
    using LORBEREX.Engine.UI;
    using LORBEREX.Engine.UI.Controls;

    public partial class PS_CurrentSensingForm : MC_ParametersForm
    {
        /// <summary>
        /// Chains to the main constructor with a null object.
        /// </summary>
        public PS_CurrentSensingForm()
            : this(null)
        {
        }

        public PS_CurrentSensingForm(MC_Object mcobject)
        {
            InitializeComponent();
            this.InitializeComponentPost(true, mcobject);

            // Handlers are attached after InitializeComponentPost, so they are not wired while
            // that call runs.
            mCtrl_Bool1.Value_Changed += AmplifyingNetworkGain_Enable;
            m_CurrentReadingTopology.Value_Changed += CurrentReadingTopology_Changed;

        }

        /// <summary>
        /// Called on checkbox toggles and after every topology change, so it also serves to refresh
        /// the button state.
        /// </summary>
        private void AmplifyingNetworkGain_Enable(MC_Var sender)
        {
            eCurrentReadingTopology theTopology = (eCurrentReadingTopology)m_CurrentReadingTopology.MC_Variable.ToMCList().SelectedTag;

            // The warning is logged on every call while the topology is THREE_SHUNT or ICS,
            // including plain checkbox toggles.
            if ((theTopology == eCurrentReadingTopology.THREE_SHUNT) || (theTopology == eCurrentReadingTopology.ICS))
            {
                MC_Log.warningLog("The Current Reading Topology was changed. Please, check all values in the 'Analog Input and Protection' section", BaseLink.emptyLink);
            }

            // Both conditions must hold. With THREE_SHUNT and the box checked, the button is
            // enabled. With SENSORLESS, it is disabled whatever the checkbox says.
            btnAmplifyingNetworkGainCalculate.Enabled = (m_CurrentReadingTopology.MC_Variable.ToMCList().SelectedTag != (int)eCurrentReadingTopology.SENSORLESS) && mCtrl_Bool1.MC_Variable.ToBoolean();
            return;
        }

        private void CurrentReadingTopology_Changed(MC_Var sender)
        {
            // The selected tag is cast to the enum and then turned into its string form for the
            // RTOS settings, keyed by the current MCU part number.
            eCurrentReadingTopology topology = (eCurrentReadingTopology)m_CurrentReadingTopology.MC_Variable.ToMCList().SelectedTag;
            (MCObject.DM as LORBEREX.Engine.SDK_V501.MC_DM_PMSM).freeRTOS.on_currentReadingTopology_changed(
                (MCObject.CS as MC_ControlStage).mcu_new.pn, 
                Utils.current_sensing_str(topology)
                );

            // Rerunning the enable logic keeps the Calculate button in step with the new topology.
            AmplifyingNetworkGain_Enable(sender);
            return;
        }

        private void btnAmplifyingNetworkGainCalculate_Click(object sender, EventArgs e)
        {
            //IMPORTANT to manage the Environment.CurrentDirectory otherwise 
            //the AFN .txt file is saved on the WB installation folder.
            string Old_CurrentDirectory = System.Environment.CurrentDirectory;

            // The using block disposes the calculator dialog even when it is cancelled.
            using (ToolForm_Calc_AmplifyingNetworkGain AFN = new ToolForm_Calc_AmplifyingNetworkGain(
                "",
                ""
                ))
            {
                // InputType is a struct declared without new, so every field must be assigned
                // before it is passed to AFN.Input.
                ToolForm_Calc_AmplifyingNetworkGain.InputType input;
                input.Imax = MCObject.PS.Params_LookupWithException("SettParamGain - Input - Imax").ToDouble();
                input.Vm = MCObject.PS.Params_LookupWithException("SettParamGain - Input - Vm").ToDouble();
                input.Prating = MCObject.PS.Params_LookupWithException("SettParamGain - Input - Prating").ToDouble();
                // The MCU supply voltage comes from the control stage's MCU, not from a stored
                // parameter.
                input.Vmcu = (MCObject.CS as MC_ControlStage).mcu_new.supplyVoltage;
                input.R1 = MCObject.PS.Params_LookupWithException("SettParamGain - Input - R1").ToDouble();
                input.R2 = MCObject.PS.Params_LookupWithException("SettParamGain - Input - R2").ToDouble();
                input.R3 = MCObject.PS.Params_LookupWithException("SettParamGain - Input - R3").ToDouble();
                input.R4 = MCObject.PS.Params_LookupWithException("SettParamGain - Input - R4").ToDouble();
                input.R5 = MCObject.PS.Params_LookupWithException("SettParamGain - Input - R5").ToDouble();
                input.R3using = MCObject.PS.Params_LookupWithException("SettParamGain - Input - R3using").ToBoolean();
                input.R4R5fixed = false;
                // The shunt value is taken from the form's own control, so unsaved edits are used.
                input.Rshunt = mCtrl_Float2.MC_Variable.ToDouble();

                AFN.Input = input;

                // Falls back to "afn_export" when there is no object or project.
                AFN.Filename = MCObject != null && MCObject.theMC_Project != null ? MCObject.theMC_Project.afnFileName : "afn_export";

                // Parameters change only on OK. Cancelling leaves every stored value untouched.
                if (AFN.ShowDialog() == DialogResult.OK)
                {
                    MCObject.Params_LookupWithException("SettParamGain - Input - Imax").DirectValue = AFN.Input.Imax;
                    MCObject.Params_LookupWithException("SettParamGain - Input - Vm").DirectValue = AFN.Input.Vm;
                    MCObject.Params_LookupWithException("SettParamGain - Input - Prating").DirectValue = AFN.Input.Prating;
                    MCObject.Params_LookupWithException("SettParamGain - Input - R1").DirectValue = AFN.Input.R1;
                    MCObject.Params_LookupWithException("SettParamGain - Input - R2").DirectValue = AFN.Input.R2;
                    MCObject.Params_LookupWithException("SettParamGain - Input - R3").DirectValue = AFN.Input.R3;
                    MCObject.Params_LookupWithException("SettParamGain - Input - R4").DirectValue = AFN.Input.R4;
                    MCObject.Params_LookupWithException("SettParamGain - Input - R5").DirectValue = AFN.Input.R5;
                    MCObject.Params_LookupWithException("SettParamGain - Input - R3using").DirectValue = AFN.Input.R3using;
                    MCObject.Params_LookupWithException("SettParamGain - Input - R4R5fixed").DirectValue = AFN.Input.R4R5fixed;
                    // The shunt value is written back under the same name that mCtrl_Float2 binds
                    // to.
                    MCObject.Params_LookupWithException("Shunt resistor(s) value").DirectValue = AFN.Input.Rshunt;

                    // The computed overall gain goes into the amplifying network gain control.
                    mCtrl_Float3.MC_Variable.DirectValue = AFN.Output.OverallGain;


                }
            }

            //IMPORTANT
            System.Environment.CurrentDirectory = Old_CurrentDirectory;

            return;
        }

        /// <summary>
        /// When there is no object or chain, the label keeps its previous text, initially "label1".
        /// Otherwise a result of 12.5 is shown as "12.500 A".
        /// </summary>
        public override void UpdateForm()
        {
            base.UpdateForm();

            if (MCObject != null && MCObject.Chain != null)
            {
                MCObject.Chain.Calculate(null, MC_Var.eChangedWhat.DataValue);

                lblMaxReadbleCurrent.Text = MCObject.Chain.MaxReadbleCurrent.ToString("#0.000") + " A";
            }
        }
    }
}
