/*
 * Drives a parameters form for two analog-output DAC channels, each described by function, motor,
 * variable and pin parameters, which the designer controls bind to by name. UpdateForm picks one
 * of two modes by asking DAC_Tool.isDacEmulated whether the MCU part number and current reading
 * topology need an emulated DAC. In emulated mode it fills and selects the timer combo box, stores
 * the choice in "AO_DAC_Emulater_Timer", and labels each channel with the name
 * PerifUtils.DAC_FindChannelFromPin returns for the chosen timer and pin. In the other mode it
 * shows fixed CH1/CH2 captions, disables the DAC group when the comparator OCP on isG474 or isG431
 * parts already uses a DAC1 channel, and fills the per-motor OCP reference groups. InitForm must
 * run first so the pin lists and their change handlers are in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LORBEREX.Engine;
using static LORBEREX.Engine.MC_Base_Tools;
using LORBEREX.Engine.UI;


namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
    public partial class CS_AO_Form : MC_ParametersForm
    {
        /// <summary>
        /// Pin parameter lists for the two channels, found through the same names that
        /// mC_Ctrl_List1 and mC_Ctrl_List4 bind to; InitForm subscribes to their changes so the
        /// channel captions follow the chosen pin.
        /// </summary>
        private LORBEREX.Engine.MC_List ch_1_Pin;
        private LORBEREX.Engine.MC_List ch_2_Pin;

        /// <summary>
        /// With no object, InitForm, UpdateForm and the OCP methods all return early after their
        /// base calls.
        /// </summary>
        public CS_AO_Form() : this(null)
        {
        }

        /// <summary>
        /// MCU part number of the control stage, used as the key for the timer and pin-to-channel
        /// lookups; set in InitForm and read again in UpdateForm before the timer list is built.
        /// </summary>
        string pn = "";

        /// <summary>
        /// Designer controls must exist before InitializeComponentPost gets the object, so the
        /// order of these two calls matters.
        /// </summary>
        public CS_AO_Form(MC_Object mcobject)
        {
            InitializeComponent(); InitializeComponentPost(true, mcobject);
        }

        /// <summary>
        /// The base setup runs before the null check, so a form made without an object still gets
        /// it.
        /// </summary>
        protected override void InitForm()
        {
            base.InitForm();
            if (MCObject == null) return;

            // Lookup goes by parameter name, so renaming "AO - DAC_CH1 - Pin" or "AO - DAC_CH2 -
            // Pin" breaks both these lines and the designer bindings.
            ch_1_Pin = MCObject.CS.Params_Lookup("AO - DAC_CH1 - Pin").ToMCList();
            ch_2_Pin = MCObject.CS.Params_Lookup("AO - DAC_CH2 - Pin").ToMCList();

            ch_1_Pin.ValueParams_Changed += new MC_Var.MC_Changed(Pin_channel1_changed);
            ch_2_Pin.ValueParams_Changed += new MC_Var.MC_Changed(Pin_channel2_changed);

            // Set here so the pin handlers have a part number even if they fire before UpdateForm
            // has run.
            pn = (MCObject.CS as MC_ControlStage).mcu_new.pn;
        }

        /// <summary>
        /// Returns whether the DAC group may be enabled: false only on isG474 or isG431 parts when
        /// a hardware OCP comparator set to inverting-input mode 2 has DAC1_CH1 or DAC1_CH2 among
        /// its selected inverting-input pins.
        /// </summary>
        private bool G4_CanUse_DAC_Debug()
        {
            if (MCObject == null) return false;

            var cs = MCObject.CS as MC_ControlStage;
            bool dac_comp_pcf_g4_might_be_conflict = cs.mcu_new.isG474 || cs.mcu_new.isG431;

            // Any other MCU can always use the DAC here.
            if (!dac_comp_pcf_g4_might_be_conflict) return true;

            // A DUAL project keeps these settings under "M1 - " and "M2 - " names, so it takes the
            // per-motor branch below.
            bool isDUALCItest = cs.theMC_Project.Type == MC_Project.eType.DUAL;

            if (!isDUALCItest)
            {
                // If the mode is not 2 or hardware OCP is off, control falls through to the final
                // return true.
                if (cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 2)
                {
                    if (cs.Params_Lookup("AI - PCF - HW OCP").ToBoolean())
                    {
                        var ch = new List<string>();
                        ch.Add(cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
                        ch.Add(cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText);
                        ch.Add(cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText);

                        // Example: pins "DAC1_CH2", X and Y give false; three pins that are none
                        // of the two DAC1 names give true.
                        return !ch.Exists(el => el == "DAC1_CH1") && !ch.Exists(el => el == "DAC1_CH2");
                    }
                }
            }
            else
            {
                var isHwG4_M1 = cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 2;
                var isHwG4_M2 = cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() == 2;

                // Pins of both motors go into one list; when neither motor qualifies it stays
                // empty and the check below returns true.
                var ch = new List<string>();

                if (isHwG4_M1 && cs.Params_Lookup("M1 - AI - PCF - HW OCP").ToBoolean())
                {
                    ch.Add(cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
                    ch.Add(cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText);
                    ch.Add(cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText);
                }

                if (isHwG4_M2 && cs.Params_Lookup("M2 - AI - PCF - HW OCP").ToBoolean())
                {
                    ch.Add(cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText);
                    ch.Add(cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText);
                    ch.Add(cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText);
                }

                return !ch.Exists(el => el == "DAC1_CH1") && !ch.Exists(el => el == "DAC1_CH2");
            }

            return true;
        }

        /// <summary>
        /// Single-motor version of the OCP reference panel; it fills grp_M1_OCP under the same gate
        /// as G4_CanUse_DAC_Debug, so the panel shows exactly when that gate applies.
        /// </summary>
        private void DAC_OCP_info()
        {
            if (MCObject == null) return;

            var cs = MCObject.CS as MC_ControlStage;
            bool dac_comp_pcf_g4_might_be_conflict = cs.mcu_new.isG474 || cs.mcu_new.isG431;

            if (!dac_comp_pcf_g4_might_be_conflict ||
                !cs.Params_Lookup("AI - PCF - HW OCP").ToBoolean() ||
                cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() != 2)
            {
                grp_M1_OCP.Visible = false;
                return;
            }

            // Replaces the designer's "Motor 1" title; M1_DAC_OCP_info sets it back, so each
            // method sets its own title on every call.
            grp_M1_OCP.Text = "DAC OCP Voltage Reference";
            grp_M1_OCP.Visible = true;

            //canali
            lbl_M1_CH_U.Text = cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText;
            // The second column shows what DAC_Tool.G4_OCP_int_ext_pin returns for the selected
            // channel text.
            lbl_M1_CH_U_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_U.Text);

            // Topology here comes from this object's PS; the M1 and M2 versions read it from
            // MC_Chains[0] and MC_Chains[1].
            eCurrentReadingTopology cr_top_1 = (eCurrentReadingTopology)(MCObject.PS.Params_Lookup("Current reading topology").ToMCList().ToInt());

            // Three-shunt shows rows U, V and W; one-shunt relabels the first row CH_S and hides V
            // and W; ICS shows U and V and hides W. There is no default case, so any other value
            // leaves texts and visibility as the last call left them.
            switch (cr_top_1)
            {
                case eCurrentReadingTopology.THREE_SHUNT:
                    lbl_M1_CH_U_etichetta.Text = "CH_U";

                    lbl_M1_CH_V.Text = cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
                    lbl_M1_CH_W.Text = cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText;

                    lbl_M1_CH_V_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_V.Text);
                    lbl_M1_CH_W_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_W.Text);

                    view_v_w_channels_M1(true);
                    break;
                case eCurrentReadingTopology.ONE_SHUNT:
                    lbl_M1_CH_U_etichetta.Text = "CH_S";
                    view_v_w_channels_M1(false);
                    break;
                case eCurrentReadingTopology.ICS:
                    lbl_M1_CH_U_etichetta.Text = "CH_U";

                    lbl_M1_CH_V.Text = cs.Params_Lookup("AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
                    lbl_M1_CH_V_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_V.Text);

                    view_v_channels_M1(true);
                    view_w_channels_M1(false);
                    break;
            }
        }

        /// <summary>
        /// DUAL-project counterpart of DAC_OCP_info for motor 1, reading the "M1 - " parameters and
        /// chain 0.
        /// </summary>
        private void M1_DAC_OCP_info()
        {
            if (MCObject == null) return;

            var cs = MCObject.CS as MC_ControlStage;
            bool dac_comp_pcf_g4_might_be_conflict = cs.mcu_new.isG474 || cs.mcu_new.isG431;

            if (!dac_comp_pcf_g4_might_be_conflict ||
                !cs.Params_Lookup("M1 - AI - PCF - HW OCP").ToBoolean() ||
                cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() != 2)
            {
                grp_M1_OCP.Visible = false;
                return;
            }

            grp_M1_OCP.Text = "Motor 1 - DAC OCP Voltage Reference";
            grp_M1_OCP.Visible = true;

            //canali
            lbl_M1_CH_U.Text = cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText;
            lbl_M1_CH_U_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_U.Text);

            // Indexes MC_Chains[0] directly, so the project must have at least one chain.
            eCurrentReadingTopology cr_top_1 = (eCurrentReadingTopology)(MCObject.theMC_Project.MC_Chains[0].PS.Params_Lookup("Current reading topology").ToMCList().ToInt());

            switch (cr_top_1)
            {
                case eCurrentReadingTopology.THREE_SHUNT:
                    lbl_M1_CH_U_etichetta.Text = "CH_U";

                    lbl_M1_CH_V.Text = cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
                    lbl_M1_CH_W.Text = cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText;

                    lbl_M1_CH_V_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_V.Text);
                    lbl_M1_CH_W_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_W.Text);

                    view_v_w_channels_M1(true);
                    break;
                case eCurrentReadingTopology.ONE_SHUNT:
                    lbl_M1_CH_U_etichetta.Text = "CH_S";
                    view_v_w_channels_M1(false);
                    break;
                case eCurrentReadingTopology.ICS:
                    lbl_M1_CH_U_etichetta.Text = "CH_U";

                    lbl_M1_CH_V.Text = cs.Params_Lookup("M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
                    lbl_M1_CH_V_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M1_CH_V.Text);

                    view_v_channels_M1(true);
                    view_w_channels_M1(false);
                    break;
            }
        }

        /// <summary>
        /// Each view helper toggles the caption, channel and pin labels of one row together, so a
        /// row is never partly shown.
        /// </summary>
        private void view_v_channels_M1(bool value)
        {
            lbl_M1_CH_V_etichetta.Visible = value;
            lbl_M1_CH_V.Visible = value;
            lbl_M1_CH_V_pin.Visible = value;
        }
        private void view_w_channels_M1(bool value)
        {
            lbl_M1_CH_W_etichetta.Visible = value;
            lbl_M1_CH_W.Visible = value;
            lbl_M1_CH_W_pin.Visible = value;
        }
        private void view_v_channels_M2(bool value)
        {
            lbl_M2_CH_V_etichetta.Visible = value;
            lbl_M2_CH_V.Visible = value;
            lbl_M2_CH_V_pin.Visible = value;
        }
        private void view_w_channels_M2(bool value)
        {
            lbl_M2_CH_W_etichetta.Visible = value;
            lbl_M2_CH_W.Visible = value;
            lbl_M2_CH_W_pin.Visible = value;
        }
        private void view_v_w_channels_M1(bool value)
        {
            view_v_channels_M1(value);
            view_w_channels_M1(value);
        }
        private void view_v_w_channels_M2(bool value)
        {
            view_v_channels_M2(value);
            view_w_channels_M2(value);
        }

        /// <summary>
        /// Motor 2 version of the OCP panel; it reads the "M2 - " parameters and chain 1, and keeps
        /// grp_M2_OCP's designer title.
        /// </summary>
        private void M2_DAC_OCP_info()
        {
            if (MCObject == null) return;

            var cs = MCObject.CS as MC_ControlStage;
            bool dac_comp_pcf_g4_might_be_conflict = cs.mcu_new.isG474 || cs.mcu_new.isG431;

            if (!dac_comp_pcf_g4_might_be_conflict ||
                !cs.Params_Lookup("M2 - AI - PCF - HW OCP").ToBoolean() ||
                cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input").ToInt() != 2)
            {
                grp_M2_OCP.Visible = false;
                return;
            }

            grp_M2_OCP.Visible = true;

            //canali
            lbl_M2_CH_U.Text = cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input").ToMCList().SelectedText;
            lbl_M2_CH_U_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M2_CH_U.Text);

            // Indexes MC_Chains[1], so this path needs a second chain; UpdateForm calls it only
            // for DUAL projects.
            eCurrentReadingTopology cr_top_2 = (eCurrentReadingTopology)(MCObject.theMC_Project.MC_Chains[1].PS.Params_Lookup("Current reading topology").ToMCList().ToInt());

            switch (cr_top_2)
            {
                case eCurrentReadingTopology.THREE_SHUNT:
                    lbl_M2_CH_U_etichetta.Text = "CH_U";

                    lbl_M2_CH_V.Text = cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
                    lbl_M2_CH_W.Text = cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W").ToMCList().SelectedText;

                    lbl_M2_CH_V_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M2_CH_V.Text);
                    lbl_M2_CH_W_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M2_CH_W.Text);

                    view_v_w_channels_M2(true);
                    break;
                case eCurrentReadingTopology.ONE_SHUNT:
                    lbl_M2_CH_U_etichetta.Text = "CH_S";
                    view_v_w_channels_M2(false);
                    break;
                case eCurrentReadingTopology.ICS:
                    lbl_M2_CH_U_etichetta.Text = "CH_U";

                    lbl_M2_CH_V.Text = cs.Params_Lookup("M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase V").ToMCList().SelectedText;
                    lbl_M2_CH_V_pin.Text = DAC_Tool.G4_OCP_int_ext_pin(lbl_M2_CH_V.Text);

                    view_v_channels_M2(true);
                    view_w_channels_M2(false);
                    break;
            }
        }

        /// <summary>
        /// Refreshes the form from the current parameters; both branches set the visibility of the
        /// timer panel and the OCP groups, so switching modes does not leave stale panels.
        /// </summary>
        public override void UpdateForm()
        {
            base.UpdateForm();
            if (MCObject == null) return;

            eTypeSensor spd_src = (eTypeSensor)MCObject.DM.Params_Lookup("Main - Sensor selection").ToInt();
            eTypeSensor speed_aux;
            if (!MCObject.DM.Params_Lookup("Aux - Enable auxiliary sensor").ToBoolean()) speed_aux = (eTypeSensor)(-1);
            else speed_aux = (eTypeSensor)MCObject.DM.Params_Lookup("Aux - Sensor selection").ToInt();

            // This topology comes from SelectedTag, while the OCP methods cast ToInt of the same
            // list.
            eCurrentReadingTopology CurrentReadingTopology = (eCurrentReadingTopology)(MCObject.PS.Params_Lookup("Current reading topology").ToMCList().SelectedTag);

            string prefix_motor = "";

            // With one motor the DIO names have no prefix; otherwise the motor chosen for DAC
            // channel 1 picks it, e.g. "M2" reads "M2 - DIO - HIT - Timer" and any other text
            // reads "M1 - ".
            if (MCObject.theMC_Project.NumMotors == 1)
            {
                prefix_motor = "";
            }
            else
            {
                if (MCObject.CS.Params_Lookup("AO - DAC_CH1 - Motor").ToMCList().SelectedText == "M2")
                    prefix_motor = "M2 - ";
                else
                    prefix_motor = "M1 - ";
            }

            int HITiD = MCObject.CS.Params_Lookup(prefix_motor + "DIO - HIT - Timer").ToMCList().SelectedTag;
            int EITiD = MCObject.CS.Params_Lookup(prefix_motor + "DIO - EIT - Timer").ToMCList().SelectedTag;

            // Emulated mode shows the timer picker and hides both OCP groups.
            if (MC_Base_Tools.DAC_Tool.isDacEmulated((MCObject.CS as MC_ControlStage).mcu_new.pn, CurrentReadingTopology))
            {
                groupBox1.Text = "DAC Functionality EMULATED using";
                pnlTimer.Visible = true;

                grp_M1_OCP.Visible = false;
                grp_M2_OCP.Visible = false;

                var selectedEmTimer = MCObject.CS.Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().SelectedText;

                pn = (MCObject.CS as MC_ControlStage).mcu_new.pn;
                List<string> timerList = LORBEREX.Engine.Periph.PerifUtils.GetDAC_EmulatedTimers(pn, CurrentReadingTopology);

                // The list is rebound only when it differs, so an unchanged list keeps the current
                // selection; the flag keeps the change event from storing a timer while the items
                // are swapped.
                if (!EqualsAll(timerList, cmbDACTimer.Items.Cast<string>().Select(item => item.ToString()).ToList()))
                {
                    dataSourceChanged = true;
                    cmbDACTimer.DataSource = timerList;
                    dataSourceChanged = false;
                }

                // A stored timer is kept only if the current list offers it; otherwise the part's
                // default timer for this topology is selected.
                if (!string.IsNullOrEmpty(selectedEmTimer) && cmbDACTimer.Items.Contains(selectedEmTimer))
                {
                    cmbDACTimer.SelectedItem = selectedEmTimer;
                }
                else
                {
                    cmbDACTimer.SelectedItem = LORBEREX.Engine.Periph.PerifUtils.GetDAC_EmulatedTimersDefault(pn, CurrentReadingTopology);
                    MCObject.CS.Params_Lookup("AO_DAC_Emulater_Timer").ToMCList().InitializeIfNeed(new int[] { LORBEREX.Engine.Periph.EnumsUtils.getTIMER_ID(selectedEmTimer) }, new string[] { selectedEmTimer }, 0, -1);
                }

                // Called by hand so the timer now shown is written back to the parameter even when
                // the selection did not change and no event fired.
                this.cmbDACTimer_SelectedIndexChanged(null, null);

                // Channel names depend on the selected timer, so they are refreshed after it is
                // settled.
                updateChannels();
            }
            else
            {
                pnlTimer.Visible = false;

                // The whole DAC group is disabled while the OCP comparator holds a DAC1 channel,
                // as checked by G4_CanUse_DAC_Debug.
                groupBox1.Enabled = G4_CanUse_DAC_Debug();

                groupBox1.Text = "DAC";

                // Fixed captions replace the channel names that emulated mode writes into the same
                // text controls.
                mCtrl_List1.TextCtrl.Text = "CH1";
                mC_Ctrl_List2.TextCtrl.Text = "CH2";

                SetTitle("");

                // DUAL projects fill both motor groups; other projects fill the first group
                // through DAC_OCP_info and always hide the second.
                if (MCObject.theMC_Project.Type == MC_Project.eType.DUAL)
                {
                    M1_DAC_OCP_info();
                    M2_DAC_OCP_info();
                }
                else
                {
                    DAC_OCP_info();
                    grp_M2_OCP.Visible = false;
                }
            }
        }

        /// <summary>
        /// False when either list is null or the counts differ; otherwise equal only if items match
        /// in the same order, so ["A","B"] against ["B","A"] counts as changed.
        /// </summary>
        private bool EqualsAll(List<string> a, List<string> b)
        {
            if (a == null || b == null || a.Count != b.Count)
                return false;
            return a.SequenceEqual(b);
        }

        /// <summary>
        /// True only while UpdateForm assigns cmbDACTimer.DataSource; it stops the handler below
        /// from storing the passing selections.
        /// </summary>
        private bool dataSourceChanged = false;
        private void cmbDACTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dataSourceChanged)
            {
                // Ignora l'evento se ci troviamo nel mezzo di una modifica della DataSource
                return;
            }

            // An empty combo box gives null, which is passed on unchanged to the timer-ID lookup
            // and the stored list.
            var selectedEmTimer = cmbDACTimer.SelectedItem?.ToString();

            MCObject.CS.Params_Lookup("AO_DAC_Emulater_Timer").ToMCList()
                .InitializeIfNeedPersistent(new int[] { LORBEREX.Engine.Periph.EnumsUtils.getTIMER_ID(selectedEmTimer) }, new string[] { selectedEmTimer }, 0, -1);
        }

        /// <summary>
        /// Default arguments let updateChannels call this with no arguments; it also runs as the
        /// ValueParams_Changed handler of ch_1_Pin. The caption is the channel that
        /// DAC_FindChannelFromPin finds for the part number, selected timer and selected pin.
        /// </summary>
        private void Pin_channel1_changed(LORBEREX.Engine.MC_Var sender = null, LORBEREX.Engine.MC_Var.eChangedWhat what = LORBEREX.Engine.MC_Var.eChangedWhat.All)
        {
            var ch = "";
            var selectedEmTimer = cmbDACTimer.SelectedItem?.ToString();
            var selectedPin = ch_1_Pin?.SelectedText;

            ch = LORBEREX.Engine.Periph.PerifUtils.DAC_FindChannelFromPin(pn, selectedEmTimer, selectedPin);

            mCtrl_List1.TextCtrl.Text = ch;
        }
        /// <summary>
        /// Same as the channel 1 handler, but uses ch_2_Pin and writes into the channel 2 function
        /// control.
        /// </summary>
        private void Pin_channel2_changed(LORBEREX.Engine.MC_Var sender = null, LORBEREX.Engine.MC_Var.eChangedWhat what = LORBEREX.Engine.MC_Var.eChangedWhat.All)
        {
            var ch = "";
            var selectedEmTimer = cmbDACTimer.SelectedItem?.ToString();
            var selectedPin = ch_2_Pin?.SelectedText;

            ch = LORBEREX.Engine.Periph.PerifUtils.DAC_FindChannelFromPin(pn, selectedEmTimer, selectedPin);

            mC_Ctrl_List2.TextCtrl.Text = ch;
        }
        /// <summary>
        /// Refreshes both channel captions after a timer change, since neither pin handler fires
        /// then.
        /// </summary>
        private void updateChannels()
        {
            Pin_channel1_changed();
            Pin_channel2_changed();
        }
    }
}
