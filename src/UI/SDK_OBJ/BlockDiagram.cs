/*
 * Runs a block-diagram page: stacked transparent picture layers with buttons, check boxes and a
 * context menu over them, each one opening a parameter form or switching a hardware option. The
 * constructor fills the form dictionary frms, then tags the buttons and wires their clicks to
 * those entries, and nests the picture boxes into one stack. Load binds the over-current check box
 * to a variable found in ps. UpdateControls copies model values into the check boxes, enables the
 * matching buttons, reloads every layer image and refreshes the header labels. The check box
 * handlers write into ps or dm and then call UpdateControls, and Key_Click maps short codes to
 * forms so buttons, menu items and labels share one way in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Utility;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.Engine;
using LORBEREX.UI.SDK_OBJ.CS_PMSM_RALTEVEL_Single_V500;
using LORBEREX.Properties;

namespace LORBEREX.UI.SDK_OBJ
{
    public partial class BlockDiagram : LORBEREX.Engine.UI.MC_ParametersControl
    {
 
        /// <summary>
        /// Source of the file paths for the layer images; UpdateControls passes each path straight
        /// to Image.FromFile.
        /// </summary>
        private Block_Diagram bg = new Block_Diagram();

        /// <summary>
        /// Bound controls that BlockDiagram_Load links to variables and subscribes to. The
        /// constructor puts exactly one entry here, the over-current enable box.
        /// </summary>
        private List<MC_Ctrl_Var> mMCControls = new List<MC_Ctrl_Var>();

        /// <summary>
        /// Kept at 1 or 2 only. It decides whether the PFC and AC input forms exist, whether their
        /// buttons work, and how the motor number label is shown.
        /// </summary>
        private int numMotor;
        /// <summary>
        /// Picks the single or dual variants of the AI and DIO forms, the MCU dialog count, and the
        /// drive management UID used by the FreeRTOS dialog.
        /// </summary>
        private bool singleDrive;
        /// <summary>
        /// One shared instance for the U, V and W driver buttons. Each click sets its Driver before
        /// the form opens, so the same form shows whichever phase was clicked.
        /// </summary>
        LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_DrivingSignalsPolarityForm mDrivingSignalsPolarityForm;

        /// <summary>
        /// Per-item state of the MCU dialog. It is handed to the dialog on each open and replaced
        /// only when the dialog returns OK, so a cancelled dialog keeps the earlier state.
        /// </summary>
        Dictionary<string, bool> mcuStateDic = new Dictionary<string, bool>();

        /// <summary>
        /// single hides the motor number label and selects the single-drive form variants.
        /// _numMotor is clamped, so 2 stays 2 and any other value, such as 0 or 3, becomes 1.
        /// </summary>
        public BlockDiagram(bool single, int _numMotor)
        {
            InitializeComponent();
            PostInit();
            singleDrive = single;
            // numMotor and singleDrive must be set before initForm, because initForm reads both to
            // decide which forms to create.
            numMotor = _numMotor == 2 ? 2 : 1;

            // Nests the full-size, docked, transparent picture boxes inside one another, with
            // pic_input_stage at the bottom and pic_cnn_analog at the top. WinForms draws a
            // transparent control over its parent, so the five images blend into one diagram. The
            // motor number label sits on the topmost layer.
            pic_cnn_analog.Controls.Add(lbl_motor_num);
            pic_cnn_spd.Controls.Add(pic_cnn_analog);
            pic_cnn_OCP.Controls.Add(pic_cnn_spd);
            pic_cnn_top.Controls.Add(pic_cnn_OCP);
            pic_input_stage.Controls.Add(pic_cnn_top);

            toolTip1.SetToolTip(picInfo, notSupported_inSDK.PFC.tooltip);

            // Must run before initializaButtons, because button_tag_setting indexes frms and would
            // throw if the dictionary were not filled yet.
            initForm(numMotor);

            mMCControls.Clear();
            // This list is read later by BlockDiagram_Load. Until Load binds the control, its
            // MC_Variable stays null, and UpdateControls returns early.
            mMCControls.Add(mCtrl_Bool_OverCurrentProtectionEnable);
            initializaButtons();

            initLabelMotor(single);
            // The handler fires for every saved motor; on_MotorSaved_Event keeps only the events
            // whose param2 matches this page's m.UID.
            Saved_Motor_Event.Event += on_MotorSaved_Event;
        }

        /// <summary>
        /// For one motor, the label is shifted left by two pixels: X 766 from the designer becomes
        /// 764. Its Click goes to Btn_motor_Click, which sees a Label sender and opens the motor
        /// form without the sensor part.
        /// </summary>
        private void initLabelMotor(bool single)
        {
            lbl_motor_num.BackColor = Color.Transparent;
            lbl_motor_num.Visible = !single;
            lbl_motor_num.Text = numMotor.ToString();

            if (numMotor == 1){ lbl_motor_num.Location = new Point(lbl_motor_num.Location.X - 2, lbl_motor_num.Location.Y); }

            lbl_motor_num.Click += Btn_motor_Click;
        }

        private void on_MotorSaved_Event(object sender, MotorEventArgs e) {
            // Ignores saves that belong to another motor and copies the board name from param1.
            // The header label changes on the next updateHwInfo call.
            if (e.param2 != m.UID) { return; }
            m.boardName = e.param1;
        }

        void initializaButtons()
        {
            // The bool in each pair is passed to setButtonTransparent along with the top picture
            // layer. Only btn_motor and btn_motor_sensor pass true.
            List<KeyValuePair<Button, bool>> buttonInfo = new List<KeyValuePair<Button, bool>>()
            {
                new KeyValuePair<Button, bool>(Button_InrushCurrentLimiter, false),
                new KeyValuePair<Button, bool>(Button_PowerSwitches, false),
                new KeyValuePair<Button, bool>(Button_UDrivingSignalsPolarity, false),
                new KeyValuePair<Button, bool>(Button_VDrivingSignalsPolarity, false),
                new KeyValuePair<Button, bool>(Button_WDrivingSignalsPolarity, false),
                new KeyValuePair<Button, bool>(btn_ACInputInfo, false),
                new KeyValuePair<Button, bool>(Button_PFC, false),
                new KeyValuePair<Button, bool>(Button_DissipativeBrake, false),
                new KeyValuePair<Button, bool>(Button_BusVoltageSensing, false),
                new KeyValuePair<Button, bool>(Button_TemperatureSensing, false),
                new KeyValuePair<Button, bool>(Button_CurrentSensing, false),
                new KeyValuePair<Button, bool>(Button_OverCurrentProtection, false),
                new KeyValuePair<Button, bool>(btn_speedSensing, false),
                new KeyValuePair<Button, bool>(btn_motor, true),
                new KeyValuePair<Button, bool>(btn_motor_sensor, true),
                new KeyValuePair<Button, bool>(btn_UI, false),
                new KeyValuePair<Button, bool>(btn_mcu, false),
                new KeyValuePair<Button, bool>(btn_dac, false),
                new KeyValuePair<Button, bool>(btn_dio, false),
                new KeyValuePair<Button, bool>(btn_ai, false),
                new KeyValuePair<Button, bool>(btn_driveManagement, false),
            };
            buttonInfo.ForEach(el => setButtonTransparent(el.Key, pic_cnn_analog, el.Value));
            // Click wiring happens before tags are set. This order is harmless, because the
            // handlers run only later, on user clicks.
            button_click_setting();

            button_tag_setting();
        }

        void button_tag_setting()
        {
            // Ties each button to its form in frms through Tag. Key_Click follows the same
            // pattern: it sets a Tag right before calling OpenFormEvent_Click.
            Button_RatedBusVoltageInfo.Tag = frms["rated_voltage"];
            Button_PowerSwitches.Tag = frms["power_switches"];
            Button_BusVoltageSensing.Tag = frms["bus_voltage"];
            Button_CurrentSensing.Tag = frms["current_sensing"];
            Button_DissipativeBrake.Tag = frms["dissipative_brake"];
            Button_InrushCurrentLimiter.Tag = frms["inrush_current"];
            Button_OverCurrentProtection.Tag = frms["over_current_protection"];
            Button_TemperatureSensing.Tag = frms["temperature_sensing"];
            // The cast yields the shared driver form that the three phase buttons and their
            // handlers use.
            mDrivingSignalsPolarityForm = frms["driving"] as LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_DrivingSignalsPolarityForm;
            Button_UDrivingSignalsPolarity.Tag = mDrivingSignalsPolarityForm;
            Button_VDrivingSignalsPolarity.Tag = mDrivingSignalsPolarityForm;
            Button_WDrivingSignalsPolarity.Tag = mDrivingSignalsPolarityForm;
            // The "pfc" and "ac_input" keys exist only for one motor, so this branch prevents a
            // missing-key exception. With two motors, AC input is disabled and PFC gets no tag.
            if (numMotor == 1)
            {
                Button_PFC.Tag = frms["pfc"];
                ((LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PFC_Form)frms["pfc"]).showHardwareSettings = true;
                btn_ACInputInfo.Tag = frms["ac_input"];
            } else
            {
                btn_ACInputInfo.Enabled = false;
            }
        }

        void button_click_setting()
        {
            Button_RatedBusVoltageInfo.Click += OpenFormEvent_Click;
            Button_DissipativeBrake.Click += OpenFormEvent_Click;
            Button_BusVoltageSensing.Click += OpenFormEvent_Click;
            Button_TemperatureSensing.Click += OpenFormEvent_Click;
            Button_OverCurrentProtection.Click += OpenFormEvent_Click;
            Button_CurrentSensing.Click += OpenFormEvent_Click;
            Button_PowerSwitches.Click += OpenFormEvent_Click;
            Button_InrushCurrentLimiter.Click += OpenFormEvent_Click;
            Button_UDrivingSignalsPolarity.Click += Button_UDrivingSignalsPolarity_Click;
            Button_VDrivingSignalsPolarity.Click += Button_VDrivingSignalsPolarity_Click;
            Button_WDrivingSignalsPolarity.Click += Button_WDrivingSignalsPolarity_Click;
            btn_speedSensing.Click += Btn_speedSensing_Click;
            btn_UI.Click += Btn_UI_Click;
            btn_mcu.Click += Btn_mcu_Click;
            btn_dac.Click += Btn_dac_Click;
            btn_dio.Click += Btn_dio_Click;
            btn_ai.Click += Btn_ai_Click;
            btn_motor.Click += Btn_motor_Click;
            btn_motor_sensor.Click += Btn_motor_Click;
            btn_driveManagement.Click +=Btn_driveManagement_Click;
            // Matches button_tag_setting: PFC and AC input get a click handler only when they also
            // got a form tag.
            if (numMotor == 1)
            {
                Button_PFC.Click += OpenFormEvent_Click;
                btn_ACInputInfo.Click += OpenFormEvent_Click;
            }
        }

        void initForm(int numMotor)
        {
            // Replaces any earlier dictionary. Every key is added once; adding a key twice would
            // make Add throw.
            frms = new Dictionary<string, MC_ParametersForm>();
            frms.Add("rated_voltage", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_RatedBusVoltageInfoForm());
            frms.Add("power_switches", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_PowerSwitchesForm());
            frms.Add("bus_voltage", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_BusVoltageSensingForm(singleDrive, numMotor));
            frms.Add("current_sensing", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_CurrentSensingForm());
            frms.Add("dissipative_brake", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_DissipativeBrakeForm());
            frms.Add("inrush_current", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.InrushCurrentLimiter_Form());
            frms.Add("over_current_protection", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_OverCurrentProtectionForm());
            frms.Add("temperature_sensing", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.Temperature_sensing_Form());
            frms.Add("driving", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_DrivingSignalsPolarityForm());
            frms.Add("motor", new LORBEREX.UI.SDK_OBJ.M.PMSM.V500.M_ParametersForm());
            frms.Add("speed_positioning", new LORBEREX.UI.SDK_OBJ.DM.PMSM.V500.DM_SpeedPositionFeedbackManagementForm());
            frms.Add("drive_setting", new LORBEREX.UI.SDK_OBJ.DM.PMSM.V500.DM_DriveSettingsForm());
            frms.Add("start_up", new LORBEREX.UI.SDK_OBJ.DM.PMSM.V500.DM_StartUpParametersForm());
            frms.Add("sensing_protection", new LORBEREX.UI.SDK_OBJ.DM.PMSM.V500.DM_SensingEnablingFirmwareProtectionsForm());
            // The flag is true only for one motor, the same case in which the PFC form itself is
            // created.
            frms.Add("additional_features", new LORBEREX.UI.SDK_OBJ.DM.PMSM.V500.AdditionalFeatures_PFC_Form(numMotor == 1));
            frms.Add("ao", new LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500.CS_AO_Form());
            frms.Add("ui", new LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500.UserInterface_Form(true));
            // The keys added conditionally here decide which lookups are safe elsewhere. For two
            // motors, setObjects guards "pfc" with ContainsKey, and button_tag_setting guards it
            // by numMotor.
            if (numMotor == 1)
            {
                frms.Add("pfc", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PFC_Form());
                frms.Add("ac_input", new LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.AC_Input_Form());
            }
            // "ai" and "dio" are always present. Only the namespace of their form types changes,
            // Single or Dual.
            if (singleDrive)
            {
                frms.Add("ai", new LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500.CS_AI_Form());
                frms.Add("dio", new LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500.CS_DIO_Form());
            } else
            {
                frms.Add("ai", new LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500.CS_AI_Form());
                frms.Add("dio", new LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500.CS_DIO_Form());
            }
        }

        public override void setObjects(MC_Motor _m, MC_PowerStage _ps, MC_DriveManagement _dm, MC_ControlStage _cs)
        {
            // Without a project, nothing is assigned and the forms keep whatever MCObject they had
            // before.
            if (the_prj == null) { return; }
            // Runs before the assignments below, which read m, ps, dm and cs.
            base.setObjects(_m, _ps, _dm, _cs);

            //Associate the corresponding object to the form
            frms["motor"].MCObject = m;
            //FROM PS
            frms["rated_voltage"].MCObject = ps;
            frms["power_switches"].MCObject = ps;
            frms["bus_voltage"].MCObject = ps;
            frms["current_sensing"].MCObject = ps;
            frms["dissipative_brake"].MCObject = ps;
            frms["inrush_current"].MCObject = ps;
            frms["over_current_protection"].MCObject = ps;
            frms["temperature_sensing"].MCObject = ps;
            frms["driving"].MCObject = ps;
            // Checking "pfc" alone is enough, because initForm always adds "ac_input" together
            // with it.
            if (frms.ContainsKey("pfc"))
            {
                frms["pfc"].MCObject = ps;
                frms["ac_input"].MCObject = ps;
            }
            //FROM DM
            frms["speed_positioning"].MCObject = dm;
            frms["drive_setting"].MCObject = dm;
            frms["start_up"].MCObject = dm;
            frms["sensing_protection"].MCObject = dm;
            frms["additional_features"].MCObject = dm;
            //FROM CS
            frms["ao"].MCObject = cs;
            frms["ui"].MCObject = cs;
            frms["ai"].MCObject = cs;
            frms["dio"].MCObject = cs;
        }

        private void Btn_driveManagement_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates. It is turned into button-client coordinates
            // so the menu opens under the cursor.
            btn_driveManagement.ContextMenuStrip.Show(btn_driveManagement, btn_driveManagement.PointToClient(new Point(MousePosition.X, MousePosition.Y)));
        }

        /// <summary>
        /// Unknown codes fall through the switch and do nothing. "m" and "s" open the same motor
        /// form, toggling showSensor first. "mcu" opens the modal MCU dialog. Every other code sets
        /// the sender's Tag and routes through OpenFormEvent_Click with a fresh EventArgs.
        /// </summary>
        public override void Key_Click(string what)
        {
            EventArgs e = new EventArgs();
            switch (what)
            {
                case "m":
                    ((LORBEREX.UI.SDK_OBJ.M.PMSM.V500.M_ParametersForm)frms["motor"]).showSensor = false;
                    ManageForm(frms["motor"]);
                    break;
                case "s":
                    ((LORBEREX.UI.SDK_OBJ.M.PMSM.V500.M_ParametersForm)frms["motor"]).showSensor = true;
                    ManageForm(frms["motor"]);
                    break;
                case "sp":
                    btn_speedSensing.Tag = frms["speed_positioning"];
                    OpenFormEvent_Click(btn_speedSensing, e);
                    break;
                case "features":
                    mnu_features.Tag = frms["additional_features"];
                    OpenFormEvent_Click(mnu_features, e);
                    break;
                case "sensing":
                    mnu_sensing_protection.Tag = frms["sensing_protection"];
                    OpenFormEvent_Click(mnu_sensing_protection, e);
                    break;
                case "drive":
                    mnu_drive.Tag = frms["drive_setting"];
                    OpenFormEvent_Click(mnu_drive, e);
                    break;
                case "startup":
                    mnu_startUp.Tag = frms["start_up"];
                    OpenFormEvent_Click(mnu_startUp, e);
                    break;
                case "mcu":
                    open_mcu_form();
                    break;
                case "ao":
                    btn_dac.Tag = frms["ao"];
                    OpenFormEvent_Click(btn_dac, e);
                    break;
                case "ai":
                    btn_ai.Tag = frms["ai"];
                    OpenFormEvent_Click(btn_ai, e);
                    break;
                case "dio":
                    btn_dio.Tag = frms["dio"];
                    OpenFormEvent_Click(btn_dio, e);
                    break;
                case "ui":
                    btn_UI.Tag = frms["ui"];
                    OpenFormEvent_Click(btn_UI, e);
                    break;
            }
        }

        public void open_mcu_form(string focusOnCtrlName = "")
        {
            // The count is 1 for a single drive and 2 otherwise. The using block disposes the
            // dialog on either result.
            using (MCU_Form mcu_frm = new MCU_Form(singleDrive ? 1 : 2))
            {
                mcu_frm.setInitValues(cs.mcu_new.pn, cs.mcu_new.clock.src_id, cs.mcu_new.GetCPUFrequency.ToString(), cs.mcu_new.supplyVoltage, mcuStateDic);
                mcu_frm.focunOnItem = focusOnCtrlName;
                // Only OK copies the selection into cs.mcu_new and redraws. Cancel leaves both the
                // MCU and mcuStateDic unchanged.
                if(mcu_frm.ShowDialog() == DialogResult.OK)
                {
                    mcuStateDic = mcu_frm.stateDic;
                    cs.mcu_new.copyFrom(mcu_frm.mcuSelected, mcu_frm.clockSourceSelected, mcu_frm.freqSelected, mcu_frm.supplyvoltage);
                    UpdateControls();
                }
            }
        }

        private void Btn_dac_Click(object sender, EventArgs e)
        {
            Key_Click("ao");
        }

        private void Btn_ai_Click(object sender, EventArgs e)
        {
            Key_Click("ai");
        }

        private void Btn_dio_Click(object sender, EventArgs e)
        {
            Key_Click("dio");
        }

        private void Btn_mcu_Click(object sender, EventArgs e)
        {
            open_mcu_form();
        }

        private void Btn_UI_Click(object sender, EventArgs e)
        {
            Key_Click("ui");
        }

        private void Btn_motor_Click(object sender, EventArgs e)
        {
            if (sender is Label) { //btn_motor is wrapped by the motor device number label
                Key_Click("m");
            } else {
                Key_Click(((Button)sender).Name == "btn_motor_sensor" ? "s" : "m");
            }
        }

        private void Btn_speedSensing_Click(object sender, EventArgs e)
        {
            Key_Click("sp");
        }

        private void BlockDiagram_Load(object sender, EventArgs e)
        {
            // Binds each control to the ps variable found by its binding id and name, initialises
            // it, and routes value changes to ModifiedAndCheck. With the single entry, later
            // toggles of the OCP box re-check ps and redraw.
            foreach (MC_Ctrl_Var mc_control in mMCControls)
            {
                mc_control.MC_Variable = ps.Params_Lookup(mc_control.MC_BindingId, mc_control.MC_BindingName, true, false);
                mc_control.InitCtrl();
                mc_control.Value_Changed += new Changed_Delegate(ModifiedAndCheck);
            }

            // This is the first full refresh. Before this point MC_Variable is null, so earlier
            // calls do only the base refresh.
            UpdateControls();
         }



        private void ModifiedAndCheck(MC_Var sender)
        {
            ps.Params_Check(sender);
            UpdateControls();
        }

        public override void UpdateControls()
        {
            base.UpdateControls();

            // Skips the whole redraw until the control is bound and all four objects are set.
            if (mCtrl_Bool_OverCurrentProtectionEnable.MC_Variable == null ||
                dm == null ||
                ps == null||
                cs == null||
                m == null) { return; }

            //Buttons
            Button_OverCurrentProtection.Enabled = mCtrl_Bool_OverCurrentProtectionEnable.Value;
            // Each feature's button is enabled only while its check box is checked. The
            // dissipative brake box itself is usable only while bus voltage sensing is on.
            chk_busVoltageSensing.Checked = dm.Params_Lookup("Bus voltage sensing", false).ToBoolean();
            Button_BusVoltageSensing.Enabled = chk_busVoltageSensing.Checked;
            chk_dissipativeBrake.Checked = ps.Params_Lookup("Dissipative brake enable", false).ToBoolean();
            Button_DissipativeBrake.Enabled = chk_dissipativeBrake.Checked;
            chk_dissipativeBrake.Enabled = chk_busVoltageSensing.Checked;
            // PFC shows as present only when the SDK supports it and the board has it.
            chk_PFC.Checked = !notSupported_inSDK.PFC.isNotSupported && ps.pfc.isPresentOnBoard;
            Button_PFC.Enabled = chk_PFC.Checked;
            chk_inrishCurrentLimiter.Checked = ps.inrushCurrentLimiter.isPresentOnBoard;
            Button_InrushCurrentLimiter.Enabled = chk_inrishCurrentLimiter.Checked;
            chk_temperatureSensing.Checked = ps.temperatureSensing.isPresentOnBoard;
            Button_TemperatureSensing.Enabled = chk_temperatureSensing.Checked;

            // With one motor, either the info icon or the PFC box is shown, depending on SDK
            // support. With two motors, both are hidden and the box is forced off.
            if (numMotor == 1)
            {
                picInfo.Visible = notSupported_inSDK.PFC.isNotSupported;
                chk_PFC.Visible = !notSupported_inSDK.PFC.isNotSupported;
            } else
            if (numMotor == 2)
            {
                chk_PFC.Checked = false;
                chk_PFC.Visible = false;
                picInfo.Visible = false;
            }

            // Shows the integer values, for example nominal 48, min 36 and max 60 give "48 V (36 -
            // 60) V".
            Button_RatedBusVoltageInfo.Text = string.Format("{0} V ({1} - {2}) V", ps.Params_Lookup("Nominal voltage", false).ToInt(), ps.Params_Lookup("Min rated voltage", false).ToInt(), ps.Params_Lookup("Max rated voltage", false).ToInt());

            // Both sensor types are read once and reused for the speed layer and the start-up
            // menu.
            eTypeSensor main_sensor = (eTypeSensor)dm.Params_Lookup("Main - Sensor selection", false).DirectValue;
            eTypeSensor aux_sensor = (eTypeSensor)dm.Params_Lookup("Aux - Sensor selection", false).DirectValue;

            // input stage picture
            pic_input_stage.Image = Image.FromFile(bg.getURL_inputStage((eCurrentReadingTopology)ps.Params_Lookup("Current reading topology", false).ToInt()));

            // top picture
            bool showDissipativeBrake = ps.Params_Lookup("Dissipative brake enable", false).ToBoolean()
            && dm.Params_Lookup("Over-voltage", false).ToBoolean()
            && dm.Params_Lookup("Bus voltage sensing", false).ToBoolean()
            && dm.Params_Lookup("On over voltage", false).ToMCList().SelectedTag == 1;

            // The brake link is drawn only when all four conditions above hold, which are exactly
            // the values chk_dissipativeBrake_Click sets when checked. PFC is drawn only when it
            // is supported and in use.
            pic_cnn_top.Image = Image.FromFile(bg.getURL_digitalLinks_top(showDissipativeBrake, ps.inrushCurrentLimiter.useIt, !notSupported_inSDK.PFC.isNotSupported && ps.pfc.useIt));
            // OCP picture
            pic_cnn_OCP.Image = Image.FromFile(bg.getURL_digitalLinks_OCP(mCtrl_Bool_OverCurrentProtectionEnable.Value));

            // Each sensor counts as wired only when it is an encoder or Hall sensors. The middle
            // flag is the auxiliary sensor enable.
            pic_cnn_spd.Image = Image.FromFile(bg.getURL_digitalLinks_speed(
                main_sensor == eTypeSensor.ENCODER || main_sensor == eTypeSensor.HALL_SENSORS,
                dm.Params_Lookup("Aux - Enable auxiliary sensor", false).ToBoolean(),
                aux_sensor == eTypeSensor.ENCODER || aux_sensor == eTypeSensor.HALL_SENSORS));
            pic_cnn_analog.Image = Image.FromFile(bg.getURL_analogLinks(ps.temperatureSensing.useIt, chk_busVoltageSensing.Checked));

            // Start-up parameters are offered when an encoder is used on main or aux, or when main
            // uses either observer type. Otherwise the menu item is hidden.
            mnu_startUp.Visible = main_sensor == eTypeSensor.ENCODER || aux_sensor == eTypeSensor.ENCODER || main_sensor == eTypeSensor.SENS_LESS_OBS_PLL || main_sensor == eTypeSensor.SENS_LESS_OBS_CRD;

            // The FreeRTOS item appears only when the current MCU and topology offer at least one
            // timer.
            mnu_FreeRTOS.Visible = GetFreeRTOSTimers.Count > 0;

            updateHwInfo();
        }

        private void Button_UDrivingSignalsPolarity_Click(object sender, EventArgs e)
        {
            mDrivingSignalsPolarityForm.Driver = LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_DrivingSignalsPolarityForm.eDriver.U_DRIVER;
            ManageForm(mDrivingSignalsPolarityForm);
        }

        private void Button_VDrivingSignalsPolarity_Click(object sender, EventArgs e)
        {
            mDrivingSignalsPolarityForm.Driver = LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_DrivingSignalsPolarityForm.eDriver.V_DRIVER;
            ManageForm(mDrivingSignalsPolarityForm);
        }

        private void Button_WDrivingSignalsPolarity_Click(object sender, EventArgs e)
        {
            mDrivingSignalsPolarityForm.Driver = LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500.PS_DrivingSignalsPolarityForm.eDriver.W_DRIVER;
            ManageForm(mDrivingSignalsPolarityForm);
        }

        private void mnu_startUp_Click(object sender, EventArgs e)
        {
            Key_Click("startup");
        }

        private void mnu_drive_Click(object sender, EventArgs e)
        {
            Key_Click("drive");
        }

        private void mnu_features_Click(object sender, EventArgs e)
        {
            Key_Click("features");
        }

        private void mnu_sensing_protection_Click(object sender, EventArgs e)
        {
            Key_Click("sensing");
        }

        protected override void ManageForm(MC_ParametersForm frm, Engine.UI.Controls.MC_Ctrl_Var focusOnitem = null)
        {
            // Compares by reference against the stored start-up form. That form gets the current
            // main and aux sensor types before the base class handles it.
            if (frm == frms["start_up"])
            {
                ((LORBEREX.UI.SDK_OBJ.DM.PMSM.V500.DM_StartUpParametersForm)frm).setSensorType((eTypeSensor)dm.Params_Lookup("Main - Sensor selection", false).DirectValue, (eTypeSensor)dm.Params_Lookup("Aux - Sensor selection", false).DirectValue);
            }

            base.ManageForm(frm, focusOnitem);
        }

        public override void Selected(bool selected)
        {
            //-- Check controller params --//
            if (cs != null && the_prj != null)
            {
                // Builds the selection-time checks from cs and validates each one against every
                // chain in the project, logging messages. base.Selected runs whether or not the
                // checks ran.
                List<MC_Check> checks = new List<MC_Check>();
                cs.Check_Creation(checks, MC_Object.eCheckTime.Selection);
                the_prj.MC_Chains.ForEach(chain => {
                    checks.ForEach(delegate (MC_Check el) { el.Validate(chain, MC_Check.eMode.LOG_MESSAGE, false); });
                });
            }
            base.Selected(selected);
        }

        public void updateHwInfo()
        {
            lblMotor.Text = m.boardName;
            // Each separator is tied to the panel before it, so an empty or null board name hides
            // both the label panel and its dash.
            lblSep1.Visible = pnlMotorInfo.Visible = !String.IsNullOrEmpty(m.boardName);
            lblPower.Text = ps.boardName;
            lblSep2.Visible = pnlPowerInfo.Visible = !String.IsNullOrEmpty(ps.boardName);
            linkMCU.Text = cs.mcu_new.pn;
            // Three outcomes. Without a board, or when the MCU part number differs from the
            // board's MCU, the label shows "custom". A control board shows its name. Any other
            // board, named X, shows "X - custom" and the warning icon.
            if (!cs.fromBoard || cs.mcu_new.pn != BoardsUtils.getMCUInBoard(cs.original_board_name))
            {
                lblControl.Text = "custom";
                picWarning.Visible = false;
            }
            else if (cs.isControlBoard)
            {
                lblControl.Text = cs.boardName;
                picWarning.Visible = false;
            }
            else
            {
                lblControl.Text = String.Format("{0} - custom", cs.boardName);
                picWarning.Visible = true;
            }

            // The warning tooltip is set only while the icon is visible and a project exists.
            if (the_prj != null && picWarning.Visible)
            {
                toolTip1.SetToolTip(picWarning, "You are changing the configuration of the board.\nPlease, check in the 'User Manual' the hardware settings");
            }
        }

        private void chk_inrishCurrentLimiter_Click(object sender, EventArgs e)
        {
            if (ps == null) { return; }
            // A WinForms check box toggles Checked before Click fires, so the new state is written
            // into both the on-board and use flags, and then the page is redrawn.
            ps.inrushCurrentLimiter._isPresentOnBoard.Value = chk_inrishCurrentLimiter.Checked;
            ps.inrushCurrentLimiter._useIt.Value = chk_inrishCurrentLimiter.Checked;
            UpdateControls();
        }

        private void chk_temperatureSensing_Click(object sender, EventArgs e)
        {
            if (ps == null) { return; }
            ps.temperatureSensing.isPresentOnBoard_var.Value = chk_temperatureSensing.Checked;
            ps.temperatureSensing.useIt_var.Value = chk_temperatureSensing.Checked;
            UpdateControls();
        }

        private void chk_PFC_Click(object sender, EventArgs e)
        {
            if (ps == null) { return; }
            ps.pfc.isPresentOnBoard_var.Value = chk_PFC.Checked;
            ps.pfc.useIt_var.Value = chk_PFC.Checked;
            UpdateControls();
        }

        private void chk_dissipativeBrake_Click(object sender, EventArgs e)
        {
            if (dm == null || ps == null) { return; }
            // Checking forces bus voltage sensing, over-voltage and the on-over-voltage choice to
            // tag 1, the full set that shows the brake link. Unchecking resets only the choice to
            // tag 0, and leaves sensing and over-voltage on.
            ps.Params_Lookup("Dissipative brake enable", false).DirectValue = chk_dissipativeBrake.Checked;
            if (chk_dissipativeBrake.Checked)
            {
                dm.Params_Lookup("Bus voltage sensing", false).DirectValue = true;
                dm.Params_Lookup("Over-voltage", false).DirectValue = true;
                dm.Params_Lookup("On over voltage", false).ToMCList().SelectedTag = 1;
            } else {
                dm.Params_Lookup("On over voltage", false).ToMCList().SelectedTag = 0;
            }
            UpdateControls();
        }

        private void chk_busVoltageSensing_Click(object sender, EventArgs e)
        {
            if (dm == null || ps == null) { return; }
            dm.Params_Lookup("Bus voltage sensing", false).DirectValue = chk_busVoltageSensing.Checked;
            // Turning sensing off also turns the brake off, through the brake handler, which
            // ignores its sender and arguments. The brake handler redraws, and then this handler
            // redraws again.
            if (!chk_busVoltageSensing.Checked) {
                chk_dissipativeBrake.Checked = false;
                chk_dissipativeBrake_Click(null, null);
            }

            UpdateControls();
        }

        private void mnu_FreeRTOS_Click(object sender, EventArgs e)
        {
            using (FreeRTOS_Form mForm = new FreeRTOS_Form())
            {
                // The drive management object is found by UID: "DM" for a single drive and "DM1"
                // otherwise.
                MC_DriveManagement s = singleDrive ? the_prj.MC_Objects.Find(obj => obj.UID == "DM") as MC_DriveManagement : the_prj.MC_Objects.Find(obj => obj.UID == "DM1") as MC_DriveManagement;
                mForm.setInitValues(s.freeRTOS.useIt, s.freeRTOS.use_irq, s.freeRTOS.timer, GetFreeRTOSTimers, GetFreeRTOSTimersDefault, Utils.GetTimerUsed_noFreeRTOS(the_prj));
                // Only OK applies the chosen use flag, interrupt option and timer, and only then
                // is the page redrawn.
                if (mForm.ShowDialog() == DialogResult.OK)
                {
                    s.setFreeRTOS(mForm.useIt, mForm.useFunction4Interrupt, mForm.timer);
                    UpdateControls();
                }
            }
        }

        private List<String> GetFreeRTOSTimers
        {
            get
            {
                // Recomputed on every access from the current MCU part number and the selected
                // current reading topology, so it follows changes in either.
                return Engine.Periph.PerifUtils.GetFreeRTOSTimers(cs.mcu_new.pn, (eCurrentReadingTopology)((MC_List)ps.Params_Lookup("Current reading topology", false)).SelectedTag);
            }
        }

        private string GetFreeRTOSTimersDefault
        {
            get
            {
                return Engine.Periph.PerifUtils.GetFreeRTOSTimersDefault(cs.mcu_new.pn, (eCurrentReadingTopology)((MC_List)ps.Params_Lookup("Current reading topology", false)).SelectedTag);
            }
        }

        private void linkMCU_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses the MCU button's handler, so clicking the part-number link opens the MCU
            // dialog with no focused item.
            btn_mcu.PerformClick();
        }
    }
}
