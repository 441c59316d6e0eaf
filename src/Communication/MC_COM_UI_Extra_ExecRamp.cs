using System;
using System.Windows.Forms;
using LORBEREX.Engine;

namespace LORBEREX.Communication
{
    public partial class MC_COM_UI_Extra_ExecRamp : UserControl
    {
        /// <summary>
        /// Stays null until Bind is given a manager; every handler checks it before use.
        /// </summary>
        MC_COM_ExecRamp mExecRamp = null;
        MC_COM_Manager mManager = null;

        /// <summary>
        /// Set by ValueChanged and cleared only by EditModeEnable_Reset, so a pending user edit is
        /// not overwritten by values pushed from the model.
        /// </summary>
        bool mTargetSpeedChanged = false;
        bool mDurationChanged = false;

        bool mEnable = true;

        /// <summary>
        /// Turns the panel on or off. While bound, the ramp model follows, so a disabled ramp is
        /// not sent to the board.
        /// </summary>
        public bool Enable
        {
            get { return mEnable; }
            set
            {
                mEnable = value;
                if (mExecRamp != null)
                    mExecRamp.Enable = value;
                UpdateControl();
            }
        }

        public bool EditModeEnable
        {
            get { return mTargetSpeedChanged || mDurationChanged; }
        }

        public void EditModeEnable_Reset()
        {
            mTargetSpeedChanged = false;
            mDurationChanged = false;
        }

        public bool Connected
        {
            get { return (mExecRamp == null ? false : mExecRamp.Connected); }
        }

        public MC_COM_UI_Extra_ExecRamp()
        {
            InitializeComponent();
        }

        public bool Unbind()
        {
            return Bind();
        }

        /// <summary>
        /// Binds the panel to the ramp of motor 1 or motor 2 of the manager. Returns true only
        /// when the manager has that ramp.
        /// </summary>
        public bool Bind(MC_COM_Manager manager = null, int motor = 1)
        {
            bool bindSucceed = false;

            if (mExecRamp != null)
                mExecRamp.Changed -= ExecRamp_Changed;
            if (mManager != null)
            {
                mManager.Communication.Connection_Changed -= Connection_Changed;
                mManager.Communication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
                mManager = null;
            }

            if (manager != null)
            {
                mExecRamp = (motor == 2 ? manager.ExecRampM2 : manager.ExecRampM1);

                if (mExecRamp != null)
                {
                    manager.Communication.Connection_Changed += Connection_Changed;
                    manager.Communication.AcquisitionEnable_Changed += AcquisitionEnable_Changed;
                    mExecRamp.Changed += ExecRamp_Changed;
                    mManager = manager;

                    bindSucceed = true;
                }
            }
            else
                mExecRamp = null;

            UpdateControl();

            return bindSucceed;
        }

        public void UpdateControl()
        {
            bool enabled = Connected && mEnable;

            numTargetSpeed.Enabled = enabled;
            numDuration.Enabled = enabled;
            btnExecRamp.Enabled = enabled;

            if (mExecRamp != null)
            {
                numTargetSpeed.Enabled = enabled && mExecRamp.Enable;
                numDuration.Enabled = enabled && mExecRamp.Enable;
                btnExecRamp.Enabled = enabled && mExecRamp.Enable;

                // Setting the bounds may move Value and raise ValueChanged, so the edit state is
                // taken first. Bounds go before Value because NumericUpDown throws if Value falls
                // outside them.
                bool editing = EditModeEnable;
                numTargetSpeed.Minimum = mExecRamp.TargetSpeed_Minimum;
                numTargetSpeed.Maximum = mExecRamp.TargetSpeed_Maximum;
                numDuration.Minimum = mExecRamp.Duration_Minimum;
                numDuration.Maximum = mExecRamp.Duration_Maximum;

                if (!editing)
                {
                    numTargetSpeed.Value = mExecRamp.TargetSpeed_Value;
                    numDuration.Value = mExecRamp.Duration_Value;
                    EditModeEnable_Reset();
                }
            }
        }

        private void Connection_Changed(MC_COM_Communication sender, bool connected)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed), sender, connected);
                return;
            }

            UpdateControl();
        }

        private void AcquisitionEnable_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed), sender, acquisition_enabled);
                return;
            }

            UpdateControl();
        }

        private void ExecRamp_Changed(MC_COM_ExecRamp sender, RegEvent ev, MC_COM_ExecRamp.What what)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_ExecRamp.MC_COM_Changed(ExecRamp_Changed), sender, ev, what);
                return;
            }

            if (sender == mExecRamp)
                UpdateControl();
        }

        /// <summary>
        /// Writes to the model only when focus leaves the field; nothing reaches the device until
        /// the button is pressed.
        /// </summary>
        private void numTargetSpeed_Validated(object sender, EventArgs e)
        {
            if (mExecRamp != null)
            {
                mExecRamp.TargetSpeed_Value = Convert.ToInt32((sender as NumericUpDown).Value);
            }
        }

        private void numDuration_Validated(object sender, EventArgs e)
        {
            if (mExecRamp != null)
            {
                mExecRamp.Duration_Value = Convert.ToInt32((sender as NumericUpDown).Value);
            }
        }

        private void btnExecRamp_Click(object sender, EventArgs e)
        {
            if (mExecRamp != null)
            {
                // The fields are taken first, so a value typed but not yet validated is sent too.
                mExecRamp.TargetSpeed_Value = Convert.ToInt32(numTargetSpeed.Value);
                mExecRamp.Duration_Value = Convert.ToInt32(numDuration.Value);
                EditModeEnable_Reset();

                if (MC_COM_Error.MajorCheck(mExecRamp.Send()))
                    MC_Log.Information("Monitor", -1, "Exec ramp done, final speed: " + mExecRamp.TargetSpeed_Value + " duration: " + mExecRamp.Duration_Value + " ");
                else
                    MC_Log.Error("Monitor", -1, "Exec ramp failed, final speed: " + mExecRamp.TargetSpeed_Value + " duration: " + mExecRamp.Duration_Value + " ");
            }
        }

        private void numTargetSpeed_ValueChanged(object sender, EventArgs e)
        {
            mTargetSpeedChanged = true;
        }

        private void numDuration_ValueChanged(object sender, EventArgs e)
        {
            mDurationChanged = true;
        }

        private void num_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btnExecRamp.Enabled)
                btnExecRamp.PerformClick();
        }
    }
}
