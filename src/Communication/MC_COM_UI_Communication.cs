/*
 * Lets the user pick a serial port and baud rate, connect or disconnect an MC_COM_Communication,
 * and toggle its acquisition. The port list is read from the operating system at construction and
 * again whenever either combo box drops down. Assigning Communication moves the Connection_Changed
 * subscription to the new object, so connection changes made elsewhere also refresh the buttons
 * through UpdateControl. Exceptions are reported to IDE.MainForm.ExcInfo, and failures are also
 * logged through Engine.MC_Log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORBEREX.Communication {
    public partial class MC_COM_UI_Communication : UserControl {
        
        public string Port {
            get { return cmbPorts.Text; }
            set { cmbPorts.Text = value; }
        }

        private MC_COM_Communication mCommunication = null;
        public MC_COM_Communication Communication {
            get { return mCommunication; }
            // The old object is detached first so that only the current one drives UpdateControl;
            // assigning null just detaches.
            set {
                if (mCommunication != null) {
                    mCommunication.Connection_Changed -= new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed);
                }

                mCommunication = value;

                if (mCommunication != null) {
                    mCommunication.Connection_Changed += new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed);
                }
            }
        }

        private String mLastPort = "";

        public MC_COM_UI_Communication() {
            InitializeComponent();

            PopulateList(mLastPort);
        }

        /// <summary>
        /// An empty argument falls back to the current selection so that a refresh keeps it; if
        /// nothing ends up selected, the first listed port is chosen.
        /// </summary>
        public void PopulateList(String port = "") {
            try {
                string lastPort = port;
                if ((lastPort == "") && (cmbPorts.SelectedItem != null)) {
                    lastPort = cmbPorts.Text;
                }

                cmbPorts.Items.Clear();
                cmbPorts.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());

                if (cmbPorts.Items.Count > 0) {
                    if (lastPort != "") {
                        cmbPorts.SelectedItem = lastPort;
                    }
                    
                    if (cmbPorts.Text == "") {
                        cmbPorts.SelectedIndex = 0;
                    }
                } else {
                    // Thrown into this method's own catch, which reports it and leaves an editable
                    // box showing "COM".
                    throw (new Exception("no serial port available"));
                }

            } catch (Exception ex) {
                IDE.MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);

                cmbPorts.DropDownStyle = ComboBoxStyle.DropDown;
                cmbPorts.Text = "COM";
                cmbPorts.SelectedText = "";
            }
        }

        /// <summary>
        /// The designer also wires cmbSpeed.DropDown here, so opening either box rescans the ports.
        /// </summary>
        private void cmbPorts_DropDown(object sender, EventArgs e) {
            PopulateList("");
            UpdateControl();

        }
        private void btnConnect_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;

            try {
                if (this.Communication != null) {
                    if (!this.Communication.Connected) {
                        if (cmbPorts.SelectedItem != null) {
                            // Only a list item counts, so a name typed into the box without a
                            // matching entry ends at the "No valid port selected" branch.
                            string port = cmbPorts.SelectedItem.ToString();
                            // cmbSpeed has no SelectedItem when only its initial Text is set, so
                            // its displayed Text is used.
                            string speed = cmbSpeed.Text;

                            // For example, COM3 at 115200 gives "PL=PL_001{PN=COM3, BD=115200,
                            // CF=8N1, SENDMODE=B}".
                            string settings = "PL=PL_001{PN=@COM_PORTXX, BD=@COM_SPEEDXX, CF=8N1, SENDMODE=B}";
                            settings = settings.Replace("@COM_PORTXX", port);
                            settings = settings.Replace("@COM_SPEEDXX", speed);
                            if (!this.Communication.Connect(settings) ){
                                Engine.MC_Log.Error("Monitor", -1, "Open port failed", "");
                            }
                        } else {
                            Engine.MC_Log.Error("Monitor", -1, "No valid port selected", "");
                        }
                    } else {
                        this.Communication.Disconnect();
                    }
                }
            } catch (Exception ex) {
                IDE.MainForm.ExcInfo(ex);
                Engine.MC_Log.Error("Monitor", -1, "Open port failed, exception generated","");
                MC_COM_Tools.MyDebug(ex);
            }

            // Runs after success, failure or a caught exception, so the button text and port box
            // match the real connection state.
            UpdateControl();
            this.Cursor = Cursors.Default;
        }

        private void btnAcquisition_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;

            try {
                if (this.Communication != null) {
                    this.Communication.AcquisitionEnabled = !this.Communication.AcquisitionEnabled;
                    } 
                
            } catch (Exception ex) {
                IDE.MainForm.ExcInfo(ex);
                Engine.MC_Log.Error("Monitor", -1, "Acquisition failed", "");
                MC_COM_Tools.MyDebug(ex);
            }

            // Clicking the button-style checkbox toggles it on its own; this overwrites Checked
            // with the real acquisition state, so it reverts when Communication is null or the
            // toggle threw.
            UpdateControl();
            this.Cursor = Cursors.Default;
        }

        private void UpdateControl() {
            // A null Communication counts as disconnected and not acquiring.
            bool port_open = ((this.Communication != null) && (this.Communication.Connected));
            bool acq_status = ((this.Communication != null) && (this.Communication.AcquisitionEnabled));

            cmbPorts.Enabled = !port_open;
            btnConnect.Text = port_open ? "Disconnect" : "Connect";
            chkAcquisition.Checked = acq_status;
        }

        /// <summary>
        /// Raised by the subscribed MC_COM_Communication whenever its connection state changes.
        /// </summary>
        public void Connection_Changed(MC_COM_Communication sender, bool connected) {
            UpdateControl();
        }
    }
}
