/*
 * A WinForms panel that shows and edits the torque and flux current references of a bound
 * MC_COM_CurrentReferences and sends them to the device. Bind subscribes to the model's Changed
 * event and to the manager's connection and acquisition events, after dropping any earlier
 * subscriptions. Those events refresh the limits, values, enable state and visibility of the two
 * numeric fields. Writes made by the code run with mUpdatingFromDevice set, so only user typing
 * marks an edit as pending, and a pending edit stops device values from overwriting the fields.
 * Validated copies a field into the model, and the button or Enter sends the model's values and
 * logs the outcome.
 */
using System;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;

namespace LORBEREX.Communication
{
    public partial class MC_COM_UI_Extra_CurrentReferences : UserControl
    {
        /// <summary>
        /// Bound model, null when unbound; in that case Connected is false and the Validated and
        /// button handlers do nothing.
        /// </summary>
        MC_COM_CurrentReferences mCurrentReferences = null;

        /// <summary>
        /// Per-field pending-edit flags, set only by user changes; together they make
        /// EditModeEnable true. Sending does not clear them; only EditModeEnable_Reset does.
        /// </summary>
        bool mTorqueReferenceChanged = false;
        bool mFluxReferenceChanged = false;

        /// <summary>
        /// Set while the code writes Minimum, Maximum or Value. NumericUpDown clamps Value when its
        /// limits change, which also raises ValueChanged, so the flag covers limit writes as well.
        /// </summary>
        bool mUpdatingFromDevice = false;

        /// <summary>
        /// Kept so the next Bind can unsubscribe from this manager's Communication events; it is
        /// set only when a bind succeeds.
        /// </summary>
        MC_COM_Manager mManager = null;

        public bool EditModeEnable
        {
            get { return mTorqueReferenceChanged || mFluxReferenceChanged; }
        }

        /// <summary>
        /// Clearing both flags lets the next UpdateControl call, or the next value or limit event,
        /// copy device values into the fields again.
        /// </summary>
        public void EditModeEnable_Reset()
        {
            mTorqueReferenceChanged = false;
            mFluxReferenceChanged = false;
        }

        public bool Connected
        {
            get { return (mCurrentReferences == null ? false : mCurrentReferences.Connected); }
        }

        public MC_COM_UI_Extra_CurrentReferences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind without a manager drops every subscription, nulls the model and refreshes the panel
        /// to its disabled state, so this always returns false.
        /// </summary>
        public bool Unbind()
        {
            return Bind();
        }

        /// <summary>
        /// Returns true only when the manager exposes current references. The handlers of the
        /// previous binding are removed first.
        /// </summary>
        public bool Bind(MC_COM_Manager manager = null)
        {
            bool bindSucceed = false;

            // Detach from the old objects first so the panel is not driven by two sources.
            if (mCurrentReferences != null)
                mCurrentReferences.Changed -= CurrentReferences_Changed;
            if (mManager != null)
            {
                mManager.Communication.Connection_Changed -= Connection_Changed;
                mManager.Communication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
                mManager = null;
            }

            if (manager != null)
            {
                // Assigned before the null check, so a manager without current references leaves
                // the model null and nothing subscribed, and Bind returns false.
                mCurrentReferences = manager.CurrentReferences;

                if (mCurrentReferences != null)
                {
                    manager.Communication.Connection_Changed += Connection_Changed;
                    manager.Communication.AcquisitionEnable_Changed += AcquisitionEnable_Changed;
                    mCurrentReferences.Changed += CurrentReferences_Changed;
                    mManager = manager;

                    bindSucceed = true;
                }
            }
            else
                mCurrentReferences = null;

            // Runs whether or not binding succeeded, so the panel reflects the new state either
            // way.
            UpdateControl();

            return bindSucceed;
        }

        /// <summary>
        /// Applies the connection state first. Then, when a model is bound, it applies the model's
        /// visibility, enable flag and limits, and its values unless an edit is pending. Example:
        /// disconnected with the model's Enable true leaves both fields enabled but the button
        /// disabled.
        /// </summary>
        public void UpdateControl()
        {
            bool connected = Connected;

            numTorqueRef.Enabled = connected;
            numFluxRef.Enabled = connected;

            btnSetRef.Enabled = connected;

            if (mCurrentReferences != null)
            {
                this.Visible = mCurrentReferences.Visible;

                // Overrides the connection-based enable set just above; only the button keeps
                // following Connected.
                numTorqueRef.Enabled = mCurrentReferences.Enable;
                numFluxRef.Enabled = mCurrentReferences.Enable;

                mUpdatingFromDevice = true;

                numTorqueRef.Minimum = mCurrentReferences.TorqueRef_Minimum;
                numFluxRef.Minimum = mCurrentReferences.FluxRef_Minimum;

                numTorqueRef.Maximum = mCurrentReferences.TorqueRef_Maximum;
                numFluxRef.Maximum = mCurrentReferences.FluxRef_Maximum;

                // A pending user edit wins: device values are skipped so typed numbers are not
                // overwritten.
                if (!EditModeEnable)
                {
                    // Limits are written first because NumericUpDown.Value throws
                    // ArgumentOutOfRangeException for values outside Minimum..Maximum.
                    numTorqueRef.Value = mCurrentReferences.TorqueRef_Value;
                    numFluxRef.Value = mCurrentReferences.FluxRef_Value;
                }

                mUpdatingFromDevice = false;
            }
        }

        /// <summary>
        /// Connection events may arrive on another thread. BeginInvoke re-queues this handler with
        /// the same arguments on the UI thread and returns, so UpdateControl runs only on the UI
        /// thread.
        /// </summary>
        private void Connection_Changed(MC_COM_Communication sender, bool connected)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed), sender, connected);
                return;
            }

            UpdateControl();
        }

        /// <summary>
        /// Same UI-thread marshalling as Connection_Changed.
        /// </summary>
        private void AcquisitionEnable_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed), sender, acquisition_enabled);
                return;
            }

            UpdateControl();
        }

        /// <summary>
        /// Applies only the parts named by ev. All, Value, Minimum and Maximum also refresh the
        /// values unless an edit is pending. Enable and Visible leave the values alone, and any
        /// other event changes nothing.
        /// </summary>
        private void CurrentReferences_Changed(MC_COM_CurrentReferences sender, RegEvent ev, MC_COM_CurrentReferences.What what)
        {
            if (sender != null)
            {
                bool updateValue = false;
                mUpdatingFromDevice = true;

                switch (ev)
                {
                    case RegEvent.All:
                        {
                            this.Visible = sender.Visible;

                            numTorqueRef.Enabled = sender.Enable;
                            numFluxRef.Enabled = sender.Enable;

                            numTorqueRef.Minimum = sender.TorqueRef_Minimum;
                            numFluxRef.Minimum = sender.FluxRef_Minimum;

                            numTorqueRef.Maximum = sender.TorqueRef_Maximum;
                            numFluxRef.Maximum = sender.FluxRef_Maximum;

                            updateValue = true;
                            break;
                        }
                    case RegEvent.Value:
                        {
                            updateValue = true;
                            break;
                        }
                    case RegEvent.Minimum:
                        {
                            numTorqueRef.Minimum = sender.TorqueRef_Minimum;
                            numFluxRef.Minimum = sender.FluxRef_Minimum;
                            // Values are refreshed after a limit change because the new limits may
                            // have clamped the fields.
                            updateValue = true;
                            break;
                        }
                    case RegEvent.Maximum:
                        {
                            numTorqueRef.Maximum = sender.TorqueRef_Maximum;
                            numFluxRef.Maximum = sender.FluxRef_Maximum;
                            updateValue = true;
                            break;
                        }
                    case RegEvent.Enable:
                        {
                            numTorqueRef.Enabled = sender.Enable;
                            numFluxRef.Enabled = sender.Enable;
                            break;
                        }
                    case RegEvent.Visible:
                        {
                            this.Visible = sender.Visible;
                            break;
                        }
                }

                if (!EditModeEnable && updateValue)
                {
                    numTorqueRef.Value = sender.TorqueRef_Value;
                    numFluxRef.Value = sender.FluxRef_Value;
                }

                mUpdatingFromDevice = false;
            }
        }

        /// <summary>
        /// Runs when the field loses focus and copies its value into the model, where
        /// btnSetRef_Click reads it for Send and for the log. Convert.ToInt32 rounds the decimal to
        /// the nearest integer, with ties to even.
        /// </summary>
        private void numTorqueRef_Validated(object sender, EventArgs e)
        {
            if (mCurrentReferences != null)
            {
                mCurrentReferences.TorqueRef_Value = Convert.ToInt32((sender as NumericUpDown).Value);
            }
        }

        private void numFluxRef_Validated(object sender, EventArgs e)
        {
            if (mCurrentReferences != null)
            {
                mCurrentReferences.FluxRef_Value = Convert.ToInt32((sender as NumericUpDown).Value);
            }
        }

        /// <summary>
        /// Sends the model's values, not the fields', so a field still being edited must be
        /// validated first. MC_COM_Error.MajorCheck on the result of Send picks an Information or
        /// an Error log line, each carrying both values.
        /// </summary>
        private void btnSetRef_Click(object sender, EventArgs e)
        {
            if (mCurrentReferences != null)
            {
                if (MC_COM_Error.MajorCheck(mCurrentReferences.Send()))
                    MC_Log.Information("Monitor", -1, "Set current references done, torque reference: " + mCurrentReferences.TorqueRef_Value + " flux reference: " + mCurrentReferences.FluxRef_Value + " ");
                else
                    MC_Log.Error("Monitor", -1, "Set current references failed, torque reference: " + mCurrentReferences.TorqueRef_Value + " flux reference: " + mCurrentReferences.FluxRef_Value + " ");
            }
        }

        /// <summary>
        /// Only a user change marks an edit as pending; values pushed from the device do not.
        /// </summary>
        private void numTorqueRef_ValueChanged(object sender, EventArgs e)
        {
            if (!mUpdatingFromDevice)
                mTorqueReferenceChanged = true;
        }

        private void numFluxRef_ValueChanged(object sender, EventArgs e)
        {
            if (!mUpdatingFromDevice)
                mFluxReferenceChanged = true;
        }

        /// <summary>
        /// Enter sends at once. Validated is called by hand because focus has not left the field,
        /// so without it the model would still hold the previous value. The Enabled check keeps
        /// anything from being written or sent while the button is disabled.
        /// </summary>
        private void numTorqueRef_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btnSetRef.Enabled)
            {
                numTorqueRef_Validated(sender, e);
                btnSetRef.PerformClick();
            }
        }

        /// <summary>
        /// Flux counterpart of numTorqueRef_KeyUp.
        /// </summary>
        private void numFluxRef_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btnSetRef.Enabled)
            {
                numFluxRef_Validated(sender, e);
                btnSetRef.PerformClick();
            }
        }
    }
}
