/*
 * Shows and edits the per-motor configuration held by MC_COM_Parameters.Instance for up to two
 * motors. Each motor's checkboxes, control-mode label and spinners are grouped in a
 * UIMotorParameters entry of mMotorParameters, at index motor number minus one. Each editable
 * control carries a CheckInfo tag that names its motor and parameter. User edits go through the
 * shared CheckedChanged and ValueChanged handlers into SetParameter. Parameters_Changed
 * notifications come back through UI_Parameters_Changed, which moves onto the UI thread and writes
 * the controls, with mDisableEvents raised so those writes are not sent back as user edits.
 */
using System;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;

using System.Windows.Forms;

namespace LORBEREX.Communication
{

    public partial class MC_COM_UI_Parameters : UserControl
    {
        /// <summary>
        /// Put in front of every control-mode label text written by this class; the mode name from
        /// MC_COM_ControlMode.AsString follows it.
        /// </summary>
        private const string CONTROL_MODE_PREFIX =
            "Control mode: ";
        /// <summary>
        /// Sizes mMotorParameters and bounds the loops over it. ConfParameters_Associate fills
        /// exactly entries 0 and 1, so a larger value would leave entries with null controls, and
        /// the handler loop there would throw NullReferenceException.
        /// </summary>
        private const int NUM_CONF_PARAMETERS = 
            2;                          // The number of configurable parameters
        /// <summary>
        /// Initialize replaces the designer's ±100000 spinner range with SPEED_MIN..SPEED_MAX on
        /// both the minimum and the maximum speed spinner, so either can hold any value from
        /// -200000 to 200000.
        /// </summary>
        private const double SPEED_MAX = 
            200000;                     // The maximum configurable speed (RPM)
        /// <summary>
        /// Initialize sets Minimum and Maximum before Value, so these defaults must lie inside
        /// SPEED_MIN..SPEED_MAX or the Value setter throws ArgumentOutOfRangeException.
        /// </summary>
        private const double SPEED_MIN_DEF = 
            -5000;                      // The default minimum configurable speed (RPM)
        private const double SPEED_MAX_DEF = 
            5000;                       // The default maximum configurable speed (RPM)
        private const double SPEED_MIN = 
            -200000;                    // The minimum configurable speed (RPM)
        /// <summary>
        /// Bus voltage spinners get the range 0..1000 and a start value of 32; the same ordering
        /// rule applies, so BUSVOLTAGE_DEF must stay within these limits.
        /// </summary>
        private const double BUSVOLTAGE_MAX = 
            1000;                       // The maximum configurable voltage (V)
        private const double BUSVOLTAGE_DEF = 
            32;                         // The default configurable voltage (V)
        private const double BUSVOLTAGE_MIN = 
            0;                          // The minimum configurable voltage (V)


        /// <summary>
        /// Holds references to one motor's controls so the same reset and refresh code serves both
        /// motors. Because it is a struct kept in an array, its fields must be assigned through the
        /// array element, as ConfParameters_Associate does; assigning through a local copy would
        /// leave the array entry unchanged. Initialize and both Update overloads skip any null
        /// field instead of throwing.
        /// </summary>
        public struct UIMotorParameters
        {
            public CheckBox chkHallSensors;
            public CheckBox chkQuadratureEncoder;
            public CheckBox chkSensorlessObeserverCordic;
            public CheckBox chkSensorlessObeserverPLL;
            public CheckBox chkSensorlessHFI;
            public CheckBox chkFluxWeakening;
            public CheckBox chkDACChannels;
            public Label lblControlMode;                    // This is a label
            public NumericUpDown nudMinSpeed;
            public NumericUpDown nudMaxSpeed;
            public NumericUpDown nudMaxBusVoltage;

            /// <summary>
            /// Returns this motor's controls to a blank state: checkboxes are cleared and each
            /// spinner gets its range and default. The range is set before Value because
            /// NumericUpDown rejects a Value outside its current Minimum and Maximum. The
            /// control-mode label keeps its current text.
            /// </summary>
            public void Initialize()
            {

                if (chkHallSensors != null)
                {
                    chkHallSensors.Checked = false;
                }

                if (chkQuadratureEncoder != null)
                {
                    chkQuadratureEncoder.Checked = false;
                }

                if (chkSensorlessObeserverCordic != null)
                {
                    chkSensorlessObeserverCordic.Checked = false;
                }

                if (chkSensorlessObeserverPLL != null)
                {
                    chkSensorlessObeserverPLL.Checked = false;
                }

                if (chkSensorlessHFI != null)
                {
                    chkSensorlessHFI.Checked = false;
                }

                if (chkFluxWeakening != null)
                {
                    chkFluxWeakening.Checked = false;
                }

                if (chkDACChannels != null)
                {
                    chkDACChannels.Checked = false;
                }

                if (nudMinSpeed != null)
                {
                    nudMinSpeed.Minimum = Convert.ToDecimal(SPEED_MIN);
                    nudMinSpeed.Maximum = Convert.ToDecimal(SPEED_MAX);
                    nudMinSpeed.Value = Convert.ToDecimal(SPEED_MIN_DEF);
                }

                if (nudMaxSpeed != null)
                {
                    nudMaxSpeed.Minimum = Convert.ToDecimal(SPEED_MIN);
                    nudMaxSpeed.Maximum = Convert.ToDecimal(SPEED_MAX);
                    nudMaxSpeed.Value = Convert.ToDecimal(SPEED_MAX_DEF);
                }

                if (nudMaxBusVoltage != null)
                {
                    nudMaxBusVoltage.Minimum = Convert.ToDecimal(BUSVOLTAGE_MIN);
                    nudMaxBusVoltage.Maximum = Convert.ToDecimal(BUSVOLTAGE_MAX);
                    nudMaxBusVoltage.Value = Convert.ToDecimal(BUSVOLTAGE_DEF);
                }
            }

            // Update the motor parameters condifuration
            public bool Update(MC_COM_Parameters.MotorParam prm)
            {

                // Copies a whole parameter record into the controls. Spinner values must lie
                // within the ranges set by Initialize; otherwise the NumericUpDown Value setter
                // throws ArgumentOutOfRangeException and the fields after it are not written. The
                // result is always true, whatever fields were skipped as null.
                if (chkHallSensors != null)
                {
                    chkHallSensors.Checked = 
                        prm.HallSensors;
                }

                if (chkQuadratureEncoder != null)
                {
                    chkQuadratureEncoder.Checked = 
                        prm.QuadratureEncoder;
                }

                if (chkSensorlessObeserverCordic != null)
                {
                    chkSensorlessObeserverCordic.Checked = 
                        prm.SensorlessObserverCordic;
                }

                if (chkSensorlessObeserverPLL !=null)
                {
                    chkSensorlessObeserverPLL.Checked = 
                        prm.SensorlessObserverPLL;
                }

                if (chkSensorlessHFI != null)
                {
                    chkSensorlessHFI.Checked =
                        prm.SensorlessHFI;
                }

                if (chkFluxWeakening != null)
                {
                    chkFluxWeakening.Checked = 
                        prm.FluxWeakening;
                }

                if (chkDACChannels != null)
                {
                    chkDACChannels.Checked =
                        prm.DACChannels;
                }

                if (lblControlMode != null)
                {
                    lblControlMode.Text = CONTROL_MODE_PREFIX + 
                        MC_COM_ControlMode.AsString(prm.ControlMode);

                }

                if (nudMinSpeed != null)
                {
                    nudMinSpeed.Value = Convert.ToDecimal(
                        prm.MinSpeed);
                }

                if (nudMaxSpeed != null)
                {
                    nudMaxSpeed.Value = Convert.ToDecimal(
                        prm.MaxSpeed);
                }
                if (nudMaxBusVoltage != null)
                {
                    nudMaxBusVoltage.Value = Convert.ToDecimal(
                        prm.MaxBusVoltage);
                }

                return true;

            }

            /// <summary>
            /// Applies one parameter change chosen by what. All expects a full MotorParam and
            /// returns false for any other object. The seven checkbox kinds share one branch that
            /// finds the box with GetCheckBox. The other listed kinds return true even when their
            /// control is null, and any What value not listed returns false. Convert turns a null
            /// value into false or zero.
            /// </summary>
            public bool Update(MC_COM_Parameters.MotorParam.What what, Object value)
            {

                bool ret = false;

                switch (what)
                {

                    case (MC_COM_Parameters.MotorParam.What.All):

                        if (value is MC_COM_Parameters.MotorParam)
                        {
                            ret = Update((MC_COM_Parameters.MotorParam)value);
                        }

                        break;


                    case (MC_COM_Parameters.MotorParam.What.HallSensors):

                    case (MC_COM_Parameters.MotorParam.What.QuadratureEncoder):

                    case (MC_COM_Parameters.MotorParam.What.SensorlessObserverCordic):

                    case (MC_COM_Parameters.MotorParam.What.SensorlessObserverPLL):

                    case (MC_COM_Parameters.MotorParam.What.SensorlessHFI):

                    case (MC_COM_Parameters.MotorParam.What.FluxWeakening):

                    case (MC_COM_Parameters.MotorParam.What.DACChannels):
                        // For example, What.FluxWeakening maps to chkFluxWeakening. A string value
                        // such as "True" is parsed by Convert.ToBoolean, while a string it cannot
                        // parse throws FormatException.
                        CheckBox chk = GetCheckBox(what);
                        if (chk != null)
                        {
                            chk.Checked =
                                Convert.ToBoolean(value);
                        }

                        ret = true;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.ControlMode):
                        if (lblControlMode != null)
                        {
                            lblControlMode.Text = CONTROL_MODE_PREFIX +
                                MC_COM_ControlMode.AsString(Convert.ToInt32(value));
                        }
                        
                        ret = true;
                        break;


                    case (MC_COM_Parameters.MotorParam.What.MinSpeed):
                        if (nudMinSpeed != null)
                        {
                            nudMinSpeed.Value = Convert.ToDecimal(
                                value);
                        }

                        ret = true;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.MaxSpeed):
                        if (nudMaxSpeed != null)
                        {
                            nudMaxSpeed.Value = Convert.ToDecimal(
                                value);
                        }

                        ret = true;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.MaxBusVoltage):
                        if (nudMaxBusVoltage != null)
                        {
                            nudMaxBusVoltage.Value = Convert.ToDecimal
                                (value);
                        }

                        ret = true;
                        break;



                }

                return ret;

            }

            // Get the check box object associated to the What enum
            public CheckBox GetCheckBox(MC_COM_Parameters.MotorParam.What what)
            {

                // Stays null for any What that is not one of the seven checkbox kinds, such as
                // MinSpeed or ControlMode, so callers must check the result.
                CheckBox chk = null;

                switch (what)
                {
                    case (MC_COM_Parameters.MotorParam.What.HallSensors):
                        chk = chkHallSensors;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.QuadratureEncoder):
                        chk = chkQuadratureEncoder;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.SensorlessObserverCordic):
                        chk = chkSensorlessObeserverCordic;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.SensorlessObserverPLL):
                        chk = chkSensorlessObeserverPLL;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.SensorlessHFI):
                        chk = chkSensorlessHFI;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.FluxWeakening):
                        chk = chkFluxWeakening;
                        break;

                    case (MC_COM_Parameters.MotorParam.What.DACChannels):
                        chk = chkDACChannels;
                        break;
                    
                }

                return chk;

            }

        }

        /// <summary>
        /// Entry 0 belongs to motor 1 and entry 1 to motor 2; callers turn a one-based motor number
        /// into an index by subtracting one.
        /// </summary>
        UIMotorParameters[] mMotorParameters = new UIMotorParameters[NUM_CONF_PARAMETERS];

        /// <summary>
        /// Set to true while code writes control values. The CheckedChanged, ValueChanged and combo
        /// handlers test it and skip calling into MC_COM_Parameters, so refreshing the view does
        /// not look like a user edit.
        /// </summary>
        private bool mDisableEvents;        // Used to disable user events in code

        /// <summary>
        /// The order is required. Controls exist only after InitializeComponent, and the array
        /// entries are empty until ConfParameters_Associate runs. The handlers attached there would
        /// fire during ConfParameters_Initialize unless mDisableEvents is raised. The
        /// Parameters_Changed subscription comes last, after UpdateControl has loaded the current
        /// state.
        /// </summary>
        public MC_COM_UI_Parameters()
        {

            // Init component
            InitializeComponent();

            // Associate objects
            ConfParameters_Associate();

            // Configure objects
            mDisableEvents = true;
            ConfParameters_Initialize();
            mDisableEvents = false;

            // Update the control
            UpdateControl();

            // Associate the events handler
            MC_COM_Parameters.Instance.Parameters_Changed +=
                new MC_COM_Parameters.MC_COM_Parameters_Changed(UI_Parameters_Changed);
        }

        /// <summary>
        /// Binds each motor entry to its designer controls, then hooks the shared handlers for each
        /// entry and tags every editable control with a CheckInfo of the one-based motor number and
        /// parameter kind. The handlers read only that tag to know what to send, so a control
        /// without a tag is ignored by them. The control-mode label gets no handler or tag. The
        /// loop uses every field without null checks, so both entries must be fully assigned first.
        /// </summary>
        public void ConfParameters_Associate()
        {

            // MOTOR #1
            mMotorParameters[0].chkHallSensors =
                M1CheckBoxHallSensors;

            mMotorParameters[0].chkQuadratureEncoder =
                M1CheckBoxQuadratureEncoder;

            mMotorParameters[0].chkSensorlessObeserverCordic =
                M1CheckBoxSensorlessObeserverCordic;

            mMotorParameters[0].chkSensorlessObeserverPLL =
                M1CheckBoxSensorlessObeserverPLL;
            mMotorParameters[0].chkSensorlessHFI =
                chk_M1_HFI;
            mMotorParameters[0].chkFluxWeakening =
                M1CheckBoxFluxWeakening;

            mMotorParameters[0].chkDACChannels =
                M1CheckBoxDACChannels;

            mMotorParameters[0].lblControlMode =
                M1CheckBoxControlMode;

            mMotorParameters[0].nudMinSpeed =
                M1NudMinSpeed;

            mMotorParameters[0].nudMaxSpeed =
                M1NudMaxSpeed;

            mMotorParameters[0].nudMaxBusVoltage =
                M1NudMaxBusVoltage;

            // MOTOR #2
            mMotorParameters[1].chkHallSensors =
                M2CheckBoxHallSensors;

            mMotorParameters[1].chkQuadratureEncoder =
                M2CheckBoxQuadratureEncoder;

            mMotorParameters[1].chkSensorlessObeserverCordic =
                M2CheckBoxSensorlessObeserverCordic;

            mMotorParameters[1].chkSensorlessObeserverPLL =
                M2CheckBoxSensorlessObeserverPLL;

            mMotorParameters[1].chkSensorlessHFI =
                chk_M2_HFI;


            mMotorParameters[1].chkFluxWeakening =
                M2CheckBoxFluxWeakening;

            mMotorParameters[1].chkDACChannels =
                M2CheckBoxDACChannels;

            mMotorParameters[1].lblControlMode =
                M2CheckBoxControlMode;

            mMotorParameters[1].nudMinSpeed =
                M2NudMinSpeed;

            mMotorParameters[1].nudMaxSpeed =
                M2NudMaxSpeed;
            mMotorParameters[1].nudMaxBusVoltage =
                 M2NudMaxBusVoltage;
            // General Events handlers
            for (int i = 0; i < NUM_CONF_PARAMETERS; i++)
            {

                mMotorParameters[i].chkHallSensors.CheckedChanged +=
                    new EventHandler(CheckBox_CheckedChanged);

                mMotorParameters[i].chkQuadratureEncoder.CheckedChanged +=
                    new EventHandler(CheckBox_CheckedChanged);

                mMotorParameters[i].chkSensorlessObeserverCordic.CheckedChanged +=
                    new EventHandler(CheckBox_CheckedChanged);

                mMotorParameters[i].chkSensorlessObeserverPLL.CheckedChanged +=
                    new EventHandler(CheckBox_CheckedChanged);

                mMotorParameters[i].chkFluxWeakening.CheckedChanged +=
                    new EventHandler(CheckBox_CheckedChanged);

                mMotorParameters[i].chkDACChannels.CheckedChanged +=
                    new EventHandler(CheckBox_CheckedChanged);

                mMotorParameters[i].nudMinSpeed.ValueChanged +=
                    new EventHandler(Nud_ValueChanged);

                mMotorParameters[i].nudMaxSpeed.ValueChanged +=
                    new EventHandler(Nud_ValueChanged);
                mMotorParameters[i].nudMaxBusVoltage.ValueChanged +=
                  new EventHandler(Nud_ValueChanged);
                mMotorParameters[i].chkSensorlessHFI.CheckedChanged +=
                    new EventHandler(CheckBox_CheckedChanged);
                // Tag

                mMotorParameters[i].chkHallSensors.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.HallSensors);

                mMotorParameters[i].chkQuadratureEncoder.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.QuadratureEncoder);

                mMotorParameters[i].chkSensorlessObeserverCordic.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.SensorlessObserverCordic);

                mMotorParameters[i].chkSensorlessObeserverPLL.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.SensorlessObserverPLL);

                mMotorParameters[i].chkSensorlessHFI.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.SensorlessHFI);

                mMotorParameters[i].chkFluxWeakening.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.FluxWeakening);

                mMotorParameters[i].chkDACChannels.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.DACChannels);

                mMotorParameters[i].nudMinSpeed.Tag =
                    new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.MinSpeed);

                mMotorParameters[i].nudMaxSpeed.Tag =
                   new CheckInfo(i + 1,
                        MC_COM_Parameters.MotorParam.What.MaxSpeed);
                mMotorParameters[i].nudMaxBusVoltage.Tag =
                    new CheckInfo(i + 1,
                         MC_COM_Parameters.MotorParam.What.MaxBusVoltage);
            }
        }

        /// <summary>
        /// Resets every entry. The constructor calls it with mDisableEvents raised because the
        /// handlers are already attached, and each reset would otherwise be sent to SetParameter.
        /// </summary>
        public void ConfParameters_Initialize()
        {
            for (int i = 0; i < NUM_CONF_PARAMETERS; i++)
            {
                mMotorParameters[i].Initialize();
            }
        }


        /// <summary>
        /// Reloads the whole view from MC_COM_Parameters.Instance. Motors up to the available count
        /// are filled from GetParameter and the rest are reset. For example, MotorAvailable 1 gives
        /// i = 0, so motor 1 is loaded and motor 2 is cleared, while 2 loads both. The index k - 1
        /// relies on motor numbers being one-based and within the array size.
        /// </summary>
        public void UpdateControl()
        {

            // Set Disable events ON
            mDisableEvents = true;

            // MotorAvailable is a one-based count; i is the highest zero-based motor index to
            // load.
            int i = MC_COM_Parameters.Instance.MotorAvailable - 1;

            // The combo lists one entry per motor count, so count 1 selects index 0 and count 2
            // selects index 1. A count of 0 gives -1, which clears the selection.
            cmbMotorAvailable.SelectedIndex = i;


            for (int k = MC_COM_Parameters.FIRST_MOTOR;
                k <= MC_COM_Parameters.LAST_MOTOR; k++)
            {
                if (k - 1 <= i)
                {

                    mMotorParameters[k - 1].Update(
                        MC_COM_Parameters.Instance.GetParameter(k));

                }
                else
                {
                    mMotorParameters[k - 1].Initialize();
                }
            }

            // Set Disable events OFF
            mDisableEvents = false;
        }


        /// <summary>
        /// Label text for when no control mode is known.
        /// </summary>
        public string ControlModePopulateEmpty()
        {
            return CONTROL_MODE_PREFIX + "None";
        }

        /// <summary>
        /// Builds the same text the label receives, from a ControlMode value rather than an
        /// integer.
        /// </summary>
        public string ControlModePopulate(LORBEREX.Communication.ControlMode ctrlmode)
        {
            return CONTROL_MODE_PREFIX +
                MC_COM_ControlMode.AsString(ctrlmode);
        }

        // Set the communication user control
        public void UI_Parameters_Changed(int motor_target,
            MC_COM_Parameters.MotorParam.What what, Object value)
        {

            // Notifications can arrive on a thread other than the one that owns the control.
            // BeginInvoke queues the same call with the same arguments on the UI thread and
            // returns at once, and the queued call then passes this check.
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(
                    new MC_COM_Parameters.MC_COM_Parameters_Changed(
                        this.UI_Parameters_Changed),
                    new Object[] { motor_target, what, value });
                return;
            }

            // Set the number of motors configured
            if ((motor_target == MC_COM_Parameters.NO_MOTOR) &&
            (what == MC_COM_Parameters.MotorParam.What.Motor))
            {
                // This write is not guarded by mDisableEvents. If the index changes,
                // cmbNumMotor_SelectedIndexChanged runs and stores the count back into
                // MotorAvailable. For example, value 2 selects index 1, Dual Motor.
                cmbMotorAvailable.SelectedIndex = Convert.ToInt32(value) - 1;
            }

            // Update the configuration related to a specific motor
            // when one of the motors was selected
            if ((motor_target >= MC_COM_Parameters.FIRST_MOTOR) &&
                (motor_target <= MC_COM_Parameters.LAST_MOTOR))
            {

                // Raised before the switch and lowered after the catch, so it is restored even
                // when a case throws.
                mDisableEvents = true;

                int index = motor_target - 1;

                try
                {

                    // Unlike the struct methods, these cases use the fields without null checks,
                    // and All casts value directly. A wrong type, a null control or an
                    // out-of-range spinner value throws and lands in the catch below.
                    switch (what)
                    {
                        case (MC_COM_Parameters.MotorParam.What.All):

                            mMotorParameters[index].Update(
                                (MC_COM_Parameters.MotorParam)value);

                            break;

                        case (MC_COM_Parameters.MotorParam.What.HallSensors):
                            mMotorParameters[index].chkHallSensors.Checked =
                                Convert.ToBoolean(value);
                            break;

                        case (MC_COM_Parameters.MotorParam.What.QuadratureEncoder):
                            mMotorParameters[index].chkQuadratureEncoder.Checked =
                                Convert.ToBoolean(value);
                            break;

                        case (MC_COM_Parameters.MotorParam.What.SensorlessObserverCordic):
                            mMotorParameters[index].chkSensorlessObeserverCordic.Checked =
                                Convert.ToBoolean(value);
                            break;

                        case (MC_COM_Parameters.MotorParam.What.SensorlessObserverPLL):
                            mMotorParameters[index].chkSensorlessObeserverPLL.Checked =
                                Convert.ToBoolean(value);
                            break;

                        case (MC_COM_Parameters.MotorParam.What.SensorlessHFI):
                            mMotorParameters[index].chkSensorlessHFI.Checked =
                                Convert.ToBoolean(value);
                            break;

                        case (MC_COM_Parameters.MotorParam.What.FluxWeakening):
                           mMotorParameters[index].chkFluxWeakening.Checked =
                                Convert.ToBoolean(value);
                            break;

                        case (MC_COM_Parameters.MotorParam.What.DACChannels):
                           // DAC channels are taken only from motor 1 notifications and written to
                           // both motors' boxes, so the two stay equal; a DAC notification for
                           // motor 2 is ignored. The motor 2 box is hidden and disabled in the
                           // designer.
                           if (motor_target == MC_COM_Parameters.FIRST_MOTOR)
                           {
                               Boolean chk = Convert.ToBoolean(value);
                               mMotorParameters[0].chkDACChannels.Checked = chk;
                               mMotorParameters[1].chkDACChannels.Checked = chk;
                           }
                           
                           break;

                        case (MC_COM_Parameters.MotorParam.What.ControlMode):

                            mMotorParameters[index].lblControlMode.Text =
                                CONTROL_MODE_PREFIX + MC_COM_ControlMode.AsString (
                                Convert.ToInt32(value));

                                break;

                        case (MC_COM_Parameters.MotorParam.What.MinSpeed):

                                mMotorParameters[index].nudMinSpeed.Value = 
                                Convert.ToDecimal (value);
                                break;


                        case (MC_COM_Parameters.MotorParam.What.MaxSpeed):

                               mMotorParameters[index].nudMaxSpeed.Value =
                                Convert.ToDecimal (value);
                   
                                break;
                        case (MC_COM_Parameters.MotorParam.What.MaxBusVoltage):

                            mMotorParameters[index].nudMaxBusVoltage.Value =
                             Convert.ToDecimal(value);

                            break;

                        default:
                            break;
                    }
                


                }
                catch (Exception e)
                {
                    // The exception is reported and the rest of that case is skipped; controls
                    // already written keep their new values.
                    MainForm.ExcInfo(e);
                    MC_Log.DError("Monitor",
                        -1, "Import failed! " + e.Message, "");
                }

                mDisableEvents = false;
            }

        }


        /// <summary>
        /// Turns the combo index into a one-based motor count, so index 1 gives 2, and stores it.
        /// It is skipped while code sets the index under mDisableEvents.
        /// </summary>
        private void cmbNumMotor_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (mDisableEvents == false)
            {

                MC_COM_Parameters.Instance.MotorAvailable =
                    ((ComboBox)sender).SelectedIndex + 1;
            }

        }


        /// <summary>
        /// Sends a user toggle to SetParameter with the motor and kind from the box's CheckInfo
        /// tag. Boxes without such a tag, and changes made while mDisableEvents is set, are
        /// ignored.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if ((mDisableEvents == false) &&
                (sender != null) &&
                (sender is CheckBox) &&
                (((CheckBox)sender).Tag is CheckInfo))
            {

                CheckBox chk = (CheckBox)sender;

                CheckInfo chkInf = (CheckInfo)chk.Tag;

                MC_COM_Parameters.Instance.SetParameter(
                    chkInf.MotorCount, chkInf.What,
                    chk.Checked);

            }
        }

        /// <summary>
        /// Asks MC_COM_Parameters to import from the current builder project and logs the message
        /// returned through msg if the import fails. No controls are written here.
        /// </summary>
        private void btnParamsFromBuilder_Click(object sender, EventArgs e)
        {

            // Get the error message
            string msg = "";

            if (MC_COM_Parameters.Instance.ImportFromBuilderProject(
                Program.MainFrm.ProjectUser, out msg)
                == false)
            {
                MC_Log.Error("Monitor", -1, "Import from builder project failed! \r\n\r\n" + msg, "");
            }
        }

        /// <summary>
        /// Stored boxed in a control's Tag; the handlers unbox it to learn which motor and
        /// parameter a change belongs to. MotorCount holds the one-based motor number, not a count.
        /// </summary>
        struct CheckInfo
        {
            public int MotorCount;
            public MC_COM_Parameters.MotorParam.What What;

            public CheckInfo(int motor_count, MC_COM_Parameters.MotorParam.What what)
            {
                MotorCount = motor_count;
                What = what;
            }
        }

        /// <summary>
        /// Same path as the checkbox handler, but sends the spinner's decimal value converted to
        /// double; for example, 1500 becomes 1500.0.
        /// </summary>
        private void Nud_ValueChanged(object sender, EventArgs e)
        {

            if ((mDisableEvents == false) &&
                (sender != null) &&
                (sender is NumericUpDown) &&
                (((NumericUpDown)sender).Tag is CheckInfo))
            {

                NumericUpDown nud = (NumericUpDown)sender;

                CheckInfo chkInf = (CheckInfo)nud.Tag;

                MC_COM_Parameters.Instance.SetParameter(
                    chkInf.MotorCount, chkInf.What,
                    Convert.ToDouble (nud.Value));

            }
        }
    }

}
