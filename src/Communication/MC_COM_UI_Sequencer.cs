using System;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    /// <summary>
    /// User Control Class handling Motor Control Protocol Sequencer
    /// </summary>
    public partial class MC_COM_UI_Sequencer : UserControl
    {
        #region Private Member

        /// <summary>
        /// Manager Object
        /// </summary>
        private MC_COM_Manager mManager;

        /// <summary>
        /// Sequencer Object
        /// </summary>
        private MC_COM_Sequencer mSequencer;

        /// <summary>
        /// Date object to read some data from the device when on no-realtime communication
        /// </summary>
        private DateTime mLastDataRead1 = DateTime.MinValue;
        /// <summary>
        /// Two throttles for polling without acquisition: 100 ms for speeds and 500 ms for slower
        /// values. MinValue forces a read on the first tick.
        /// </summary>
        private DateTime mLastDataRead2 = DateTime.MinValue;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor #1
        /// </summary>
        public MC_COM_UI_Sequencer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor #2
        /// </summary>
        /// <param name="manager">Motor Control Manager Object</param>
        /// <param name="sequencer">Motor Control Sequencer Object</param>
        public MC_COM_UI_Sequencer(MC_COM_Manager manager, MC_COM_Sequencer sequencer)
        {
            InitializeComponent();
            mManager = manager;

            // A null sequencer is replaced so later calls never dereference null. The default
            // constructor leaves both fields null, so Manager and Sequencer must be set before
            // enabling.
            mSequencer = (sequencer != null) ? sequencer : new MC_COM_Sequencer();
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Public Property Interfacing Motor Control Manager Object
        /// </summary>
        public MC_COM_Manager Manager
        {
            get { return mManager; }
            set { mManager = value; }
        }

        /// <summary>
        /// Public Propert Interfacing Motro Control Sequencer Object
        /// </summary>
        public MC_COM_Sequencer Sequencer
        {
            get { return mSequencer; }
            set { mSequencer = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Initialize Sequencer Control
        /// </summary>
        public void Sequencer_Init()
        {
            mSequencer.ActionList_Populate();
            tbSequencerCycle.Text = "0";
            tbSequencerTime.Text = "0.00";
        }

        /// <summary>
        /// Set Sequencer Control Enable/Disable
        /// </summary>
        /// <param name="enable">Set Sequences Control Enable/Disable by giving a Boolean Value</param>
        public void Sequencer_Enable(bool enable)
        {
            mSequencer.Enable(enable);

            // The timer runs only when requested, connected and with at least one action. Starting
            // with an empty list leaves the button on "Start".
            timerSequencer.Enabled = enable && Manager.Communication.Connected && mSequencer.ActionsCount > 0;
            btnSequencerStartStop.Text = timerSequencer.Enabled ? "Stop" : "Start";
            // Loading is blocked while the sequence runs.
            btnLoad.Enabled = !timerSequencer.Enabled;
            if (!timerSequencer.Enabled && Manager.Communication.Connected)
            {
                // Sent on every stop with a live connection, including a start refused for an
                // empty action list.
                Manager.Communication.ExecCommand(0, 2, false);
            }
            // Reset so the first tick after any start polls immediately.
            mLastDataRead1 = DateTime.MinValue;
            mLastDataRead2 = DateTime.MinValue;
        }
        #endregion


        #region Events Management

        /// <summary>
        /// Something to do on Sequencer Time Tick
        /// </summary>
        /// <param name="sender">Object sends the event</param>
        /// <param name="e">Argument that contains the event data</param>
        private void timerSequencer_Tick(object sender, EventArgs e)
        {
            if (Manager.Communication.Connected)
            {
                mSequencer.Tick(Manager.Communication);
                // Time is in milliseconds and shown in seconds, e.g. 1234 becomes "1.23".
                tbSequencerTime.Text = ((double)mSequencer.Time / 1000).ToString("0.00");
                tbSequencerCycle.Text = mSequencer.Cycle.ToString();

                if (!Manager.Communication.AcquisitionEnabled)
                {
                    // With the 50 ms timer and a strict comparison, speeds are read about every
                    // third tick.
                    if ((DateTime.Now - mLastDataRead1).TotalMilliseconds > 100)
                    {
                        mLastDataRead1 = DateTime.Now;
                        Manager.Registers["Speed measured"].Read();
                        Manager.Registers["Speed reference"].Read();
                    }

                    if ((DateTime.Now - mLastDataRead2).TotalMilliseconds > 500)
                    {
                        mLastDataRead2 = DateTime.Now;
                        Manager.Registers["Bus Voltage"].Read();
                        Manager.Registers["Heatsink Temperature"].Read();

                        Manager.Registers["Flags"].Read();
                        Manager.Registers["Status"].Read();

                        Manager.Registers["Ramp final speed"].Read();
                        Manager.Registers["Motor Power"].Read();
                    }
                }
            }
            else
            {
                // A lost connection stops the sequence. Because it is no longer connected, no
                // command is sent.
                Sequencer_Enable(false);
            }
        }

        /// <summary>
        /// Start/Stop Sequencer Control UI function
        /// </summary>
        /// <param name="sender">Object sends the event</param>
        /// <param name="e">Argument that contains the event data</param>
        private void btnSequencerStartStop_Click(object sender, EventArgs e)
        {
            Sequencer_Enable(!timerSequencer.Enabled);
        }


        /// <summary>
        /// Click event for Load Sequencer Project File
        /// </summary>
        /// <param name="sender">Object sends the event</param>
        /// <param name="e">Argument that contains the event data</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            mSequencer.ActionList_XMLChoose();
        }

        #endregion
    }
}
