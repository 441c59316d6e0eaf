/*
 * Connects eight command buttons, a motor-target drop-down and an "all motors" check box to an
 * MC_COM_Manager. Bind passes the manager to every button, subscribes to its communication and
 * motor events and fills the drop-down, and Unbind does the same with null. Manager events refresh
 * the controls, and user changes to the drop-down or check box are written back to the manager.
 * The shared mChangeEventEnable flag is cleared whenever code sets a control, so the change events
 * that follow are not sent back to the manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    public partial class MC_COM_UI_Commands : UserControl
    {
        #region attributes

        private MC_COM_Manager mManager = null;
        /// <summary>
        /// True only while a user edit should reach the manager; it is cleared around every change
        /// the code makes to the drop-down or check box.
        /// </summary>
        bool mChangeEventEnable = false;

        #endregion

        #region properties

        public MC_COM_Manager Manager
        {
            get 
            { 
                return mManager;
            }
        }

        public bool Connected
        {
            get
            {
                return Manager != null && Manager.Communication != null && Manager.Communication.Connected;
            }
        }

        #endregion

        /// <summary>
        /// Holds the designer's command buttons so that Bind and UpdateControl can loop over them;
        /// a button missing from this list is never bound or refreshed.
        /// </summary>
        List<MC_COM_UI_Cmd_Button> mUICommands = new List<MC_COM_UI_Cmd_Button>();

        #region constructor

        public MC_COM_UI_Commands()
        {
            InitializeComponent();

            mUICommands.Add(mC_COM_UI_Cmd_Button1);
            mUICommands.Add(mC_COM_UI_Cmd_Button2);
            mUICommands.Add(mC_COM_UI_Cmd_Button3);
            mUICommands.Add(mC_COM_UI_Cmd_Button4);
            mUICommands.Add(mC_COM_UI_Cmd_Button5);
            mUICommands.Add(mC_COM_UI_Cmd_Button6);
            mUICommands.Add(mC_COM_UI_Cmd_Button7);
            mUICommands.Add(mC_COM_UI_Cmd_Button8);

            // No manager is bound yet, so the buttons refresh without a manager and the
            // motor-target controls are disabled.
            UpdateControl();

            mChangeEventEnable = true;
        }

        #endregion

        #region methods

        public bool Unbind()
        {
            return Bind(null);
        }

        /// <summary>
        /// Handlers are removed from the previous manager before the field is replaced, so
        /// rebinding leaves no old subscriptions. The result is true only if every button's Bind
        /// returned true; with a null manager it stays true.
        /// </summary>
        public bool Bind(MC_COM_Manager manager = null)
        {
            bool ret = true;

            if (mManager != null)
            {
                mManager.Communication.Connection_Changed -= Connection_Changed;
                mManager.Communication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
                mManager.MotorAvailable_Changed -= MotorAvailable_Changed;
                mManager.MotorTarget_Changed -= MotorTarget_Changed;
                mManager.MotorCommandToAll_Changed -= MotorCommandToAll_Changed;
            }

            mManager = manager;

            if (manager != null)
            {
                // Cleared so that filling the drop-down and setting the check box from the manager
                // does not write the same values back to it.
                mChangeEventEnable = false;

                foreach (MC_COM_UI_Cmd_Button c in mUICommands)
                {
                    ret &= c.Bind(manager);
                }

                manager.Communication.Connection_Changed += new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed);
                manager.Communication.AcquisitionEnable_Changed += new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed);

                PopulateComboBoxMotorTarget();

                chkCommandToAllMotors.Checked = manager.CommandsToAllMotors;

                // The motor events are subscribed only after the check box has been set from the
                // manager.
                manager.MotorAvailable_Changed += new MC_COM_Manager.MC_COM_Manager_Motor(MotorAvailable_Changed);
                manager.MotorTarget_Changed += new MC_COM_Manager.MC_COM_Manager_Motor(MotorTarget_Changed);
                manager.MotorCommandToAll_Changed += new MC_COM_Manager.MC_COM_Manager_Motor(MotorCommandToAll_Changed);

                mChangeEventEnable = true;
            }
            
            // Runs for both bind and unbind; with a null manager the motor-target controls end up
            // disabled.
            UpdateControl();

            return ret;
        }

        /// <summary>
        /// Refreshes every button with RegEvent.All, rebuilds the drop-down, and enables the target
        /// controls only for two or more motors; with MotorAvailable 1 they stay disabled.
        /// </summary>
        public void UpdateControl()
        {
            foreach (MC_COM_UI_Cmd_Button c in mUICommands)
            {
                c.UpdateControl(RegEvent.All);
            }

            PopulateComboBoxMotorTarget();

            bool enabled = Manager != null && Manager.MotorAvailable >= 2;
            labelMotorTarget.Enabled = enabled;
            cmbMotorTarget.Enabled = enabled;
            chkCommandToAllMotors.Enabled = enabled;
        }

        /// <summary>
        /// A negative argument means "read it from the manager". Items are rebuilt only when the
        /// motor count is known, and the target is then selected with index 0 as the fallback. For
        /// example, 3 motors and target 5 give "Motor 1".."Motor 3", and index 4 is out of range,
        /// so index 0 is selected. With no manager and default arguments, the items are left as
        /// they are.
        /// </summary>
        public void PopulateComboBoxMotorTarget(int motor_available = -1, int motor_target = -1)
        {
            int ma = motor_available;
            if (ma < 0 && Manager != null) ma = Manager.MotorAvailable;

            int mt = motor_target;
            if (mt < 0 && Manager != null) mt = Manager.MotorTarget;
            
            if (ma >= 0)
            {
                cmbMotorTarget.Items.Clear();
                for (int i = 1; i <= ma; i++)
                {
                    cmbMotorTarget.Items.Add("Motor " + i.ToString());
                }
            }

            // Motor targets count from 1, while drop-down indices count from 0.
            int index = mt - 1;

            if (cmbMotorTarget.Items.Count > 0)
                cmbMotorTarget.SelectedIndex = (index >= 0 && index < cmbMotorTarget.Items.Count) ? index : 0;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Can be raised off the UI thread; BeginInvoke queues this same handler on the UI thread
        /// and returns without waiting.
        /// </summary>
        private void Connection_Changed(MC_COM_Communication sender, bool connected)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed), new object[]{sender, connected});
                return;
            }

            UpdateControl();
        }

        private void AcquisitionEnable_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed), new object[] { sender, acquisition_enabled });
                return;
            }

            UpdateControl();
        }

        /// <summary>
        /// Clears the flag so that the SelectedIndex set while the drop-down is rebuilt is not sent
        /// to the manager as a new target.
        /// </summary>
        private void MotorAvailable_Changed(MC_COM_Manager sender, int motor_available)
        {
            try
            {
                mChangeEventEnable = false;

                UpdateControl();

                mChangeEventEnable = true;
            }
            catch (Exception exc)
            {
                LORBEREX.IDE.MainForm.ExcInfo(exc);
                MC_COM_Tools.MyDebug(exc);
            }
        }

        private void MotorTarget_Changed(MC_COM_Manager sender, int motor_target)
        {
            try
            {
                mChangeEventEnable = false;

                int m = motor_target;
                // A target outside 1..MotorAvailable is shown as motor 1; for example, target 0
                // with 4 motors selects "Motor 1".
                if (m < 1 || m > Manager.MotorAvailable) m = 1;

                string motor_text = "Motor " + m;

                // The text must match the "Motor n" form built in PopulateComboBoxMotorTarget.
                cmbMotorTarget.SelectedItem = motor_text; 

                mChangeEventEnable = true;
            }
            catch (Exception exc)
            {
                MC_COM_Tools.MyDebug(exc);
            }
        }

        private void MotorCommandToAll_Changed(MC_COM_Manager sender, int motor)
        {
            try
            {
                mChangeEventEnable = false;
                // A motor value of -1 means all motors; any other value clears the check box.
                chkCommandToAllMotors.Checked = (motor == -1);
                mChangeEventEnable = true;
            }
            catch (Exception exc)
            {
                LORBEREX.IDE.MainForm.ExcInfo(exc);
                MC_COM_Tools.MyDebug(exc);
            }
        }

        private void cmbMotorTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mChangeEventEnable && Manager != null)
            {
                // Cleared while writing, so a change event that comes back from the manager does
                // not reach this handler again.
                mChangeEventEnable = false;
                ComboBox cmb = (ComboBox)sender;
                int motor = 1;
                // "Motor 1" and "Motor 2" are matched by text; other items map from the selected
                // index, and no selection sends motor 1.
                switch (cmb.Text)
                {
                    case "Motor 1": motor = 1; break;
                    case "Motor 2": motor = 2; break;
                    default: if (cmb.SelectedIndex >= 0) motor = cmb.SelectedIndex + 1; break;
                }
                Manager.MotorTarget = motor;
                mChangeEventEnable = true;
            }
        }

        private void chkCommandToAllMotors_CheckedChanged(object sender, EventArgs e)
        {
            if (mChangeEventEnable && Manager != null)
            {
                mChangeEventEnable = false;
                CheckBox chk = (CheckBox)sender;
                Manager.CommandsToAllMotors = chk.Checked;
                mChangeEventEnable = true;
            }
        }
        
        #endregion

        /// <summary>
        /// Reads always return false, and assigned values are discarded.
        /// </summary>
        public bool FaultAckAuto
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

    }
}
