/*
 * Runs a monitor panel for a motor-control board. It owns one MC_COM_Manager and binds the
 * register widgets, command panel, register grid and serial toolbar to that manager's registers
 * and communication object. Assigning Manager goes through Manager_Changed, which unhooks the old
 * manager, hooks the new one, rebuilds the grid, rebinds every widget and refreshes the panel. A
 * connect click only sets mOnChangingConnectionStatus and starts timerConnection; the tick opens
 * or closes the link, pings the board, checks its firmware, probes for PFC and starts the first
 * full read. Turning acquisition on fires AcquisitionEnable_Changed, which starts the
 * periodic-read worker. Parameter edits in the MC_COM_Parameters singleton enable or disable
 * registers and widgets through UpdateControl_Parameters_Changed.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using System.Runtime.InteropServices;


using LORBEREX.IDE.LoadSave;

using LORBEREX.Properties;



namespace LORBEREX.Communication
{
    public partial class MC_COM_Container2 : UserControl
    {
        /// <summary>
        /// Manager currently shown; only Manager_Changed replaces it, always with a non-null value.
        /// </summary>
        private MC_COM_Manager mManager;

        /// <summary>
        /// Raised by toolStripButton1_Click with that button's sender and event arguments, so a
        /// host can close the monitor.
        /// </summary>
        public event EventHandler CloseMonitorClicked;

        public MC_COM_Manager Manager
        {
            get
            {
                return mManager;
            }
            set
            {
                // A null value is ignored, so the manager can never be cleared. Any non-null
                // value, even the current one, runs the full rewiring in Manager_Changed.
                if (value != null) Manager_Changed(value);
            }
        }

        /// <summary>
        /// Forwards to the main form's user project. With no project open, reads give false and
        /// writes are dropped. Grid edits of min, max, period or enable set it to false.
        /// </summary>
        public bool ProjectSaved
        {
            get
            {
                if (Program.MainFrm.ProjectUser == null) return false;
                return Program.MainFrm.ProjectUser.Saved;
            }
            set
            {
                if (Program.MainFrm.ProjectUser != null) Program.MainFrm.ProjectUser.Saved = value;
            }
        }

        /// <summary>
        /// Handlers are removed from the old manager before the field is replaced, so its events no
        /// longer reach this panel. Its link is also stopped and disconnected. When
        /// Manager_Configuration_Changed passes the same manager, this still disconnects it and
        /// then rebinds. The order at the end matters: the grid rows and widget bindings must exist
        /// before UpdateControl reads TC_Communication.AboutInfo.
        /// </summary>
        public void Manager_Changed(MC_COM_Manager manager)
        {
            if (mManager != null)
            {
                // Registers are looked up by name, so the manager must contain a "Control mode"
                // register, both here and when subscribing below.
                mManager.Registers["Control mode"].Changed -= MC_COM_Parameters.Instance.ExternalControlMode_Changed;
                mManager.MotorAvailable_Changed -= MotorAvailable_Changed;
                mManager.MotorTarget_Changed -= MotorTarget_Changed;
                mManager.MotorCommandToAll_Changed -= MotorCommandToAll_Changed;
                mManager.Communication.Connection_Changed -= Connection_Changed;
                mManager.Communication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
                mManager.Configuration_Changed -= Manager_Configuration_Changed;

                // Goes through TC_Communication, which still points at the old manager's
                // communication at this point.
                TC_Communication.AcquisitionEnabled = false;
                TC_Communication.Disconnect();
            }
            // The plot window is given the manager when it is created, so it is closed and built
            // again with the new manager on the next plot click.
            if (mPlot != null) mPlot.Close();

            mManager = manager;
            // The property setter also moves the toolbar handlers (TC_Connection_Changed,
            // TC_Acquisition_Changed) onto the new communication. Connection changes therefore
            // reach both Connection_Changed and TC_Connection_Changed.
            TC_Communication = mManager.Communication;

            mManager.Registers["Control mode"].Changed += MC_COM_Parameters.Instance.ExternalControlMode_Changed;
            mManager.MotorAvailable_Changed += MotorAvailable_Changed;
            mManager.MotorTarget_Changed += MotorTarget_Changed;
            mManager.MotorCommandToAll_Changed += MotorCommandToAll_Changed;
            mManager.Communication.Connection_Changed += Connection_Changed;
            mManager.Communication.AcquisitionEnable_Changed += AcquisitionEnable_Changed;
            mManager.Configuration_Changed += Manager_Configuration_Changed;

            // Grid rows first, then widget bindings (which end in Manager.SyncData), then the
            // toolbar and parameter-driven enables.
            Grid_Populate();
            Bind();
            UpdateControl();
        }

        /// <summary>
        /// Reacts only to this panel's own manager and rebuilds everything from it, for example
        /// after ImportData.
        /// </summary>
        public void Manager_Configuration_Changed(MC_COM_Manager sender)
        {
            if (sender == Manager) Manager_Changed(sender);
        }


        public ToolStrip ToolStripControl
        {
            get
            {
                return toolStrip1;
            }
        }

        /// <summary>
        /// Any exception from reading the link state, such as a missing communication object, is
        /// reported and yields false.
        /// </summary>
        public bool Connected
        {
            get
            {
                bool ret = false;
                try
                {
                    ret = mManager.Communication.Connected;
                }
                catch(Exception e) { LORBEREX.IDE.MainForm.ExcInfo(e); }
                return ret;
            }
        }

        /// <summary>
        /// Every register widget that Bind, Unbind and Connection_Changed walk. A widget added in
        /// the designer is bound only if it is also added to this list in the constructor.
        /// </summary>
        private List<MC_COM_UI_Reg_Base> mUIRegisters;
        private MC_COM_UI_Commands mUICommands;
        private MC_COM_UI_Extra_ExecRamp mUIExtraExecRampM1 = null;
        private MC_COM_UI_Extra_ExecRamp mUIExtraExecRampM2 = null;
        private MC_COM_UI_Extra_RevupDataList mUIExtraRevupDataList;
        private MC_COM_UI_Extra_CurrentReferences mUIExtraCurrentReferences;


        /// <summary>
        /// The order here matters. The widget list, the combo items and the extra-widget fields are
        /// set before Manager is assigned, because that assignment runs Bind and
        /// UpdateControl_Parameters, which use them. The DAC combos are filled after it, because
        /// they read Manager.Registers. The sequencer argument only decides whether the sequencer
        /// panel is visible.
        /// </summary>
        public MC_COM_Container2(bool sequencer = false)
        {
            InitializeComponent();
             // Baud-rate choices come from the application configuration. SyncPersistentData later
             // picks one by text.
             BaudRateToolStripComboBox.Items.AddRange(Utility.Config.getBaudrates().ToArray());

            // Create Ui Widgets
            mUIRegisters = new List<MC_COM_UI_Reg_Base>();
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextB1);
            mUIRegisters.Add(mC_COM_UI_Reg_View_Meter3);
            mUIRegisters.Add(mC_COM_UI_Reg_View_Meter4);
            mUIRegisters.Add(mC_COM_UI_Reg_View_Meter5);
            mUIRegisters.Add(mC_COM_UI_Reg_View_Thermometer1);
            mUIRegisters.Add(mC_COM_UI_Reg_View_Custom_Status1);
            mUIRegisters.Add(mC_COM_UI_Reg_View_Custom_Flags2); 

            mUIRegisters.Add(mC_COM_UI_Reg_Edit_Knob2);
            mUIRegisters.Add(mC_COM_UI_Reg_View_DisplayDouble1);
            mUIRegisters.Add(mC_COM_UI_Reg_View_DisplayDouble2);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA04);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA05);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA06);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA07);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA08);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA09);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA10);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA11);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA12);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA13);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA14);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA15);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA16);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA17);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA18);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA19);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA20);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA21);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_TextA22);
            mUIRegisters.Add(mC_COM_UI_Reg_View_DisplayDouble3);
            mUIRegisters.Add(mC_COM_UI_Reg_View_DisplayDouble4);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_Combo1);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_Combo2);
            mUIRegisters.Add(mC_COM_UI_Reg_Edit_Combo3);
           
            // The control-mode combo offers only speed and torque. Each item's value is the
            // ControlMode enum converted to int.
            mC_COM_UI_Reg_Edit_Combo1.Items.AddRange(new MC_COM_UI_Reg_Edit_Combo.Item[] {
                new MC_COM_UI_Reg_Edit_Combo.Item(MC_COM_ControlMode.AsString(ControlMode.SPEED), Convert.ToInt32(ControlMode.SPEED), true),
                new MC_COM_UI_Reg_Edit_Combo.Item(MC_COM_ControlMode.AsString(ControlMode.TORQUE), Convert.ToInt32(ControlMode.TORQUE), true)
                });
            mC_COM_UI_Reg_Edit_Combo1.PopulateCombo();
            

            //Create ExtraUi Widgets
            mUICommands = mC_COM_UI_Commands1;
            mUIExtraExecRampM1 = mC_COM_UI_Extra_ExecRamp1;
            mUIExtraExecRampM2 = mC_COM_UI_Extra_ExecRamp2;
            mUIExtraCurrentReferences = mC_COM_UI_Extra_CurrentReferences1;
            mUIExtraRevupDataList = mC_COM_UI_Extra_RevupData1;

            // mManager is still null here, so Manager_Changed skips the unhook and disconnect
            // step.
            Manager = new MC_COM_Manager();

            // Both DAC channels get the same candidate register list.
            DACComboPopulate(mC_COM_UI_Reg_Edit_Combo2);
            DACComboPopulate(mC_COM_UI_Reg_Edit_Combo3);

            // Parameter edits made anywhere in the application are routed to this panel.
            MC_COM_Parameters.Instance.Parameters_Changed += UpdateControl_Parameters_Changed;

            // The sequencer panel drives the same manager as the rest of the panel.
            mC_COM_UI_Sequencer1.Manager = Manager;
            mC_COM_UI_Sequencer1.Sequencer = new MC_COM_Sequencer();
            mC_COM_UI_Sequencer1.Visible = sequencer;
            tabControl1.SelectedTab = tabPageBasic;
        }


        /// <summary>
        /// Refreshes again once the control is loaded, so the port list and firmware label reflect
        /// the state at display time.
        /// </summary>
        private void MC_COM_Container2_Load(object sender, EventArgs e)
        {
            UpdateControl();
        }



        /// <summary>
        /// -1 means no grid cell is being edited. CellBeginEdit sets these indices and CellEndEdit
        /// resets them after a confirmed edit.
        /// </summary>
        private int mRowIndexEditing = -1;
        private int mColIndexEditing = -1;

        public MC_COM_Parameters Parameters
        {
            get
            {
                return MC_COM_Parameters.Instance;
            }
        }

        /// <summary>
        /// The flag stops the port combo's SelectedIndexChanged from writing the programmatic
        /// selection back as a user choice (ComPort_Usr) while the saved port and baud rate are
        /// applied.
        /// </summary>
        public void SyncPersistentData()
        {
            if (Manager != null)
            {
                TC_PortsToolStripComboBox_DisableEvent = true;
                TC_PopulateList(Manager.PData.ComPort, Manager.PData.ComBaudRate);
                TC_PortsToolStripComboBox_DisableEvent = false;
            }
        }

        /// <summary>
        /// Refills the port list and keeps the current selection, since both arguments are empty.
        /// TC_Communication must already be set, because AboutInfo is read without a null check.
        /// </summary>
        public void UpdateControl()
        {
	
			TC_PopulateList("", "");
            TC_UpdateControl();
            UpdateControl_Parameters();

            string description = TC_Communication.AboutInfo;
            // Red when the about text contains "Device", otherwise green.
            lblFWDescription.ForeColor = (description.Contains("Device")  ? Color.Red : Color.Green);
            lblFWDescription.Text = description;
        }
		        
        /// <summary>
        /// Applies the target motor's parameters. They switch feature registers on or off, choose
        /// the speed-mode or torque-mode widgets and copy speed and bus-voltage limits into
        /// registers. A MotorTarget of 0 is treated as motor 1. For example, target 2 reads motor
        /// 2's parameters and shows only the second ramp widget.
        /// </summary>
        public void UpdateControl_Parameters()
        {
            int num_motor = (Manager.MotorTarget == 0 ? 1 : Manager.MotorTarget);
            MC_COM_Parameters.MotorParam p = MC_COM_Parameters.Instance.GetParameter(num_motor);
            // Speed mode drives the speed gains, the current-reference group and both ramp widgets
            // below.
            bool is_speed_mode = MC_COM_ControlMode.IsEqual(p.ControlMode, ControlMode.SPEED);

            // Each feature flag of the motor directly enables or disables the registers or command
            // belonging to that feature.
            Manager.Commands["Encoder Align"].Enable = p.QuadratureEncoder;
            
            Manager.Registers["Cordic Observer C1"].Enable = p.SensorlessObserverCordic;
            Manager.Registers["Cordic Observer C2"].Enable = p.SensorlessObserverCordic;

            Manager.Registers["Observer C1"].Enable = p.SensorlessObserverPLL;
            Manager.Registers["Observer C2"].Enable = p.SensorlessObserverPLL;
            Manager.Registers["PLL Ki"].Enable = p.SensorlessObserverPLL;
            Manager.Registers["PLL Kp"].Enable = p.SensorlessObserverPLL;

            Manager.Registers["DAC Out 1"].Enable = p.DACChannels;
            Manager.Registers["DAC Out 2"].Enable = p.DACChannels;

            Manager.Registers["Speed Kp"].Enable = is_speed_mode;
            Manager.Registers["Speed Ki"].Enable = is_speed_mode;

            Manager.Registers["Flux weakening Kp"].Enable = p.FluxWeakening;
            Manager.Registers["Flux weakening Ki"].Enable = p.FluxWeakening;
            Manager.Registers["Flux weakening BUS Voltage allowed percentage reference"].Enable = p.FluxWeakening;
            Manager.Registers["Flux weakening BUS Voltage allowed percentage measured"].Enable = p.FluxWeakening;

            Manager.Registers["HFI electrical angle"].Enable = p.SensorlessHFI;
            Manager.Registers["HFI rotor speed"].Enable = p.SensorlessHFI;
            Manager.Registers["HFI debug current"].Enable = p.SensorlessHFI;
            Manager.Registers["HFI debug angle"].Enable = p.SensorlessHFI;
            Manager.Registers["HFI initial scan saturation difference"].Enable = p.SensorlessHFI;
            Manager.Registers["HFI PI Track KP"].Enable = p.SensorlessHFI;
            Manager.Registers["HFI PI Track KI"].Enable = p.SensorlessHFI;

            // The set-reference group and the current-references widget sit at the same place in
            // the designer (8,20 with the same size); exactly one of them is visible.
            grpSetCurrentReferences.Visible = is_speed_mode;
            mUIExtraCurrentReferences.Visible = !is_speed_mode;
            mUIExtraExecRampM1.Enable = is_speed_mode;
            mUIExtraExecRampM2.Enable = is_speed_mode;

            // Converted to int first, so the parameter values must fit in 32 bits before they
            // widen to long.
            long min_speed = Convert.ToInt32(p.MinSpeed);
            long max_speed = Convert.ToInt32(p.MaxSpeed);
            long max_bus  = Convert.ToInt32(p.MaxBusVoltage);
            Manager.Registers["Speed reference"].Minimum = min_speed;
            Manager.Registers["Ramp final speed"].Minimum = min_speed;
            Manager.Registers["Speed measured"].Minimum = min_speed;
            Manager.Registers["Speed reference"].Maximum = max_speed;
            Manager.Registers["Ramp final speed"].Maximum = max_speed;
            Manager.Registers["Speed measured"].Maximum = max_speed;
            Manager.Registers["Bus Voltage"].Maximum = max_bus;

            // Both ramp widgets also share one location in the designer; only the one matching the
            // target motor is shown.
            mUIExtraExecRampM1.Visible = (num_motor == 1);
            mUIExtraExecRampM2.Visible = (num_motor == 2);
        }

        /// <summary>
        /// Handles a single parameter change instead of reapplying them all. Calls from another
        /// thread are re-posted with BeginInvoke and this call returns at once. Motor number 0 is
        /// treated as 1 on both sides of the comparison. A Motor change always updates
        /// MotorAvailable. Any other kind applies only when it concerns the current target motor.
        /// For example, a change for motor 2 while the target is 0 (meaning 1) is ignored.
        /// </summary>
        public void UpdateControl_Parameters_Changed(int num_motor, MC_COM_Parameters.MotorParam.What what, object value)
        {
            if (Manager != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MC_COM_Parameters.MC_COM_Parameters_Changed(UpdateControl_Parameters_Changed),  num_motor,  what, value);
                    return;
                }

                int target_motor = (Manager.MotorTarget == 0 ? 1 : Manager.MotorTarget);
                int nm = (num_motor == 0 ? 1 : num_motor);
                bool updated = (nm == target_motor);
                if (what == MC_COM_Parameters.MotorParam.What.Motor)
                {
                    Manager.MotorAvailable = Convert.ToInt32(value);
                }
                else if (updated)
                {
                    // Computed for every kind. For ControlMode it is true when the new mode is
                    // speed; otherwise the value is converted to bool. The limit cases below
                    // ignore it and read the stored parameter instead.
                    bool v = (what == MC_COM_Parameters.MotorParam.What.ControlMode ? 
                        MC_COM_ControlMode.IsEqual(value, ControlMode.SPEED) : 
                        Convert.ToBoolean(value));
                    switch (what)
                    {
                        // Hall sensors have no register or widget to toggle here.
                        case MC_COM_Parameters.MotorParam.What.HallSensors:
                            break;
                        // All reapplies every parameter through the same path as a target change.
                        case MC_COM_Parameters.MotorParam.What.All:
                            UpdateControl_Parameters();
                            break;
                        case MC_COM_Parameters.MotorParam.What.QuadratureEncoder:
                            
                            Manager.Commands["Encoder Align"].Enable = v;
                            break;
                        case MC_COM_Parameters.MotorParam.What.SensorlessObserverCordic:
                            {
                                Manager.Registers["Cordic Observer C1"].Enable = v;
                                Manager.Registers["Cordic Observer C2"].Enable = v;
                                break;
                            }
                        case MC_COM_Parameters.MotorParam.What.SensorlessObserverPLL:
                            {
                            
                                Manager.Registers["Observer C1"].Enable = v;
                                Manager.Registers["Observer C2"].Enable = v;
                                Manager.Registers["PLL Ki"].Enable = v;
                                Manager.Registers["PLL Kp"].Enable = v;
                                break;
                            }
                        case MC_COM_Parameters.MotorParam.What.SensorlessHFI:
                            {
                                Manager.Registers["HFI electrical angle"].Enable = v;
                                Manager.Registers["HFI rotor speed"].Enable = v;
                                Manager.Registers["HFI debug current"].Enable = v;
                                Manager.Registers["HFI debug angle"].Enable = v;
                                Manager.Registers["HFI initial scan saturation difference"].Enable = v;
                                Manager.Registers["HFI PI Track KP"].Enable = v;
                                Manager.Registers["HFI PI Track KI"].Enable = v;
                            break;
                            }
                        case MC_COM_Parameters.MotorParam.What.FluxWeakening:
                            {
                                Manager.Registers["Flux weakening Kp"].Enable = v;
                                Manager.Registers["Flux weakening Ki"].Enable = v;
                                Manager.Registers["Flux weakening BUS Voltage allowed percentage reference"].Enable = v;
                                Manager.Registers["Flux weakening BUS Voltage allowed percentage measured"].Enable = v;
                                break;
                            }
                        case MC_COM_Parameters.MotorParam.What.DACChannels:
                            {

                                Manager.Registers["DAC Out 1"].Enable = v;
                                Manager.Registers["DAC Out 2"].Enable = v;
                            break;
                            }
                        // Mirrors the speed-mode part of UpdateControl_Parameters: gains and ramps
                        // follow speed mode, and only one current-reference group is visible.
                        case MC_COM_Parameters.MotorParam.What.ControlMode:
                            {
                                Manager.Registers["Speed Kp"].Enable = v;
                                Manager.Registers["Speed Ki"].Enable = v;

                                grpSetCurrentReferences.Visible = v;
                                mUIExtraCurrentReferences.Visible = !v;

                                mUIExtraExecRampM1.Enable = v;
                                mUIExtraExecRampM2.Enable = v;
                                break;
                            }
                        case MC_COM_Parameters.MotorParam.What.MinSpeed:
                        {

                            // Reads the stored parameter for the normalized motor number rather
                            // than the event value. It must fit in int for Convert.ToInt32.
                            long min = Convert.ToInt32(MC_COM_Parameters.Instance.GetParameter(nm, MC_COM_Parameters.MotorParam.What.MinSpeed));
                            Manager.Registers["Speed reference"].Minimum = min;
                            Manager.Registers["Ramp final speed"].Minimum = min;
                            Manager.Registers["Speed measured"].Minimum = min;
                            break;
                        }
                        case MC_COM_Parameters.MotorParam.What.MaxSpeed:
                            {

                            long max = Convert.ToInt32(MC_COM_Parameters.Instance.GetParameter(nm, MC_COM_Parameters.MotorParam.What.MaxSpeed));
                            Manager.Registers["Speed reference"].Maximum = max;
                            Manager.Registers["Ramp final speed"].Maximum = max;
                            Manager.Registers["Speed measured"].Maximum = max;
                            break;
                            }
                        case MC_COM_Parameters.MotorParam.What.MaxBusVoltage:
                            {
                            long max = Convert.ToInt32(MC_COM_Parameters.Instance.GetParameter(nm, MC_COM_Parameters.MotorParam.What.MaxBusVoltage));
                            Manager.Registers["Bus Voltage"].Maximum = max;
                            break;
                            }
                        default:
                            break;
                    }
                }
            }
        }
       
        /// <summary>
        /// Fills a DAC channel combo with the registers whose Id is from 35 to 62 or from 93 to 96,
        /// both ranges inclusive. Each item shows the register description and carries its Id as
        /// the value. Item order follows Registers.Values, and items are appended to whatever the
        /// combo already holds.
        /// </summary>
        public void DACComboPopulate(MC_COM_UI_Reg_Edit_Combo cmb)
        {
            foreach (MC_COM_Register r in Manager.Registers.Values)
            { 
                if((r.Id >= 35 && r.Id <= 62) || (r.Id >= 93 && r.Id <= 96))
                    cmb.Items.Add(new MC_COM_UI_Reg_Edit_Combo.Item(r.Description, r.Id, true));
            }
            cmb.PopulateCombo();
        }

        /// <summary>
        /// Binds the command panel, both ramp widgets, current references, revup list and every
        /// register widget to Manager, then syncs data once all are bound. Only the command panel
        /// and the register widgets feed the returned flag. Any exception stops the remaining
        /// bindings, is reported, and returns false.
        /// </summary>
        public bool Bind()
        {
            bool ret = true;
            try
            {
                ret &= mUICommands.Bind(Manager);

                mUIExtraExecRampM1.Bind(Manager, 1);
                mUIExtraExecRampM2.Bind(Manager, 2);
                mUIExtraCurrentReferences.Bind(Manager);
                mUIExtraRevupDataList.Bind(Manager);

                foreach (MC_COM_UI_Reg_Base i in mUIRegisters)
                {
                    ret &= i.Bind(Manager);
                }

                Manager.SyncData();
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                MC_COM_Tools.MyDebug(e);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Reverse of Bind with the same result rule, without syncing data.
        /// </summary>
        public bool Unbind()
        {
            bool ret = true;
            try
            {
                ret &= mUICommands.Unbind();
                mUIExtraExecRampM1.Unbind();
                mUIExtraExecRampM2.Unbind();
                mUIExtraCurrentReferences.Unbind();
                mUIExtraRevupDataList.Unbind();
                foreach (MC_COM_UI_Reg_Base i in mUIRegisters)
                {
                    ret &= i.Unbind();
                }
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                MC_COM_Tools.MyDebug(e);
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// May be raised off the UI thread, so it re-posts itself with BeginInvoke before touching
        /// controls. Every register widget is refreshed with RegEvent.All, then the whole panel.
        /// </summary>
        private void Connection_Changed(MC_COM_Communication sender, bool connected)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed), sender, connected);
            }
            else
            {
                foreach (MC_COM_UI_Reg_Base i in mUIRegisters)
                {
                    i.UpdateControl(RegEvent.All);
                }
                UpdateControl();
            }
        }

		 /// <summary>
		 /// Rebuilds the panel when the number of available motors changes. Errors are reported and
		 /// not passed back to the manager.
		 /// </summary>
		 private void MotorAvailable_Changed(MC_COM_Manager sender, int motor_available)
        {
            try
            {
                UpdateControl();
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                MC_COM_Tools.MyDebug(e);
            }
        }

        /// <summary>
        /// Applies the new target motor's parameters. While connected, it refreshes the revup list
        /// and triggers the Read button, so the new motor's registers are read again. The click is
        /// only done while the button is enabled, and TC_Read_Click itself ignores it during a read
        /// in progress.
        /// </summary>
        private void MotorTarget_Changed(MC_COM_Manager sender, int motor_target)
        {
            try
            {
                UpdateControl_Parameters();
                if (Connected)
                {
                    mUIExtraRevupDataList.UpdateControl();
                    if (ReadToolStripButton.Enabled) ReadToolStripButton.PerformClick();
                }
    
            }
            catch (Exception e)
            {
                LORBEREX.IDE.MainForm.ExcInfo(e);
                MC_COM_Tools.MyDebug(e);
            }
        }

        /// <summary>
        /// Nothing to update when commands switch between one motor and all motors.
        /// </summary>
        private void MotorCommandToAll_Changed(MC_COM_Manager sender, int motor)
        {
        }


        #region Background processes

        /// <summary>
        /// Runs on the worker thread and calls ReadPeriodic until the worker is cancelled,
        /// acquisition is off, the link drops or a disconnect begins. A multi-error or continuous
        /// multi-error report sets forcing_disconnect and leaves the loop. The disconnect itself is
        /// left to RunWorkerCompleted on the UI thread. The communication buffer is reset before
        /// and after the loop.
        /// </summary>
        private void AcquisitionBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            ushort err = 0;
            // Cleared at the start of every run, so a flag left from an earlier run cannot
            // disconnect a healthy link.
            forcing_disconnect = false;
            Manager.Communication.MCLayer.CommBufferReset();
            while (!worker.CancellationPending && TC_Communication.AcquisitionEnabled && TC_Communication.Connected && !TC_Communication.Disconnecting)
            {
                err = Manager.ReadPeriodic();
                // Errors that arise during an ongoing disconnect are not treated as a board fault,
                // nor those of a pass cut short by acquisition being switched off (0xFE00 each).
                if (!TC_Communication.Disconnecting && TC_Communication.AcquisitionEnabled)
                {
                    if (MC_COM_Error.MajorCheck(err, MC_COM_Error.MultiErrorReport) || MC_COM_Error.MajorCheck(err, MC_COM_Error.MultiContinuousErrorReport))
                    {
                        forcing_disconnect = true;
                        break;
                    }
                }

            }
            // A failing buffer reset is only reported, so the run still ends and the completion
            // handler still runs.
            try
            {
                Manager.Communication.MCLayer.CommBufferReset();
            }
            catch (Exception ex) { LORBEREX.IDE.MainForm.ExcInfo(ex); }
            
            if (worker.CancellationPending)
            {
                // Marks the run as cancelled when the stop came from CancelAsync rather than from
                // a loop condition.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clears AcquisitionEnabled after every run, whether cancelled, forced or ended by a
        /// dropped link, so the flag matches the stopped worker. A forced stop also closes the link
        /// and logs it. Parameters are reapplied afterwards.
        /// </summary>
        private void AcquisitionBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Manager.Communication.AcquisitionEnabled = false;
            if (forcing_disconnect)
            {
                Manager.Communication.Disconnect();
                LORBEREX.Engine.MC_Log.Error("Monitor", -1, "Communication is closed, the board doesn't response correctly", "");
            }
            UpdateControl_Parameters();
        }

        /// <summary>
        /// Written by the acquisition worker and read by its completion handler; only those two
        /// touch it.
        /// </summary>
        bool forcing_disconnect = false;

        /// <summary>
        /// Progress is enabled on the worker but no report is handled.
        /// </summary>
        private void AcquisitionBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Turns the acquisition flag into starting or cancelling the worker, after moving to the
        /// UI thread. A previous run must have completed before acquisition is switched on again,
        /// because RunWorkerAsync throws while the worker is still busy.
        /// </summary>
        private void AcquisitionEnable_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed), sender, acquisition_enabled);
                return;
            }

            if (acquisition_enabled)
                AcquisitionBackgroundWorker.RunWorkerAsync();
            else
                AcquisitionBackgroundWorker.CancelAsync();
            TC_UpdateControl();
        }

        /// <summary>
        /// One-shot read on a worker thread. With acquisition off, it resets the buffer and reads
        /// every register (ReadAll). With acquisition on, it reads only the aperiodic ones
        /// (ReadAperiodic) and leaves the buffer alone.
        /// </summary>
        private void ReadBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            if (!Manager.Communication.AcquisitionEnabled)
                Manager.Communication.MCLayer.CommBufferReset();

            if (!worker.CancellationPending && TC_Communication.Connected)
            {
                ushort err = (TC_Communication.AcquisitionEnabled ? Manager.ReadAperiodic() : Manager.ReadAll());
                // When MajorCheck does not match the result against 0 and the link is still up,
                // the worker cancels itself, so the run ends as cancelled. The completion handler
                // treats both endings the same way.
                if (!MC_COM_Error.MajorCheck(err, 0) && !worker.CancellationPending && TC_Communication.Connected)
                    worker.CancelAsync();
            }

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private void ReadBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Clears the reading flag set by TC_Read_Click or the connect tick, and re-enables the
        /// toolbar.
        /// </summary>
        private void ReadBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            TC_mReading = false;
            TC_UpdateControl();
            UpdateControl_Parameters();
        }

        /// <summary>
        /// Port and baud rate from the manager's persisted data; the connect tick builds its
        /// connection string from these two.
        /// </summary>
        public string TC_Port
        {
            get { return Manager.PData.ComPort; }
        }

        public string TC_BaudRate
        {
            get { return Manager.PData.ComBaudRate; }
        }

        private MC_COM_Communication TC_mCommunication;
        private bool TC_mReading = false;

        /// <summary>
        /// Moves the toolbar-refresh handlers from the old communication object to the new one, so
        /// only the current link updates the toolbar.
        /// </summary>
        public MC_COM_Communication TC_Communication
        {
            get
            {
                return TC_mCommunication;
            }
            set
            {
                if (TC_mCommunication != null)
                {
                    TC_mCommunication.Connection_Changed -= TC_Connection_Changed;
                    TC_mCommunication.AcquisitionEnable_Changed -= TC_Acquisition_Changed;
                }
                TC_mCommunication = value;
                if (TC_mCommunication != null)
                {
                    TC_mCommunication.Connection_Changed += TC_Connection_Changed;
                    TC_mCommunication.AcquisitionEnable_Changed += TC_Acquisition_Changed;
                }
            }
        }

        #endregion



      
        #region serial monitor

        /// <summary>
        /// Refills the port list from the system ports. The given port is selected, or else the
        /// previous one, or else the first. The given baud rate is set when non-empty. With no
        /// ports at all the combo becomes editable and shows the current port.
        /// </summary>
        public void TC_PopulateList(string port = "", string baudrate = "")

        {
            try
            {
                // With no port given, the current text is kept, but only while an item is
                // selected. For example, a saved "COM7" missing from a list of COM1 and COM3
                // leaves no selection, so the empty text makes index 0 (COM1) selected.
                string selected_port = port;
                if (selected_port == "" && PortsToolStripComboBox.SelectedItem != null)
                    selected_port = PortsToolStripComboBox.Text;
                // The baud rate is set by text, so it only takes effect when the text matches one
                // of the items listed.
                if (baudrate != "")
                    BaudRateToolStripComboBox.Text = baudrate;

                // Resets the combo to list-only mode, in case an earlier call with no ports had
                // made it editable.
                PortsToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PortsToolStripComboBox.Items.Clear();
                PortsToolStripComboBox.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());

                // An empty port list is turned into an exception so the catch block below makes
                // the combo editable.
                if (PortsToolStripComboBox.Items.Count > 0)
                {
                    if (selected_port != "") PortsToolStripComboBox.SelectedItem = selected_port;

                    if (PortsToolStripComboBox.Text == "")
                        PortsToolStripComboBox.SelectedIndex = 0;
                
                }
                else
                    throw new Exception("no serial port available");
            }
            
            catch (Exception e)
            {
                // The no-port case is also reported through ExcInfo, along with any real failure.
                LORBEREX.IDE.MainForm.ExcInfo(e);
                MC_COM_Tools.MyDebug(e);
                PortsToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                // Shows the port in use, which TC_Connect_Click takes back from the typed text.
                PortsToolStripComboBox.Text = TC_Port;
                PortsToolStripComboBox.SelectedText = "";
            }
        }

        /// <summary>
        /// Scans the system ports again each time the list opens, so newly plugged adapters show
        /// up.
        /// </summary>
        private void TC_PortsToolStripComboBox_DropDown(object sender, EventArgs e)
        {
            TC_PopulateList("","");
            TC_UpdateControl();
        }

        private bool TC_PortsToolStripComboBox_DisableEvent = false;

        /// <summary>
        /// The flag blocks re-entry and the programmatic selections made in SyncPersistentData.
        /// Only a user choice is stored as ComPort_Usr. A cleared selection (index -1) throws
        /// inside the try and is only reported.
        /// </summary>
        private void TC_PortsToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!TC_PortsToolStripComboBox_DisableEvent)
            {
                TC_PortsToolStripComboBox_DisableEvent = true;
                try
                {
                    ToolStripComboBox cmb = (ToolStripComboBox)sender;
                    int sel = cmb.SelectedIndex;
                    string val = cmb.Items[sel].ToString();
                    if (Manager != null && Manager.PData != null) Manager.PData.ComPort_Usr = val;
                   
                }
                catch (Exception ex) { LORBEREX.IDE.MainForm.ExcInfo(ex); }
                TC_PortsToolStripComboBox_DisableEvent = false;

            }
            
        }

        private void TC_PortsToolStripComboBox_Click(object sender, EventArgs e)
        {
        }

        private bool TC_BaudRateToolStripComboBox_DisableEvent = false;

        /// <summary>
        /// Same guard as the port combo; the chosen baud rate is stored as ComBaudRate_Usr.
        /// </summary>
        private void TC_BaudRateToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!TC_BaudRateToolStripComboBox_DisableEvent)
            {
                TC_BaudRateToolStripComboBox_DisableEvent = true;
                try
                {
                    ToolStripComboBox cmb = (ToolStripComboBox)sender;
                    int sel = cmb.SelectedIndex;
                    string val = cmb.Items[sel].ToString();
                    if (Manager != null && Manager.PData != null) Manager.PData.ComBaudRate_Usr = val;
                    
                }
                catch (Exception ex) { LORBEREX.IDE.MainForm.ExcInfo(ex); }
                TC_BaudRateToolStripComboBox_DisableEvent = false;

            }
        }

        /// <summary>
        /// Does not connect by itself. It marks a connection change as pending, disables the button
        /// and arms timerConnection (500 ms in the designer), whose tick connects or disconnects.
        /// Clicks while a change is pending are ignored.
        /// </summary>
        private void TC_Connect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
          
            if (!mOnChangingConnectionStatus)
            {
                // With no port listed the combo is editable (TC_PopulateList): the typed name is
                // the port to open.
                if (PortsToolStripComboBox.DropDownStyle == ComboBoxStyle.DropDown) Manager.PData.ComPort_Usr = PortsToolStripComboBox.Text;
                mOnChangingConnectionStatus = true;
                TC_UpdateControl();
                timerConnection.Enabled = true;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// True from a connect click until timerConnection_Tick finishes. While true, the toolbar
        /// disables connect, read, acquisition, plot and configuration actions.
        /// </summary>
        private bool mOnChangingConnectionStatus = false;

        /// <summary>
        /// Only flips the flag; the worker is started or cancelled by AcquisitionEnable_Changed
        /// when the communication reports the change.
        /// </summary>
        void TC_Acquisition_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            try
            {
                if (TC_Communication != null) 
                    TC_Communication.AcquisitionEnabled = !TC_Communication.AcquisitionEnabled;
               
            }
            catch (Exception ex)
            {
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                LORBEREX.Engine.MC_Log.Error("Monitor", -1, "Acquisiton failed", "");
                MC_COM_Tools.MyDebug(ex);
            }
            TC_UpdateControl();
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A second click during a read does nothing. TC_mReading is set before the worker starts
        /// and cleared in ReadBackgroundWorker_RunWorkerCompleted.
        /// </summary>
        private void TC_Read_Click(object sender, EventArgs e)
        {
            if (!TC_mReading)
            {

                this.Cursor = Cursors.WaitCursor;
                TC_mReading = true;
      
                toolStrip1.Focus();
                TC_UpdateControl();
                ReadBackgroundWorker.RunWorkerAsync();
                this.Cursor = Cursors.Default;
            }
            

        }

        private void TC_CheckState()
        {
        }

        /// <summary>
        /// Derives the whole toolbar state from four inputs: connected, acquisition on, reading,
        /// and a pending connection change. For example, connected with acquisition on and no read
        /// running gives a checked, enabled acquisition button labelled "Stop periodic read
        /// registers", a Read button labelled "Read aperiodic registers", and disabled port and
        /// baud combos.
        /// </summary>
        private void TC_UpdateControl()
        {

            bool connected = TC_Communication != null && TC_Communication.Connected;
            bool acq_enabled = TC_Communication != null && TC_Communication.AcquisitionEnabled;
            bool reading = TC_mReading;

            ConnectToolStripButton.Enabled = !mOnChangingConnectionStatus; 
            PortsToolStripComboBox.Enabled = !connected;
            BaudRateToolStripComboBox.Enabled = !connected;
            ConnectToolStripButton.Text = (mOnChangingConnectionStatus?"connecting":(connected ?"Disconnect":"Connect"));
            ConnectToolStripButton.Checked = connected;

            AcquisitionToolStripButton.Text = (acq_enabled ? "Stop" : "Start") + " periodic read registers";
            AcquisitionToolStripButton.Enabled = !mOnChangingConnectionStatus & connected && !reading;
            AcquisitionToolStripButton.Checked = acq_enabled && !reading;
            ReadToolStripButton.Text = "Read " + (acq_enabled ? "aperiodic" : "all") + " registers";
            ReadToolStripButton.Enabled = !mOnChangingConnectionStatus & connected ;
            PlotToolStripButton.Enabled = !mOnChangingConnectionStatus;
           ConnectToolStripButton.Image = (connected ? Resources.network_connect : Resources.network_disconnect);
            AcquisitionToolStripButton.Image = (acq_enabled ? Resources.player_pause2 : Resources.player_play2);
            ReadToolStripButton.Image = (reading ? Resources.reading : Resources.read);

            // The import and default configuration buttons only apply to the Registers tab. They
            // are hidden elsewhere and disabled while acquisition or a read runs.
            ImportConfigurationToolStripButton.Visible = (tabControl1.SelectedTab == tabPageRegisterConfig);
            DefaultConfigurationToolStripButton.Visible = (tabControl1.SelectedTab == tabPageRegisterConfig);
            ConfigurationToolStripSeparator.Visible = (tabControl1.SelectedTab == tabPageRegisterConfig);
            ImportConfigurationToolStripButton.Enabled = !mOnChangingConnectionStatus && ImportConfigurationToolStripButton.Visible && !acq_enabled && !reading;
            DefaultConfigurationToolStripButton.Enabled = !mOnChangingConnectionStatus &&  DefaultConfigurationToolStripButton.Visible && !acq_enabled && !reading;
        }

        /// <summary>
        /// Toolbar refresh on a link change, wired by the TC_Communication setter.
        /// </summary>
        public void TC_Connection_Changed(MC_COM_Communication sender, bool connected)
        {
            TC_UpdateControl();        
        }

        /// <summary>
        /// Toolbar refresh on an acquisition change, wired by the TC_Communication setter.
        /// </summary>
        public void TC_Acquisition_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {
            TC_UpdateControl();
        }
        #endregion

        #region monitor registers view/edit

        /// <summary>
        /// Rebuilds the register grid with one row per register, in the order of Registers.Values.
        /// Each added row also subscribes Reg_Changed to its register.
        /// </summary>
        public void Grid_Populate()
        {
            RegistersGrid.Rows.Clear();
            foreach(MC_COM_Register r in Manager.Registers.Values)
            {
                Grid_Row_Add(r);
            }
        }

        /// <summary>
        /// Cells follow the designer column order 0 to 11: Id, Name, Unit, Value, Min, Max, Period,
        /// Type, Mode, Enable, Last read, Last write. The Id is shown as hex, so Id 30 becomes
        /// "0x1E". Dates read "n/a" when the register cannot be read or written, and "never" while
        /// still DateTime.MinValue. Errors are reported and the row is skipped.
        /// </summary>
        public void Grid_Row_Add(MC_COM_Register reg)
        {
            DataGridViewRow row = null;
            try
            {
                if (reg != null)
                {
                    string sDateRead = (reg.IsReadable ? (reg.LastRead != DateTime.MinValue ? reg.LastRead.ToString("yyyy-MM-dd HH:mm:ss.fff") : "never") : "n/a");
                    string sDateWrote = (reg.IsWritable ? (reg.LastWrite != DateTime.MinValue ? reg.LastWrite.ToString("yyyy-MM-dd HH:mm:ss.fff") : "never") : "n/a");

                    row = new DataGridViewRow();

                    row.CreateCells(RegistersGrid,
                        "0x" + reg.Id.ToString("X2"),
                        reg.Name,
                        reg.Unit,
                        reg.Value.ToString(),
                        reg.Minimum.ToString(),
                        reg.Maximum.ToString(),
                        reg.Period.ToString(),
                        reg.TypeString,
                        reg.AccessMode.ToString(),
                        reg.Enable,
                        sDateRead,
                        sDateWrote
                        );

                    // Unit, Min and Max are made read-only per row, and Value is editable only for
                    // writable registers, whatever the column settings say.
                    row.Cells[2].ReadOnly = true;
                    row.Cells[3].ReadOnly = !reg.IsWritable;
                    row.Cells[4].ReadOnly = true;                
                    row.Cells[5].ReadOnly = true;                
                    // Tag links the row to its register; Grid_Row_Update and
                    // RegistersGrid_CellEndEdit find the register through it.
                    row.Tag = reg;
                    RegistersGrid.Rows.Add(row);

                    reg.Changed += new MC_COM_Register.MC_COM_Changed(Reg_Changed);

                    foreach (DataGridViewCell c in row.Cells)
                    {
                        // Read-only value cells are light blue, other read-only cells grey, and
                        // editable cells white.
                        c.Style.BackColor = (c.ReadOnly ? (c.ColumnIndex == 3 ? Color.LightBlue : ColorTranslator.FromHtml("#e9e9e9")) : Color.White);
                    }
                }
            }
            catch (Exception ex)
            {
                LORBEREX.IDE.MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);
            }
        }

        /// <summary>
        /// A value event refreshes only the value and date cells; any other event kind rewrites the
        /// whole row.
        /// </summary>
        public void Reg_Changed(MC_COM_Register sender, RegEvent ev)
        {
            Grid_Row_Update(sender, (ev != RegEvent.Value));
        }

        /// <summary>
        /// Finds the row by comparing Tag with the register across every grid row. The value cell
        /// is not overwritten while the user is editing it, so a periodic read does not replace
        /// text still being typed.
        /// </summary>
        public void Grid_Row_Update(MC_COM_Register reg, bool complete = false)
        {
            string sDateRead = "";
            string sDateWrote = "";
            string sRegValue = "";
            if (reg != null)
            { 
                foreach (DataGridViewRow row in RegistersGrid.Rows)
                {
                sDateRead ="never";
                sDateWrote = "never";
                    if (row.Tag == reg)
                    {
                        sDateRead = (reg.IsReadable ? (reg.LastRead != DateTime.MinValue ? reg.LastRead.ToString("yyyy-MM-dd HH:mm:ss.fff") : "never") : "n/a");
                        sDateWrote = (reg.IsWritable ? (reg.LastWrite != DateTime.MinValue ? reg.LastWrite.ToString("yyyy-MM-dd HH:mm:ss.fff") : "never") : "n/a");
                        sRegValue = reg.Value.ToString();
                        if (complete)
                            row.SetValues(
                                        "0x" + reg.Id.ToString("X2"), reg.Name, reg.Unit, sRegValue,
                                        reg.Minimum.ToString(), reg.Maximum.ToString(),
                                        reg.Period.ToString(), reg.TypeString, reg.AccessMode.ToString(), reg.Enable,
                                        sDateRead, sDateWrote);
                        else
                        {
                            if(!row.Cells[3].IsInEditMode)
                        row.Cells[3].Value = sRegValue;
                            row.Cells[10].Value = sDateRead;
                            row.Cells[11].Value = sDateWrote;
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// True only when a value changed in the same cell whose edit began. Ending an edit without
        /// a change writes nothing.
        /// </summary>
        bool mConfirmedEditing = false;

        /// <summary>
        /// Records which cell is being edited, so CellValueChanged and CellEndEdit can match
        /// against it.
        /// </summary>
        private void RegistersGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            mRowIndexEditing = e.RowIndex;
            mColIndexEditing = e.ColumnIndex;
        }

        /// <summary>
        /// Value changes in other cells, such as refreshes from Grid_Row_Update, leave the flag
        /// false.
        /// </summary>
        private void RegistersGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            mConfirmedEditing = (mRowIndexEditing == e.RowIndex && mColIndexEditing == e.ColumnIndex);
        }

        /// <summary>
        /// Applies a confirmed edit to the row's register, by column. Any exception, including
        /// conversion errors, is swallowed: the register stays unchanged and ProjectSaved is not
        /// cleared. The edit indices are reset afterwards.
        /// </summary>
        private void RegistersGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (RegistersGrid.Rows[e.RowIndex].IsNewRow) return;

            bool changed = false;
            if (mConfirmedEditing && (mRowIndexEditing == e.RowIndex && mColIndexEditing == e.ColumnIndex))
            {
                DataGridViewRow dgr = RegistersGrid.Rows[e.RowIndex];

                try
                {
                    if (dgr.Tag != null && dgr.Tag is MC_COM_Register)
                    {
                        MC_COM_Register reg = dgr.Tag as MC_COM_Register;
                        object value = RegistersGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        long longval = 0;
                        ushort err = 0;
                        if (reg != null)
                            switch (e.ColumnIndex)
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    reg.Unit = value.ToString();
                                    break;
                                case 3:
                                    // The value is parsed as an invariant integer. "1500" is
                                    // written to the board when connected, with a logged error if
                                    // the write fails. Offline, it only sets the local value. Text
                                    // like "1.5" or "abc" fails to parse, and the cell goes back
                                    // to reg.Value.
                                    if (long.TryParse(value.ToString(), NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out longval))
                                    {
                                        if (reg.Connected)
                                        {
                                            err = reg.Write(longval, true);
                                            if (err != 0)
                                                LORBEREX.Engine.MC_Log.Error("Monitor", -1, reg.Name + " writing failed, " + MC_COM_Error.GetErrorDescription(err), "");
                                        }
                                        else reg.Value = longval;
                                    }
                                    else RegistersGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = reg.Value;
                                    break;
                                case 4:
                                    longval = Convert.ToInt64(value);
                                    reg.Minimum = longval;
                                    changed = true;
                                    break;
                                case 5:
                                    longval = Convert.ToInt64(value);
                                    reg.Maximum = longval;
                                    changed = true;
                                    break;
                                case 6:
                                    // Masked to 16 bits before Convert.ToInt16. 100 stays 100, but
                                    // 40000 & 0xFFFF is still 40000, which exceeds 32767, so the
                                    // overflow is caught below and the period is not changed.
                                    Int16 period = Convert.ToInt16((Convert.ToInt64(value)) & 0xFFFF);
                                    reg.Period = period;
                                    changed = true;
                                    break;
                                case 9:
                                    reg.Enable = Convert.ToBoolean(value);
                                    changed = true;
                                    break;
                            }
                    }
                    // Only limit, period and enable edits mark the project as unsaved; value
                    // writes do not.
                    if (changed) ProjectSaved = false;
                }
                catch
                {
                }
                mRowIndexEditing = -1;
                mColIndexEditing = -1;
                mConfirmedEditing = false;
            }
        }

        #endregion monitor registers view/edit

        #region Test

        /// <summary>
        /// The test buttons are hidden in the designer. This one rebuilds the grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Grid_Populate();
        }


        /// <summary>
        /// Toggles timer1 (interval 1 ms in the designer); red means it is running and cyan means
        /// it is stopped.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            timer1.Enabled = !timer1.Enabled;
            button2.BackColor = (timer1.Enabled ? Color.Red : Color.Cyan);
        }

        /// <summary>
        /// Cached on the first tick, so later ticks keep reading that same register object even if
        /// the manager changes.
        /// </summary>
        MC_COM_Register reg = null;
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (reg == null) reg = Manager.Registers["Speed measured"];
            reg.Read();
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be a CheckBox; its state decides whether commands go to all motors.
            Manager.CommandsToAllMotors = ((CheckBox)sender).Checked;
        }

        #endregion   Test

        #region Plot

        /// <summary>
        /// The plot button checks on click, so Checked is already the new state. A plot window is
        /// created on first use or after disposal, and it reports visibility back through
        /// Plot_Shown. Unchecking closes the window.
        /// </summary>
        private void toolStripButtonPlot_Click(object sender, EventArgs e)
        {
            
            this.Cursor = Cursors.WaitCursor;
            if (((ToolStripButton)sender).Checked)
            {
                if (mPlot == null || mPlot.IsDisposed)
                {
                    mPlot = new MC_COM_Plot_Speed();
                    mPlot.Plot_Shown += Plot_Speed_Shown;
                    mPlot.Manager = Manager;
                }
                mPlot.Show();
                mPlot.Focus();
                // Show and Focus do not restore a minimized window, so its state is reset
                // explicitly.
                if (mPlot.WindowState == FormWindowState.Minimized) mPlot.WindowState = FormWindowState.Normal;
            }
            else
            {
                mPlot.Close();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps the button's checked state in step when the plot window is shown or closed by
        /// other means.
        /// </summary>
        private void Plot_Speed_Shown(bool visibile)
        {
            PlotToolStripButton.Checked = visibile;
        }

        private MC_COM_Plot_Speed mPlot = null;

        #endregion

        #region Import Configuration and Default

        /// <summary>
        /// Loads another project file through CLoadSave. The import is rejected when loading fails
        /// or the project version is not the latest. A rejection is logged and shown in a message
        /// box.
        /// </summary>
        private void toolStripButtonImportConfiguration_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            

            OpenFileDialog cOpenFileDialog = new OpenFileDialog();

            cOpenFileDialog.InitialDirectory = Environment.CurrentDirectory;
            cOpenFileDialog.Filter = Resources.ApplicationOpenFilter;
            cOpenFileDialog.FilterIndex = 1;
            cOpenFileDialog.RestoreDirectory = true;
            cOpenFileDialog.Multiselect = false;
            cOpenFileDialog.CheckFileExists = true;
            cOpenFileDialog.Title = Resources.ApplicationTitle + " - Import configuration from an other project";
            string error = "";
            if (cOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                Engine.MC_Project temp = null;
                MC_COM_Manager imported = null;
                CLoadSave cLoadSave = new CLoadSave(cOpenFileDialog.FileName);
               if (cLoadSave.load(out temp,out imported) == false)
                {
                    error = "Open failed!";
                }
                else if (!temp.Version.isLast)
                {
                    error = "The version project is not valid. \r\nOpen the project with LORBEREX and use save as function.";
                }

                if (error != "")
                {
                    Engine.MC_Log.Error("Import", -1, "Import configuration failed! " + error, "");
                    MessageBox.Show("Import configuration failed!\r\n\r\n" + error, Resources.ApplicationTitle);
                }
                else
                {
                    // The other project's registers replace this manager's; ImportData raises
                    // Configuration_Changed, which rebinds the panel to them.
                    Manager.ImportData(imported);
                    Engine.MC_Log.Information("Import", -1, "Import configuration succesfully!", "");
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the manager's default data, then rebinds the widgets and rebuilds the grid so
        /// they show the new values.
        /// </summary>
        private void toolStripButtonDefaultConfiguration_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.DefaultData();
            Bind();
            Grid_Populate();
            TC_UpdateControl();
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// A tab change shows or hides the configuration buttons, which belong to the Registers
        /// tab.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            TC_UpdateControl();
        }

        

        /// <summary>
        /// One-shot: the timer is disabled first so it fires once per connect click. If the link is
        /// down it connects; otherwise it disconnects. On every path the pending flag is cleared at
        /// the end and the toolbar and parameters are refreshed.
        /// </summary>
        private void timerConnection_Tick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            timerConnection.Enabled = false;
            try
            {
                if (TC_Communication != null)
                {
                if (!TC_Communication.Connected)
                {
                        // Doubled braces give literal braces. Port "COM3" at "115200" becomes
                        // "PL=PL_001{PN=COM3, BD=115200, CF=8N1, SENDMODE=B}".
                        string sArg = string.Format("PL=PL_001{{PN={0}, BD={1}, CF=8N1, SENDMODE=B}}", TC_Port, TC_BaudRate);
                        if(TC_Communication.Connect(sArg))
                        {
                            // The board must answer a ping before its firmware is checked; with no
                            // answer the link is closed and the cable, power or baud rate is named
                            // in the log.
                            if (MC_COM_Error.Check(Manager.Commands["Ping"].Execute(0), 0, 0))
                            {
                                string ixviro32fwVersion = "";
                                string strBuildDate = "";
                                // A text comparison of versions: "3.2.0" passes and "2.9.9" fails.
                                // "B.1.0" is refused explicitly even though it sorts after
                                // "3.0.1".
                                if (MC_COM_Error.Check(Manager.Communication.MCLayer.GetBoardInfo(ref ixviro32fwVersion, ref strBuildDate), 0, 0)
                                    && string.Compare(ixviro32fwVersion, "3.0.1") >= 0 && string.Compare(ixviro32fwVersion, "B.1.0")!=0)
                                {
                                        bool pfcAvailable = false;
                                        if (Manager.Registers["PFC Status"] != null)
                                        {
                                            // PFC counts as present unless the status read returns
                                            // the 0x1300 error; PFC registers 0x4D..0x5A and
                                            // commands follow that result. A disabled register is
                                            // not read at all (a connect after one without PFC),
                                            // so it is enabled for the test.
                                            Manager.Registers["PFC Status"].Enable = true;
                                            pfcAvailable = !MC_COM_Error.Check(Manager.Registers["PFC Status"].Read(), MC_COM_Error.Ack, MC_COM_Error.DetailCodeGet);
                                            foreach (MC_COM_Register r in Manager.Registers.Values)
                                            {
                                                if (r.Id >= 0x4D && r.Id <= 0x5A) r.Enable = pfcAvailable;
                                            }
                                        }
                                        // With no "PFC Status" register, pfcAvailable stays false
                                        // and the PFC commands are disabled.
                                        Manager.Commands["PFC Enable"].Enable = pfcAvailable;
                                        Manager.Commands["PFC Disable"].Enable = pfcAvailable;
                                        Manager.Commands["PFC Fault Ack"].Enable = pfcAvailable;
                                        // The command panel is refreshed so the new PFC command
                                        // enables take effect.
                                        mC_COM_UI_Commands1.UpdateControl();

                                        // Set before the worker starts, so the toolbar shows a
                                        // read in progress and read clicks are ignored until
                                        // ReadBackgroundWorker_RunWorkerCompleted.
                                        TC_mReading = true;
                                        TC_UpdateControl();

                                        ReadBackgroundWorker.RunWorkerAsync();
                                        // Turning acquisition on fires AcquisitionEnable_Changed,
                                        // which starts the periodic worker.
                                        Manager.Communication.AcquisitionEnabled = true;
                                }
                                else
                                {
                                        TC_Communication.Disconnect();
                                        LORBEREX.Engine.MC_Log.Error("Monitor", -1, "Connection failed! The firmware version (" + ixviro32fwVersion + ") doesn't support the monitor (use the 3.0.1 or above).", "");

                                        MessageBox.Show("Connection failed!" + "\n\n" +  " see the log message for more details",
                                                                 Resources.ApplicationTitle,
                                                                 MessageBoxButtons.OK,
                                                                 MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                TC_Communication.Disconnect();
                                string sAdding = " No response, check the communication cable, the power on the board or the baudrate (set to " + TC_BaudRate + " bps).";
                                Engine.MC_Log.Error("Monitor", -1, "Connection failed!" + sAdding, "");
                            }
                    }
                    else
                    {
                            // After a failed connect, the port is opened and closed once as a
                            // probe. If that throws, the log suggests the port may be busy. A
                            // non-numeric baud rate throws here and lands in the outer catch.
                            SerialPort port = new SerialPort(TC_Port, Convert.ToInt32(TC_BaudRate));
                            bool portBusy = false;
                            try
                            {
                                port.Open();
                                port.Close();
                            }
                            catch (Exception ex)
                            {
                                LORBEREX.IDE.MainForm.ExcInfo(ex);
                                portBusy = true;
                            }
                            Engine.MC_Log.Error("Monitor", -1, "Open port failed!" + (portBusy ? " The port " + TC_Port + " maybe busy." : ""), "");
                    }
                }
                    else TC_Communication.Disconnect();
                    
                }

            }
            catch (Exception ex)
            {
                Engine.MC_Log.Error("Monitor", -1, "Open port failed, exception generated: " + ex.Message, "");
                MC_COM_Tools.MyDebug(ex);
            }
            
            // Cleared on every path, including exceptions, so the connect button is always
            // re-enabled.
            mOnChangingConnectionStatus = false;
            TC_UpdateControl();
            UpdateControl_Parameters();
            this.Cursor = Cursors.Default;
		}
		
		
		/// <summary>
		/// Hides the bottom-right logo when the control is shorter than 475 pixels.
		/// </summary>
		private void MC_COM_Container2_Resize(object sender, EventArgs e)
        {
            if (sender is UserControl)
            {
                    UserControl v = sender as UserControl;
                logo.Visible = (v.Size.Height >= 475);
            }
        }

        /// <summary>
        /// Forwards the click to CloseMonitorClicked handlers, if there are any.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (CloseMonitorClicked != null) CloseMonitorClicked(sender, e);
        }
    }
}
