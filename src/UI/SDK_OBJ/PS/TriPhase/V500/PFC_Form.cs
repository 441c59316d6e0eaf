/*
 * Edits the PFC parameters of an MC_PowerStage in two columns, board hardware on the left and
 * firmware regulation on the right. The designer code builds every parameter control through the
 * Setup helpers, which give each one an MC_BindingName and leave it unbound. The constructor then
 * hands the power stage to InitializeComponentPost. Binding looks up each control in
 * mMCControlsBase by that name on the stage's pfc object and initializes it. UpdateForm enables
 * the firmware block only while the PFC enable box is on, and showHardwareSettings hides the
 * hardware column and narrows the window to the remaining column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.IDE;

namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    /// <summary>
    /// PFC parameters of the power stage: the hardware settings of the board (left column) and the
    /// firmware settings of the regulation (right column). The hardware column is hidden when the
    /// form is opened from the drive side.
    /// </summary>
    public class PFC_Form : MC_ParametersForm
    {
        #region Designer fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden by showHardwareSettings, and its position is where the firmware column moves when
        /// it is hidden.
        /// </summary>
        private Panel pnlHardware;
        private Label lblHardware;
        private Panel sepHardware;
        private MC_Ctrl_Int mCtrl_NominalPower;
        private MC_Ctrl_Double mCtrl_NominalCurrent;
        private MC_Ctrl_Double mCtrl_MaxPowerTransistorCurrent;
        private MC_Ctrl_Double mCtrl_ShuntResistor;
        private MC_Ctrl_Double mCtrl_NetworkGain;
        private MC_Ctrl_Bool mCtrl_OPAMP_presentOnboard;
        private MC_Ctrl_Bool mCtrl_useOPAMPForCurrentProtection;
        private MC_Ctrl_Double mCtrl_ComparatorThreshold;
        private MC_Ctrl_Double mCtrl_ExpectedOverCurrentThreshold;
        private MC_Ctrl_Int mCtrl_VoltageSensingDivider;
        private MC_Ctrl_Int mCtrl_TonPropDelay;
        private MC_Ctrl_Int mCtrl_ToffPropDelay;
        private MC_Ctrl_List mCtrl_DrivingSignalPolarity;
        private MC_Ctrl_List mCtrl_OverCurrentSignalPolarity;
        private MC_Ctrl_List mCtrl_ACMainSignalPolarity;

        private Panel pnlDrive;
        private Label lblDrive;
        private Panel sepDrive;
        private MC_Ctrl_Bool usePFC;
        /// <summary>
        /// Holds every firmware control except usePFC, so disabling it in UpdateForm leaves the
        /// enable box itself usable.
        /// </summary>
        private Panel pnl_PFC;
        private MC_Ctrl_Int mCtrl_PWMFrequency;
        private MC_Ctrl_List mCtrl_CurrentRegulationExecutionRate;
        private GroupBox grpCurrentGains;
        private MC_Ctrl_Int mCtrl_PFC_CurrentPDividend;
        private Label Label_PFC_Current_Extra1;
        private MC_Ctrl_Int mCtrl_PFC_CurrentPDivisor;
        private Label Label_PFC_CurrentP;
        private MC_Ctrl_Int mCtrl_PFC_CurrentIDividend;
        private Label Label_PFC_Current_Extra2;
        private MC_Ctrl_Int mCtrl_PFC_CurrentIDivisor;
        private Label Label_PFC_CurrentI;
        private MC_Ctrl_Int mCtrl_OutputVoltageReference;
        private MC_Ctrl_Int mCtrl_OverVoltageThreshold;
        private MC_Ctrl_Int mCtrl_VoltageRegulationFrequency;
        private GroupBox grpVoltageGains;
        private MC_Ctrl_Int mCtrl_PFC_VoltagePDividend;
        private Label Label_PFC_Voltage_Extra1;
        private MC_Ctrl_Int mCtrl_PFC_VoltagePDivisor;
        private Label Label_PFC_VoltageP;
        private MC_Ctrl_Int mCtrl_PFC_VoltageIDividend;
        private Label Label_PFC_Voltage_Extra2;
        private MC_Ctrl_Int mCtrl_PFC_VoltageIDivisor;
        private Label Label_PFC_VoltageI;
        private MC_Ctrl_Int mCtrl_SwitchOnDuration;
        private MC_Ctrl_Int mCtrl_SwitchOnPowerLevel;
        private MC_Ctrl_Int mCtrl_SwitchOffPowerLevel;
        private MC_Ctrl_Double mCtrl_SwitchOnDurationAC_pin;
        private MC_Ctrl_Double mCtrl_SwitchOnDurationOCP_pin;
        private MC_Ctrl_Double mCtrl_SW_OverCurrentThreshold;

        #endregion

        /// <summary>
        /// Starts true to match the designer layout, where both columns are visible.
        /// </summary>
        private bool mShowHardwareSettings = true;

        #region Constructors

        public PFC_Form() : this(null)
        {
        }

        public PFC_Form(MC_PowerStage ps)
        {
            InitializeComponent();

            // This must follow InitializeComponent, because it works on the controls that only
            // exist once the designer code has run.
            InitializeComponentPost(true, ps);
        }

        #endregion

        /// <summary>
        /// With false the hardware column is hidden and the firmware column moves to its place.
        /// </summary>
        public bool showHardwareSettings
        {
            get { return mShowHardwareSettings; }
            set
            {
                mShowHardwareSettings = value;
                pnlHardware.Visible = value;
                // With the designer layout pnlHardware spans 12 to 412, so a shown column puts
                // pnlDrive at 424 and a hidden one puts it at 12.
                pnlDrive.Left = value ? pnlHardware.Right + 12 : pnlHardware.Left;
                // Width follows pnlDrive plus a 12 margin: 424 + 400 + 12 = 836 when shown, 12 +
                // 400 + 12 = 424 when hidden; the height is kept.
                ClientSize = new Size(pnlDrive.Right + 12, ClientSize.Height);
            }
        }

        protected override void Binding()
        {
            // Without an MCObject no control is bound or initialized.
            if (this.MCObject != null)
            {
                foreach (MC_Ctrl_Var var in mMCControlsBase)
                {
                    try
                    {
                        // Each control is bound to the PFC variable whose name matches its
                        // MC_BindingName.
                        var.MC_Variable = (this.MCObject as MC_PowerStage).pfc.binding(var.MC_BindingName);
                    }
                    catch (Exception e)
                    {
                        // A failing lookup is reported and logged and the loop goes on; InitCtrl
                        // still runs for that control, with MC_Variable left unchanged.
                        MainForm.ExcInfo(e);
                        MC_Log.Error("Binding", -1, e.Message, "");
                    }
                    var.InitCtrl();
                }
            }
        }

        public override void UpdateForm()
        {
            // The base update runs first, then the firmware panel is enabled or disabled from the
            // enable box.
            base.UpdateForm();

            if (this.MCObject != null)
            {
                // The firmware settings apply only while the PFC is enabled.
                pnl_PFC.Enabled = usePFC.Value;
            }
        }

        protected override void SetTitle(string str = "")
        {
            // The argument is ignored, so the title is always mTextBase.
            this.Text = mTextBase;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer code

        /// <summary>
        /// Vertical pitch of the parameter rows; e.g. the fourth hardware row sits at 38 + 3 * 28 =
        /// 122.
        /// </summary>
        private const int ROW = 28;

        /// <summary>
        /// MC_BindingId -1 and a null MC_Variable leave the control unbound until Binding looks it
        /// up by MC_BindingName, which must match a variable name of the PFC object.
        /// </summary>
        private static void SetupIntCtrl(MC_Ctrl_Int ctrl, Point location, string bindingName, string name, bool simple, Size size, int tabIndex)
        {
            // Non-simple controls lay out the name (200 wide), the value at 205 (90 wide) and the
            // unit at 300. Simple ones hide the unit and let the value box fill the control, e.g.
            // 66 wide at 0 in the gain groups.
            ctrl.BackColor = SystemColors.Control;
            ctrl.Binding_Changed = null;
            ctrl.DebugItem = false;
            ctrl.Enable_Changed = null;
            ctrl.EventAllowed = true;
            ctrl.Location = location;
            ctrl.MC_BindingId = -1;
            ctrl.MC_BindingName = bindingName;
            ctrl.MC_BindingObject = "";
            ctrl.MC_Variable = null;
            ctrl.Name = name;
            ctrl.Name_Width = 200;
            ctrl.ShowData = false;
            ctrl.Simple = simple;
            ctrl.Size = size;
            ctrl.SmartEnable = false;
            ctrl.SmartReadOnly = false;
            ctrl.TabIndex = tabIndex;
            ctrl.TextCustom = "";
            ctrl.Unit_Position = 300;
            ctrl.Unit_Visible = !simple;
            ctrl.Unit_Width = 80;
            ctrl.Value = 0;
            ctrl.Value_Changed = null;
            ctrl.Value_Mode = MC_Ctrl_Int.Mode.Spin;
            ctrl.Value_Position = simple ? 0 : 205;
            ctrl.Value_Width = simple ? size.Width : 90;
        }

        private static void SetupDoubleCtrl(MC_Ctrl_Double ctrl, Point location, string bindingName, string name, int tabIndex)
        {
            // Same row layout as a non-simple int control, but always 390 by 22 with the unit
            // shown.
            ctrl.BackColor = SystemColors.Control;
            ctrl.Binding_Changed = null;
            ctrl.DebugItem = false;
            ctrl.Enable_Changed = null;
            ctrl.EventAllowed = true;
            ctrl.Location = location;
            ctrl.MC_BindingId = -1;
            ctrl.MC_BindingName = bindingName;
            ctrl.MC_BindingObject = "";
            ctrl.MC_Variable = null;
            ctrl.Name = name;
            ctrl.Name_Width = 200;
            ctrl.ShowData = false;
            ctrl.Simple = false;
            ctrl.Size = new Size(390, 22);
            ctrl.SmartEnable = false;
            ctrl.SmartReadOnly = false;
            ctrl.TabIndex = tabIndex;
            ctrl.TextCustom = "";
            ctrl.Unit_Position = 300;
            ctrl.Unit_Visible = true;
            ctrl.Unit_Width = 80;
            ctrl.Value = 0D;
            ctrl.Value_Changed = null;
            ctrl.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            ctrl.Value_Position = 205;
            ctrl.Value_Width = 90;
        }

        private static void SetupListCtrl(MC_Ctrl_List ctrl, Point location, string bindingName, string name, int tabIndex)
        {
            // The value box is 100 wide here, so it ends at 305 and the unit starts at 310 instead
            // of 300.
            ctrl.BackColor = SystemColors.Control;
            ctrl.Binding_Changed = null;
            ctrl.DebugItem = false;
            ctrl.Enable_Changed = null;
            ctrl.EventAllowed = true;
            ctrl.ItemToBeExcludedByTag = -1;
            ctrl.Location = location;
            ctrl.MC_BindingId = -1;
            ctrl.MC_BindingName = bindingName;
            ctrl.MC_BindingObject = "";
            ctrl.MC_Variable = null;
            ctrl.MultiColumn = false;
            ctrl.Name = name;
            ctrl.Name_Width = 200;
            ctrl.ShowData = false;
            ctrl.Simple = false;
            ctrl.Size = new Size(390, 22);
            ctrl.SmartEnable = false;
            ctrl.SmartReadOnly = false;
            ctrl.TabIndex = tabIndex;
            ctrl.TextCustom = "";
            ctrl.Unit_Position = 310;
            ctrl.Unit_Visible = true;
            ctrl.Unit_Width = 80;
            ctrl.Value = 0;
            ctrl.Value_Changed = null;
            ctrl.Value_Position = 205;
            ctrl.Value_Width = 100;
        }

        private static void SetupBoolCtrl(MC_Ctrl_Bool ctrl, Point location, string bindingName, string name, int tabIndex)
        {
            // The checkbox area (MC_Bool_Size) is as large as the whole 300 by 22 control, and
            // transparent colours let the panel background show.
            ctrl.BackColor = Color.Transparent;
            ctrl.Binding_Changed = null;
            ctrl.DebugItem = false;
            ctrl.Enable_Changed = null;
            ctrl.EventAllowed = true;
            ctrl.Location = location;
            ctrl.MC_BindingId = -1;
            ctrl.MC_BindingName = bindingName;
            ctrl.MC_BindingObject = "";
            ctrl.MC_Bool_AutoSize = false;
            ctrl.MC_Bool_BackColor = Color.Transparent;
            ctrl.MC_Bool_Right = false;
            ctrl.MC_Bool_Size = new Size(300, 22);
            ctrl.MC_Bool_TextAlign = ContentAlignment.MiddleLeft;
            ctrl.MC_Variable = null;
            ctrl.Name = name;
            ctrl.ShowData = false;
            ctrl.Simple = true;
            ctrl.Size = new Size(300, 22);
            ctrl.SmartEnable = false;
            ctrl.SmartReadOnly = false;
            ctrl.TabIndex = tabIndex;
            ctrl.TextCustom = "";
            ctrl.Value = false;
            ctrl.Value_Changed = null;
        }

        private static void SetupSmallLabel(Label label, Point location, string name, string text, int tabIndex)
        {
            label.AutoSize = true;
            label.Location = location;
            label.Name = name;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private static void SetupSeparator(Panel panel, Point location, string name, int tabIndex)
        {
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Location = location;
            panel.Name = name;
            // The height of 1 draws the separator as a single line.
            panel.Size = new Size(390, 1);
            panel.TabIndex = tabIndex;
        }

        private static void SetupHeader(Label label, Point location, string name, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label.Location = location;
            label.Name = name;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// Two rows "dividend / divisor  Kp" and "dividend / divisor  Ki" in a group box.
        /// </summary>
        private static void SetupGains(GroupBox grp, Point location, string name, string text, int tabIndex,
                                       MC_Ctrl_Int pDividend, Label pExtra, MC_Ctrl_Int pDivisor, Label pLabel,
                                       MC_Ctrl_Int iDividend, Label iExtra, MC_Ctrl_Int iDivisor, Label iLabel)
        {
            // Children keep the positions their callers gave them, relative to the box; rows at 19
            // and 47 fit inside its height of 78.
            grp.Controls.Add(pDividend);
            grp.Controls.Add(pExtra);
            grp.Controls.Add(pDivisor);
            grp.Controls.Add(pLabel);
            grp.Controls.Add(iDividend);
            grp.Controls.Add(iExtra);
            grp.Controls.Add(iDivisor);
            grp.Controls.Add(iLabel);
            grp.Location = location;
            grp.Name = name;
            grp.Size = new Size(390, 78);
            grp.TabIndex = tabIndex;
            grp.TabStop = false;
            grp.Text = text;
        }

        /// <summary>
        /// Hardware rows sit at 38 + n * ROW, so the fifteenth ends near 452 inside the 460-high
        /// panel. Inside pnl_PFC, which starts at 66 in pnlDrive, blocks follow this order: current
        /// rows at 0 and 28, current gains at 56 to 134, voltage rows from 142, voltage gains at
        /// 226 to 304, and start-up and protection rows from 312. The inherited btnDone keeps its
        /// place and gets tab index 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHardware = new Panel();
            this.lblHardware = new Label();
            this.sepHardware = new Panel();
            this.mCtrl_NominalPower = new MC_Ctrl_Int();
            this.mCtrl_NominalCurrent = new MC_Ctrl_Double();
            this.mCtrl_MaxPowerTransistorCurrent = new MC_Ctrl_Double();
            this.mCtrl_ShuntResistor = new MC_Ctrl_Double();
            this.mCtrl_NetworkGain = new MC_Ctrl_Double();
            this.mCtrl_OPAMP_presentOnboard = new MC_Ctrl_Bool();
            this.mCtrl_useOPAMPForCurrentProtection = new MC_Ctrl_Bool();
            this.mCtrl_ComparatorThreshold = new MC_Ctrl_Double();
            this.mCtrl_ExpectedOverCurrentThreshold = new MC_Ctrl_Double();
            this.mCtrl_VoltageSensingDivider = new MC_Ctrl_Int();
            this.mCtrl_TonPropDelay = new MC_Ctrl_Int();
            this.mCtrl_ToffPropDelay = new MC_Ctrl_Int();
            this.mCtrl_DrivingSignalPolarity = new MC_Ctrl_List();
            this.mCtrl_OverCurrentSignalPolarity = new MC_Ctrl_List();
            this.mCtrl_ACMainSignalPolarity = new MC_Ctrl_List();
            this.pnlDrive = new Panel();
            this.lblDrive = new Label();
            this.sepDrive = new Panel();
            this.usePFC = new MC_Ctrl_Bool();
            this.pnl_PFC = new Panel();
            this.mCtrl_PWMFrequency = new MC_Ctrl_Int();
            this.mCtrl_CurrentRegulationExecutionRate = new MC_Ctrl_List();
            this.grpCurrentGains = new GroupBox();
            this.mCtrl_PFC_CurrentPDividend = new MC_Ctrl_Int();
            this.Label_PFC_Current_Extra1 = new Label();
            this.mCtrl_PFC_CurrentPDivisor = new MC_Ctrl_Int();
            this.Label_PFC_CurrentP = new Label();
            this.mCtrl_PFC_CurrentIDividend = new MC_Ctrl_Int();
            this.Label_PFC_Current_Extra2 = new Label();
            this.mCtrl_PFC_CurrentIDivisor = new MC_Ctrl_Int();
            this.Label_PFC_CurrentI = new Label();
            this.mCtrl_OutputVoltageReference = new MC_Ctrl_Int();
            this.mCtrl_OverVoltageThreshold = new MC_Ctrl_Int();
            this.mCtrl_VoltageRegulationFrequency = new MC_Ctrl_Int();
            this.grpVoltageGains = new GroupBox();
            this.mCtrl_PFC_VoltagePDividend = new MC_Ctrl_Int();
            this.Label_PFC_Voltage_Extra1 = new Label();
            this.mCtrl_PFC_VoltagePDivisor = new MC_Ctrl_Int();
            this.Label_PFC_VoltageP = new Label();
            this.mCtrl_PFC_VoltageIDividend = new MC_Ctrl_Int();
            this.Label_PFC_Voltage_Extra2 = new Label();
            this.mCtrl_PFC_VoltageIDivisor = new MC_Ctrl_Int();
            this.Label_PFC_VoltageI = new Label();
            this.mCtrl_SwitchOnDuration = new MC_Ctrl_Int();
            this.mCtrl_SwitchOnPowerLevel = new MC_Ctrl_Int();
            this.mCtrl_SwitchOffPowerLevel = new MC_Ctrl_Int();
            this.mCtrl_SwitchOnDurationAC_pin = new MC_Ctrl_Double();
            this.mCtrl_SwitchOnDurationOCP_pin = new MC_Ctrl_Double();
            this.mCtrl_SW_OverCurrentThreshold = new MC_Ctrl_Double();
            this.pnlHardware.SuspendLayout();
            this.pnlDrive.SuspendLayout();
            this.pnl_PFC.SuspendLayout();
            this.grpCurrentGains.SuspendLayout();
            this.grpVoltageGains.SuspendLayout();
            this.SuspendLayout();
            //
            // btnDone
            //
            this.btnDone.TabIndex = 2;
            //
            // Hardware settings
            //
            SetupHeader(this.lblHardware, new Point(104, 0), "lblHardware", 0, "Hardware Settings");
            SetupSeparator(this.sepHardware, new Point(0, 28), "sepHardware", 1);
            SetupIntCtrl(this.mCtrl_NominalPower, new Point(0, 38 + 0 * ROW), "PFC - Nominal power", "mCtrl_NominalPower", false, new Size(390, 22), 2);
            SetupDoubleCtrl(this.mCtrl_NominalCurrent, new Point(0, 38 + 1 * ROW), "PFC_nominal_current", "mCtrl_NominalCurrent", 3);
            SetupDoubleCtrl(this.mCtrl_MaxPowerTransistorCurrent, new Point(0, 38 + 2 * ROW), "PFC_maxPowerTransistorCurrent", "mCtrl_MaxPowerTransistorCurrent", 4);
            SetupDoubleCtrl(this.mCtrl_ShuntResistor, new Point(0, 38 + 3 * ROW), "PFC - Shunt resistor value", "mCtrl_ShuntResistor", 5);
            SetupDoubleCtrl(this.mCtrl_NetworkGain, new Point(0, 38 + 4 * ROW), "PFC - Amplifying network gain", "mCtrl_NetworkGain", 6);
            SetupBoolCtrl(this.mCtrl_OPAMP_presentOnboard, new Point(0, 38 + 5 * ROW), "PFC_OPAMP_presentOnboard", "mCtrl_OPAMP_presentOnboard", 7);
            SetupBoolCtrl(this.mCtrl_useOPAMPForCurrentProtection, new Point(0, 38 + 6 * ROW), "PFC_useOPAMPForCurrentProtection", "mCtrl_useOPAMPForCurrentProtection", 8);
            SetupDoubleCtrl(this.mCtrl_ComparatorThreshold, new Point(0, 38 + 7 * ROW), "PFC_Comparator_threshold", "mCtrl_ComparatorThreshold", 9);
            SetupDoubleCtrl(this.mCtrl_ExpectedOverCurrentThreshold, new Point(0, 38 + 8 * ROW), "PFC_Expected_overcurrent_threshold", "mCtrl_ExpectedOverCurrentThreshold", 10);
            SetupIntCtrl(this.mCtrl_VoltageSensingDivider, new Point(0, 38 + 9 * ROW), "PFC - AC voltage sensing divider", "mCtrl_VoltageSensingDivider", false, new Size(390, 22), 11);
            SetupIntCtrl(this.mCtrl_TonPropDelay, new Point(0, 38 + 10 * ROW), "PFC - Ton propagation delay", "mCtrl_TonPropDelay", false, new Size(390, 22), 12);
            SetupIntCtrl(this.mCtrl_ToffPropDelay, new Point(0, 38 + 11 * ROW), "PFC - Toff propagation delay", "mCtrl_ToffPropDelay", false, new Size(390, 22), 13);
            SetupListCtrl(this.mCtrl_DrivingSignalPolarity, new Point(0, 38 + 12 * ROW), "PFC - Driving signal polarity", "mCtrl_DrivingSignalPolarity", 14);
            SetupListCtrl(this.mCtrl_OverCurrentSignalPolarity, new Point(0, 38 + 13 * ROW), "PFC - Overcurrent signal polarity", "mCtrl_OverCurrentSignalPolarity", 15);
            SetupListCtrl(this.mCtrl_ACMainSignalPolarity, new Point(0, 38 + 14 * ROW), "PFC - AC Mains synch signal polarity", "mCtrl_ACMainSignalPolarity", 16);
            //
            // pnlHardware
            //
            this.pnlHardware.Controls.Add(this.lblHardware);
            this.pnlHardware.Controls.Add(this.sepHardware);
            this.pnlHardware.Controls.Add(this.mCtrl_NominalPower);
            this.pnlHardware.Controls.Add(this.mCtrl_NominalCurrent);
            this.pnlHardware.Controls.Add(this.mCtrl_MaxPowerTransistorCurrent);
            this.pnlHardware.Controls.Add(this.mCtrl_ShuntResistor);
            this.pnlHardware.Controls.Add(this.mCtrl_NetworkGain);
            this.pnlHardware.Controls.Add(this.mCtrl_OPAMP_presentOnboard);
            this.pnlHardware.Controls.Add(this.mCtrl_useOPAMPForCurrentProtection);
            this.pnlHardware.Controls.Add(this.mCtrl_ComparatorThreshold);
            this.pnlHardware.Controls.Add(this.mCtrl_ExpectedOverCurrentThreshold);
            this.pnlHardware.Controls.Add(this.mCtrl_VoltageSensingDivider);
            this.pnlHardware.Controls.Add(this.mCtrl_TonPropDelay);
            this.pnlHardware.Controls.Add(this.mCtrl_ToffPropDelay);
            this.pnlHardware.Controls.Add(this.mCtrl_DrivingSignalPolarity);
            this.pnlHardware.Controls.Add(this.mCtrl_OverCurrentSignalPolarity);
            this.pnlHardware.Controls.Add(this.mCtrl_ACMainSignalPolarity);
            this.pnlHardware.Location = new Point(12, 9);
            this.pnlHardware.Name = "pnlHardware";
            this.pnlHardware.Size = new Size(400, 460);
            this.pnlHardware.TabIndex = 0;
            //
            // Firmware settings
            //
            SetupHeader(this.lblDrive, new Point(104, 0), "lblDrive", 0, "Firmware Settings");
            SetupSeparator(this.sepDrive, new Point(0, 28), "sepDrive", 1);
            SetupBoolCtrl(this.usePFC, new Point(0, 38), "PFC - Enable", "usePFC", 2);
            //
            // current regulation
            //
            SetupIntCtrl(this.mCtrl_PWMFrequency, new Point(0, 0 * ROW), "PFC - PWM frequency", "mCtrl_PWMFrequency", false, new Size(390, 22), 0);
            SetupListCtrl(this.mCtrl_CurrentRegulationExecutionRate, new Point(0, 1 * ROW), "PFC - Current regulation execution rate", "mCtrl_CurrentRegulationExecutionRate", 1);
            SetupIntCtrl(this.mCtrl_PFC_CurrentPDividend, new Point(13, 19), "PFC - Current - P dividend", "mCtrl_PFC_CurrentPDividend", true, new Size(66, 22), 0);
            SetupSmallLabel(this.Label_PFC_Current_Extra1, new Point(81, 25), "Label_PFC_Current_Extra1", "/", 1);
            SetupIntCtrl(this.mCtrl_PFC_CurrentPDivisor, new Point(97, 19), "PFC - Current - P divisor", "mCtrl_PFC_CurrentPDivisor", true, new Size(66, 22), 2);
            SetupSmallLabel(this.Label_PFC_CurrentP, new Point(171, 25), "Label_PFC_CurrentP", "Kp", 3);
            SetupIntCtrl(this.mCtrl_PFC_CurrentIDividend, new Point(13, 47), "PFC - Current - I dividend", "mCtrl_PFC_CurrentIDividend", true, new Size(66, 22), 4);
            SetupSmallLabel(this.Label_PFC_Current_Extra2, new Point(81, 51), "Label_PFC_Current_Extra2", "/", 5);
            SetupIntCtrl(this.mCtrl_PFC_CurrentIDivisor, new Point(97, 47), "PFC - Current - I divisor", "mCtrl_PFC_CurrentIDivisor", true, new Size(66, 22), 6);
            SetupSmallLabel(this.Label_PFC_CurrentI, new Point(171, 51), "Label_PFC_CurrentI", "Ki", 7);
            SetupGains(this.grpCurrentGains, new Point(0, 2 * ROW), "grpCurrentGains", "Current regulation gains", 2,
                       this.mCtrl_PFC_CurrentPDividend, this.Label_PFC_Current_Extra1, this.mCtrl_PFC_CurrentPDivisor, this.Label_PFC_CurrentP,
                       this.mCtrl_PFC_CurrentIDividend, this.Label_PFC_Current_Extra2, this.mCtrl_PFC_CurrentIDivisor, this.Label_PFC_CurrentI);
            //
            // voltage regulation
            //
            SetupIntCtrl(this.mCtrl_OutputVoltageReference, new Point(0, 142), "PFC - Output voltage reference", "mCtrl_OutputVoltageReference", false, new Size(390, 22), 3);
            SetupIntCtrl(this.mCtrl_OverVoltageThreshold, new Point(0, 142 + 1 * ROW), "PFC over-voltage threshold", "mCtrl_OverVoltageThreshold", false, new Size(390, 22), 4);
            SetupIntCtrl(this.mCtrl_VoltageRegulationFrequency, new Point(0, 142 + 2 * ROW), "PFC - Voltage regulation frequency", "mCtrl_VoltageRegulationFrequency", false, new Size(390, 22), 5);
            SetupIntCtrl(this.mCtrl_PFC_VoltagePDividend, new Point(13, 19), "PFC - Voltage - P dividend", "mCtrl_PFC_VoltagePDividend", true, new Size(66, 22), 0);
            SetupSmallLabel(this.Label_PFC_Voltage_Extra1, new Point(81, 25), "Label_PFC_Voltage_Extra1", "/", 1);
            SetupIntCtrl(this.mCtrl_PFC_VoltagePDivisor, new Point(97, 19), "PFC - Voltage - P divisor", "mCtrl_PFC_VoltagePDivisor", true, new Size(66, 22), 2);
            SetupSmallLabel(this.Label_PFC_VoltageP, new Point(171, 25), "Label_PFC_VoltageP", "Kp", 3);
            SetupIntCtrl(this.mCtrl_PFC_VoltageIDividend, new Point(13, 47), "PFC - Voltage - I dividend", "mCtrl_PFC_VoltageIDividend", true, new Size(66, 22), 4);
            SetupSmallLabel(this.Label_PFC_Voltage_Extra2, new Point(81, 51), "Label_PFC_Voltage_Extra2", "/", 5);
            SetupIntCtrl(this.mCtrl_PFC_VoltageIDivisor, new Point(97, 47), "PFC - Voltage - I divisor", "mCtrl_PFC_VoltageIDivisor", true, new Size(66, 22), 6);
            SetupSmallLabel(this.Label_PFC_VoltageI, new Point(171, 51), "Label_PFC_VoltageI", "Ki", 7);
            SetupGains(this.grpVoltageGains, new Point(0, 226), "grpVoltageGains", "Voltage regulation gains", 6,
                       this.mCtrl_PFC_VoltagePDividend, this.Label_PFC_Voltage_Extra1, this.mCtrl_PFC_VoltagePDivisor, this.Label_PFC_VoltageP,
                       this.mCtrl_PFC_VoltageIDividend, this.Label_PFC_Voltage_Extra2, this.mCtrl_PFC_VoltageIDivisor, this.Label_PFC_VoltageI);
            //
            // start-up, power levels, filters and protection
            //
            SetupIntCtrl(this.mCtrl_SwitchOnDuration, new Point(0, 312), "PFC - Switch-on duration", "mCtrl_SwitchOnDuration", false, new Size(390, 22), 7);
            SetupIntCtrl(this.mCtrl_SwitchOnPowerLevel, new Point(0, 312 + 1 * ROW), "PFC - Switch-on Power level", "mCtrl_SwitchOnPowerLevel", false, new Size(390, 22), 8);
            SetupIntCtrl(this.mCtrl_SwitchOffPowerLevel, new Point(0, 312 + 2 * ROW), "PFC - Switch-off Power level", "mCtrl_SwitchOffPowerLevel", false, new Size(390, 22), 9);
            SetupDoubleCtrl(this.mCtrl_SwitchOnDurationAC_pin, new Point(0, 312 + 3 * ROW), "PFC - Digital filter duration on AC sync pin", "mCtrl_SwitchOnDurationAC_pin", 10);
            SetupDoubleCtrl(this.mCtrl_SwitchOnDurationOCP_pin, new Point(0, 312 + 4 * ROW), "PFC - Digital filter duration on OCP pin", "mCtrl_SwitchOnDurationOCP_pin", 11);
            SetupDoubleCtrl(this.mCtrl_SW_OverCurrentThreshold, new Point(0, 312 + 5 * ROW), "PFC_sw_overCurrentThreshold", "mCtrl_SW_OverCurrentThreshold", 12);
            //
            // pnl_PFC
            //
            this.pnl_PFC.Controls.Add(this.mCtrl_PWMFrequency);
            this.pnl_PFC.Controls.Add(this.mCtrl_CurrentRegulationExecutionRate);
            this.pnl_PFC.Controls.Add(this.grpCurrentGains);
            this.pnl_PFC.Controls.Add(this.mCtrl_OutputVoltageReference);
            this.pnl_PFC.Controls.Add(this.mCtrl_OverVoltageThreshold);
            this.pnl_PFC.Controls.Add(this.mCtrl_VoltageRegulationFrequency);
            this.pnl_PFC.Controls.Add(this.grpVoltageGains);
            this.pnl_PFC.Controls.Add(this.mCtrl_SwitchOnDuration);
            this.pnl_PFC.Controls.Add(this.mCtrl_SwitchOnPowerLevel);
            this.pnl_PFC.Controls.Add(this.mCtrl_SwitchOffPowerLevel);
            this.pnl_PFC.Controls.Add(this.mCtrl_SwitchOnDurationAC_pin);
            this.pnl_PFC.Controls.Add(this.mCtrl_SwitchOnDurationOCP_pin);
            this.pnl_PFC.Controls.Add(this.mCtrl_SW_OverCurrentThreshold);
            this.pnl_PFC.Location = new Point(0, 66);
            this.pnl_PFC.Name = "pnl_PFC";
            this.pnl_PFC.Size = new Size(400, 480);
            this.pnl_PFC.TabIndex = 3;
            //
            // pnlDrive
            //
            this.pnlDrive.Controls.Add(this.lblDrive);
            this.pnlDrive.Controls.Add(this.sepDrive);
            this.pnlDrive.Controls.Add(this.usePFC);
            this.pnlDrive.Controls.Add(this.pnl_PFC);
            this.pnlDrive.Location = new Point(424, 9);
            this.pnlDrive.Name = "pnlDrive";
            this.pnlDrive.Size = new Size(400, 546);
            this.pnlDrive.TabIndex = 1;
            //
            // PFC_Form
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(836, 610);
            this.Controls.Add(this.pnlHardware);
            this.Controls.Add(this.pnlDrive);
            this.Name = "PFC_Form";
            this.Text = "PFC Parameters";
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.pnlHardware, 0);
            this.Controls.SetChildIndex(this.pnlDrive, 0);
            this.grpCurrentGains.ResumeLayout(false);
            this.grpCurrentGains.PerformLayout();
            this.grpVoltageGains.ResumeLayout(false);
            this.grpVoltageGains.PerformLayout();
            this.pnl_PFC.ResumeLayout(false);
            this.pnlDrive.ResumeLayout(false);
            this.pnlDrive.PerformLayout();
            this.pnlHardware.ResumeLayout(false);
            this.pnlHardware.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
} // END: Namespace
