/*
 * Builds a new-project dialog where the user picks an application type, a single- or dual-motor
 * system, a board set (inverter, kit, or power plus control) and motors. Each user selection is
 * pushed into a NewProjectController through its setter properties. The controller is built with a
 * reference to this form, and the internal update and on…Selected methods read controller state
 * back into the controls. The noRefresh flag is shared by both directions: it is raised while
 * lists are reloaded so that the SelectedIndexChanged events fired by reloading are not written
 * back to the controller as user choices. The Shown handler starts the chain by choosing Power &
 * Control and loading the application list.
 */
using LORBEREX.IDE.Board;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.UI
{
    public class NewProjectForm : Form
    {
        /// <summary>
        /// Replaces the controller built over the empty model in the constructor, so it must be
        /// called before Load and Shown for those handlers to read the real model.
        /// </summary>
        public void setController(NewProjectModel m)
        {
            controller = new NewProjectController(m, this);
        }

        private NewProjectController controller;
        /// <summary>
        /// While true, every selection handler skips writing to the controller; it is set around
        /// each data-source reload so programmatic index changes are not taken as user choices.
        /// </summary>
        private bool noRefresh = false;
        /// <summary>
        /// Recomputed when the control board or power board 1 is selected; the OK click reads it to
        /// decide whether to show the adapter info dialog.
        /// </summary>
        public bool useIHM09 = false;

        private IContainer components = null;
        private Button ButtonOK;
        private Button ButtonCancel;
        private ToolTip toolTip1;
        private ComboBox cmbApps;
        private Label label1;
        private Panel pnlMotors;
        private Label label7;
        private Label label8;
        private FlowLayoutPanel flowLayoutPnlBoards;
        private Panel panel2;
        private RadioButton rbPower_Control;
        private RadioButton rbKit;
        private RadioButton rbInverter;
        private BoardCtrl inverterBoard;
        private Label label2;
        private BoardCtrl controlBoard;
        private Panel panel_1;
        private Panel panel_2;
        private Label lblSystemType;
        private Label lblSystem;
        private Panel pnlMotorsType;
        private RadioButton rbDual;
        private RadioButton rbSingle;
        private Label label4;
        private Label label5;
        private Label label6;
        private Panel panel_3;
        private KitBoardCtrl kitBoard;
        private Panel pnl_ihm09;
        private PictureBox pictureBox1;
        private Label label9;
        private MotorCtrl motorCtrl1;
        private MotorCtrl motorCtrl2;
        private BoardCtrl powerBoard_1;
        private BoardCtrl powerBoard_2;
        private PictureBox pic_info_ihm09;

        public NewProjectForm()
        {
            InitializeComponent();
            // Gives the form a controller over NewProjectModel.emptyModel, so handlers never see a
            // null controller even if setController is not called.
            controller = new NewProjectController(NewProjectModel.emptyModel, this);
        }

        private void NewProjectForm_Load(object sender, EventArgs e)
        {
            // Handlers are attached and the motor lists loaded under noRefresh, so the index
            // changes caused by updateMotor_dp do not reach the controller.
            noRefresh = true;
            motorCtrl1.Text = "M1";
            motorCtrl1.SelectedIndexChanged += MotorCtrl1_SelectedIndexChanged;
            motorCtrl1.DeleteMotor += MotorCtrl1_DeleteMotor;
            motorCtrl2.Text = "M2";
            motorCtrl2.SelectedIndexChanged += MotorCtrl2_SelectedIndexChanged;
            motorCtrl2.DeleteMotor += MotorCtrl2_DeleteMotor;
            updateMotor_dp();
            controlBoard.SelectedIndexChanged += controlBoard_SelectedIndexChanged;
            kitBoard.SelectedIndexChanged += KitBoard_SelectedIndexChanged;
            inverterBoard.SelectedIndexChanged += InverterBoard_SelectedIndexChanged;
            powerBoard_1.SelectedIndexChanged += PowerBoard_1_SelectedIndexChanged;
            powerBoard_2.SelectedIndexChanged += PowerBoard_2_SelectedIndexChanged;
            noRefresh = false;

            // Captions are set after the flag is cleared.
            controlBoard.Text = "Control";
            kitBoard.Text = "Motor Control Kit";
            inverterBoard.Text = "Inverter";
            powerBoard_1.Text = "Power";
            powerBoard_2.Text = "Power";
        }

        /// <summary>
        /// Collects the file paths of motors the user confirmed for removal; this form only adds to
        /// it.
        /// </summary>
        public List<string> motorToDelete = new List<string>();
        private ToolTip toolTip = new ToolTip
        {
            AutoPopDelay = 0,
            InitialDelay = 0,
            ReshowDelay = 0,
            ShowAlways = true
        };

        private void MotorCtrl2_DeleteMotor(object sender, EventArgs e)
        {
            // Removes the controller's current second motor, not whatever the control displays.
            removeMotor(controller.selectedMotor_2);
        }
        
        private void MotorCtrl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                // An index of -1 maps to null; otherwise the selected item is cast to Motor. The
                // other selection handlers below follow the same pattern with their own item
                // types.
                controller.selectedMotor_2 = (motorCtrl2.SelectedIndex == -1) ? null : (Motor)motorCtrl2.SelectedItem;
            }
        }

        private void MotorCtrl1_DeleteMotor(object sender, EventArgs e)
        {
            removeMotor(controller.selectedMotor_1);
        }

        private void MotorCtrl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                controller.selectedMotor_1 = (motorCtrl1.SelectedIndex == -1) ? null : (Motor)motorCtrl1.SelectedItem;
            }
        }

        private void PowerBoard_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                controller.selectedPower_2 = (powerBoard_2.SelectedIndex == -1) ? null : (ST_PowerBoard)powerBoard_2.SelectedItem;
            }
        }

        private void PowerBoard_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                controller.selectedPower_1 = (powerBoard_1.SelectedIndex == -1) ? null : (ST_PowerBoard)powerBoard_1.SelectedItem;
            }
        }

        private void InverterBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                 controller.selectedInverter = (inverterBoard.SelectedIndex == -1) ? null : (ST_InverterBoard)inverterBoard.SelectedItem;
            }
        }

        private void KitBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                controller.selectedKit = (kitBoard.SelectedIndex == -1) ? null : (ST_KitBoard)kitBoard.SelectedItem;
            }
        }

        private void controlBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                controller.selectedControl = (controlBoard.SelectedIndex == -1) ? null : (ST_ControlBoard)controlBoard.SelectedItem;
            }
        }

        private void cmbApps_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                controller.selectedApplication = (cmbApps.SelectedIndex == -1) ? null : (MC_ApplicationType)cmbApps.SelectedItem;
            }
        }

        private void NewProjectForm_Shown(object sender, EventArgs e)
        {
            // Checking this button fires rbPower_Control_CheckedChanged, so the controller's board
            // type becomes POWER_CTRL before the application list is loaded.
            rbPower_Control.Checked = true;
            updateApp_dp();
            // If binding already left index 0 selected, assigning 0 again would raise no event, so
            // the handler is called directly to push the first application. Otherwise assigning
            // the index raises it. With an empty list, -1 is assigned and nothing is pushed.
            if(cmbApps.SelectedIndex == 0)
            {
                cmbApps_SelectedIndexChanged(null, null);
            }
            else
            {
                cmbApps.SelectedIndex = (cmbApps.Items.Count > 0 ? 0 : -1);
            }
        }

        /// <summary>
        /// Expects selectedApplication to be non-null. Both flags true shows the Single/Dual radio
        /// panel and defaults to single. Single only shows "Single Motor". Dual only shows "Dual
        /// Motors" and calls setDualSystem. Neither blanks the label, clears both radios and tells
        /// the controller nothing.
        /// </summary>
        public void updateSystemsPanel()
        {
            if (controller.selectedApplication.forSingleSystem)
            {
                if (controller.selectedApplication.forDualSystem)
                {
                    lblSystemType.Visible = false;
                    pnlMotorsType.Visible = true;
                }
                else
                {
                    pnlMotorsType.Visible = false;
                    lblSystemType.Text = "Single Motor";
                    lblSystemType.Visible = true;
                }
                controller.setSingleSystem();
            }
            else
            {
                lblSystemType.Visible = true;
                pnlMotorsType.Visible = false;
                if (controller.selectedApplication.forDualSystem)
                {
                    lblSystemType.Text = "Dual Motors";
                    controller.setDualSystem();
                }
                else
                {
                    lblSystemType.Text = "";
                    rbSingle.Checked = false;
                    rbDual.Checked = false;
                }
            }
        }

        private void rbDual_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button losing and the button gaining the check, so
            // only the gaining side informs the controller.
            if (rbDual.Checked)
            {
                controller.setDualSystem();
            }
        }

        private void rbSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSingle.Checked)
            {
                controller.setSingleSystem();
            }
        }

        internal void updateMotorsPanel()
        {
            // Motor selection stays hidden while the emptyApp sentinel is selected.
            pnlMotors.Visible = (controller.selectedApplication == MC_ApplicationType.emptyApp) ? false : true;

            // A single system shows one unlabeled motor control; a dual system labels the first
            // "M1" and shows the second.
            if (controller.isSingleSystem)
            {
                motorCtrl1.Text = "";
                motorCtrl2.Visible = false;
            }
            else
            {
                motorCtrl1.Text = "M1";
                motorCtrl2.Visible = true;
            }
        }

        internal void updateBoardTypeCtrl()
        {
            // Checking each radio button also raises its CheckedChanged handler, which writes the
            // same board type back to the controller. For KIT, onKitSelected runs before the
            // visibility changes; for INVERTER, it runs after.
            switch (controller.boardTypeSelected)
            {
                case BoardType.INVERTER:
                    rbInverter.Checked = true;
                    kitBoard.Visible = false;
                    powerBoard_1.Visible = false;
                    powerBoard_2.Visible = false;
                    controlBoard.Visible = false;
                    inverterBoard.Visible = true;
                    onInverterSelected();
                    break;
                case BoardType.KIT:
                    rbKit.Checked = true;
                    onKitSelected();
                    inverterBoard.Visible = false;
                    kitBoard.Visible = true;
                    powerBoard_1.Visible = false;
                    controlBoard.Visible = false;
                    powerBoard_2.Visible = false;
                    break;
                case BoardType.POWER_CTRL:
                    rbPower_Control.Checked = true;
                    onControlSelected();
                    onPowerSelected(1);
                    kitBoard.Visible = false;
                    inverterBoard.Visible = false;
                    powerBoard_1.Visible = true;
                    controlBoard.Visible = true;
                    powerBoard_1.Enabled = true;
                    controlBoard.Enabled = true;

                    // Example: a dual system with Power & Control shows control, power 1 and power
                    // 2, each with its selection reapplied; a single system hides power 2.
                    if (!controller.isSingleSystem)
                    {
                        onPowerSelected(2);
                        powerBoard_2.Visible = true;
                        powerBoard_2.Enabled = true;
                    }
                    else
                    {
                        powerBoard_2.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// updateControlBoard_dp clears noRefresh itself on return, so any step added after it here
        /// would run with the flag already off.
        /// </summary>
        internal void updateBoard_dp()
        {
            noRefresh = true;
            inverterBoard.update_dp(controller.board_for_InverterLst);
            kitBoard.update_dp(controller.boards_for_kitLst);
            updateControlBoard_dp();
            noRefresh = false;
        }

        internal void updatePowerBoard_dp()
        {
            noRefresh = true;
            powerBoard_1.update_dp(controller.boards_for_powerLst1);
            powerBoard_2.update_dp(controller.boards_for_powerLst2);
            noRefresh = false;
        }

        internal void updateControlBoard_dp()
        {
            noRefresh = true;
            controlBoard.update_dp(controller.boards_for_controlLst);
            noRefresh = false;
        }

        internal void updateBoardTypeVisibility()
        {
            // The board area is hidden for the empty application.
            flowLayoutPnlBoards.Visible = (controller.selectedApplication == MC_ApplicationType.emptyApp) ? false : true;
            // Each board-type radio is enabled only when its list has entries. Power & Control
            // checks only the first power list.
            rbInverter.Enabled = (controller.board_for_InverterLst.Count > 0);
            rbKit.Enabled = (controller.boards_for_kitLst.Count > 0);
            rbPower_Control.Enabled = (controller.boards_for_powerLst1.Count > 0);
            updateBoardTypeCtrl();
        }

        private void rbInverter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInverter.Checked)
            {
                controller.boardTypeSelected = BoardType.INVERTER;
            }
        }

        private void rbKit_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKit.Checked)
            {
                controller.boardTypeSelected = BoardType.KIT;
            }
        }

        private void rbPower_Control_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPower_Control.Checked)
            {
                controller.boardTypeSelected = BoardType.POWER_CTRL;
            }
        }

        private void updateApp_dp()
        {
            // Clearing DataSource first drops the old binding. When apps is null, the combo is
            // left empty. DisplayMember and ValueMember name the properties of the bound items
            // used for the text and the value.
            cmbApps.DataSource = null;
            if (controller.apps != null)
            {
                cmbApps.DataSource = controller.apps;
                cmbApps.DisplayMember = "label";
                cmbApps.ValueMember = "id";
            }
        }

        internal void onSystemSelected()
        {
            // Only rbSingle is set; when the system is dual, rbSingle is unchecked and rbDual is
            // left as it is.
            rbSingle.Checked = controller.isSingleSystem;
        }

        internal void onApplicationSelected()
        {
            // The emptyApp sentinel is shown as no selection.
            if (controller.selectedApplication == MC_ApplicationType.emptyApp)
            {
                cmbApps.SelectedIndex = -1;
            }
            else
            {
                cmbApps.SelectedItem = controller.selectedApplication;
            }
        }

        internal void onMotorSelected(int motor)
        {
            // Motor numbers other than 1 and 2 are ignored.
            if (motor == 1) {
                motorCtrl1.selectMotor(controller.selectedMotor_1);
            } 
            else if (motor == 2)
            {
                motorCtrl2.selectMotor(controller.selectedMotor_2);
            }
           
        }

        internal void onControlSelected()
        {
            controlBoard.selectBoard(controller.selectedControl);

            // Dereferences both selectedControl and selectedPower_1, so both must be non-null.
            // Example: a MORPHO control board with an MC_CONNECTOR power board gives true and
            // shows the info icon. Any other pairing hides it.
            useIHM09 = (controller.selectedControl.isThisConnectionInterfaceType(C_Interface.MORPHO) && controller.selectedPower_1.isThisConnectionInterfaceType(C_Interface.MC_CONNECTOR));
            pic_info_ihm09.Visible = useIHM09;
        }

        internal void onPowerSelected(int p)
        {
            // Only power board 1 feeds useIHM09; selecting board 2 leaves it unchanged.
            if (p == 1)
            {
                powerBoard_1.selectBoard(controller.selectedPower_1);
                useIHM09 = (controller.selectedControl.isThisConnectionInterfaceType(C_Interface.MORPHO) && controller.selectedPower_1.isThisConnectionInterfaceType(C_Interface.MC_CONNECTOR));
                pic_info_ihm09.Visible = useIHM09;
            }
            else if (p == 2)
            {
                powerBoard_2.selectBoard(controller.selectedPower_2);
            }
        }

        internal void onInverterSelected()
        {
            inverterBoard.selectBoard(controller.selectedInverter);
            // Applies only to a non-empty inverter in a dual system. The second power board is
            // shown when the inverter reports mcConnector, its list is reloaded under noRefresh,
            // and its selection is then reapplied.
            if (!controller.selectedInverter.isEmpty && !controller.isSingleSystem)
            {
                powerBoard_2.Visible = controller.selectedInverter.mcConnector;
                powerBoard_2.Enabled = true;
                noRefresh = true;
                powerBoard_2.update_dp(controller.boards_for_powerLst2);
                noRefresh = false;
                onPowerSelected(2);
            }
        }

        internal void onKitSelected()
        {
            // The kit control receives the kit together with the control and power selections.
            // Motors are reselected only when the kit is not the empty one, and motor 2 only for a
            // dual system.
            kitBoard.selectBoard(controller.selectedKit,
                                controller.selectedControl,
                                controller.selectedPower_1,
                                controller.selectedPower_2);
            if (!controller.selectedKit.isEmpty)
            {
                motorCtrl1.selectMotor(controller.selectedMotor_1);
                if (!controller.isSingleSystem)
                {
                    motorCtrl2.selectMotor(controller.selectedMotor_2);
                }
            }
        }

        internal void updateMotor_dp()
        {
            // Unlike the board reloads, this method does not set noRefresh, so its index changes
            // reach the controller unless the caller raises the flag, as Load does.
            motorCtrl1.update_dp(controller.motors1_lst);
            motorCtrl2.update_dp(controller.motors2_lst);
        }

        private void removeMotor(Motor m)
        {
            // Dereferences m, so a motor must be selected. On Yes, the file path is recorded
            // before the controller removes the motor; on No, nothing changes.
            if (MessageBox.Show("Are you sure to remove the selected Motor?", 
                "Remove Motor", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                motorToDelete.Add(m.filePath);
                controller.removeMotor(m);
            }
        }

        private void pic_info_ihm09_Click(object sender, EventArgs e)
        {
            
        }

        private void pic_info_ihm09_MouseHover(object sender, EventArgs e)
        {
            // Hovering the info icon shows the adapter message panel, and leaving it hides the
            // panel again.
            pnl_ihm09.Visible = true;
        }

        private void pic_info_ihm09_MouseLeave(object sender, EventArgs e)
        {
            pnl_ihm09.Visible = false;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // ButtonOK has DialogResult.OK, so the form closes with OK after this runs; when the
            // adapter is needed, the info dialog is shown modally first and disposed by the using
            // block.
            if (useIHM09)
            {
                using (Info_IHM09_Form info = new Info_IHM09_Form())
                {
                    info.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, binds the radio, combo, picture and form events to
        /// the handlers above, and sets OK and Cancel as the accept and cancel buttons. The large
        /// grey labels "1" to "4" number the four steps.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewProjectForm));
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.cmbApps = new ComboBox();
            this.label1 = new Label();
            this.pnlMotors = new Panel();
            this.label8 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.flowLayoutPnlBoards = new FlowLayoutPanel();
            this.panel2 = new Panel();
            this.rbPower_Control = new RadioButton();
            this.rbKit = new RadioButton();
            this.rbInverter = new RadioButton();
            this.label2 = new Label();
            this.panel_1 = new Panel();
            this.panel_2 = new Panel();
            this.lblSystemType = new Label();
            this.lblSystem = new Label();
            this.pnlMotorsType = new Panel();
            this.rbDual = new RadioButton();
            this.rbSingle = new RadioButton();
            this.label4 = new Label();
            this.label5 = new Label();
            this.panel_3 = new Panel();
            this.pic_info_ihm09 = new PictureBox();
            this.pnl_ihm09 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label9 = new Label();
            this.motorCtrl2 = new MotorCtrl();
            this.motorCtrl1 = new MotorCtrl();
            this.kitBoard = new KitBoardCtrl();
            this.controlBoard = new BoardCtrl();
            this.powerBoard_1 = new BoardCtrl();
            this.powerBoard_2 = new BoardCtrl();
            this.inverterBoard = new BoardCtrl();
            this.pnlMotors.SuspendLayout();
            this.flowLayoutPnlBoards.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_1.SuspendLayout();
            this.panel_2.SuspendLayout();
            this.pnlMotorsType.SuspendLayout();
            this.panel_3.SuspendLayout();
            ((ISupportInitialize)(this.pic_info_ihm09)).BeginInit();
            this.pnl_ihm09.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Location = new Point(564, 720);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(645, 720);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // cmbApps
            // 
            this.cmbApps.FormattingEnabled = true;
            this.cmbApps.Location = new Point(55, 29);
            this.cmbApps.Name = "cmbApps";
            this.cmbApps.Size = new Size(194, 21);
            this.cmbApps.TabIndex = 0;
            this.cmbApps.SelectedIndexChanged += new EventHandler(this.cmbApps_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(55, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Application type";
            // 
            // pnlMotors
            // 
            this.pnlMotors.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlMotors.Controls.Add(this.motorCtrl2);
            this.pnlMotors.Controls.Add(this.motorCtrl1);
            this.pnlMotors.Controls.Add(this.label8);
            this.pnlMotors.Controls.Add(this.label6);
            this.pnlMotors.Location = new Point(2, 495);
            this.pnlMotors.Name = "pnlMotors";
            this.pnlMotors.Size = new Size(720, 219);
            this.pnlMotors.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(55, 5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(39, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Motor";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Gainsboro;
            this.label6.Location = new Point(0, 0);
            this.label6.Margin = new Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 73);
            this.label6.TabIndex = 29;
            this.label6.Text = "4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(55, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(90, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Select Boards:";
            // 
            // flowLayoutPnlBoards
            // 
            this.flowLayoutPnlBoards.Controls.Add(this.kitBoard);
            this.flowLayoutPnlBoards.Controls.Add(this.controlBoard);
            this.flowLayoutPnlBoards.Controls.Add(this.powerBoard_1);
            this.flowLayoutPnlBoards.Controls.Add(this.powerBoard_2);
            this.flowLayoutPnlBoards.Controls.Add(this.inverterBoard);
            this.flowLayoutPnlBoards.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPnlBoards.Location = new Point(55, 35);
            this.flowLayoutPnlBoards.Margin = new Padding(0);
            this.flowLayoutPnlBoards.Name = "flowLayoutPnlBoards";
            this.flowLayoutPnlBoards.Size = new Size(663, 368);
            this.flowLayoutPnlBoards.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPower_Control);
            this.panel2.Controls.Add(this.rbKit);
            this.panel2.Controls.Add(this.rbInverter);
            this.panel2.Location = new Point(151, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(284, 26);
            this.panel2.TabIndex = 0;
            // 
            // rbPower_Control
            // 
            this.rbPower_Control.AutoSize = true;
            this.rbPower_Control.Location = new Point(166, 4);
            this.rbPower_Control.Name = "rbPower_Control";
            this.rbPower_Control.Size = new Size(100, 17);
            this.rbPower_Control.TabIndex = 2;
            this.rbPower_Control.TabStop = true;
            this.rbPower_Control.Text = "Power && Control";
            this.rbPower_Control.UseVisualStyleBackColor = true;
            this.rbPower_Control.CheckedChanged += new EventHandler(this.rbPower_Control_CheckedChanged);
            // 
            // rbKit
            // 
            this.rbKit.AutoSize = true;
            this.rbKit.Location = new Point(85, 4);
            this.rbKit.Name = "rbKit";
            this.rbKit.Size = new Size(56, 17);
            this.rbKit.TabIndex = 1;
            this.rbKit.TabStop = true;
            this.rbKit.Text = "MC Kit";
            this.rbKit.UseVisualStyleBackColor = true;
            this.rbKit.CheckedChanged += new EventHandler(this.rbKit_CheckedChanged);
            // 
            // rbInverter
            // 
            this.rbInverter.AutoSize = true;
            this.rbInverter.Location = new Point(3, 4);
            this.rbInverter.Name = "rbInverter";
            this.rbInverter.Size = new Size(61, 17);
            this.rbInverter.TabIndex = 0;
            this.rbInverter.TabStop = true;
            this.rbInverter.Text = "Inverter";
            this.rbInverter.UseVisualStyleBackColor = true;
            this.rbInverter.CheckedChanged += new EventHandler(this.rbInverter_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Gainsboro;
            this.label2.Location = new Point(0, 0);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 73);
            this.label2.TabIndex = 22;
            this.label2.Text = "1";
            // 
            // panel_1
            // 
            this.panel_1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel_1.Controls.Add(this.cmbApps);
            this.panel_1.Controls.Add(this.label1);
            this.panel_1.Controls.Add(this.label2);
            this.panel_1.Location = new Point(2, 3);
            this.panel_1.Name = "panel_1";
            this.panel_1.Size = new Size(280, 73);
            this.panel_1.TabIndex = 0;
            // 
            // panel_2
            // 
            this.panel_2.AutoSize = true;
            this.panel_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel_2.Controls.Add(this.lblSystemType);
            this.panel_2.Controls.Add(this.lblSystem);
            this.panel_2.Controls.Add(this.pnlMotorsType);
            this.panel_2.Controls.Add(this.label4);
            this.panel_2.Location = new Point(362, 3);
            this.panel_2.Name = "panel_2";
            this.panel_2.Size = new Size(275, 73);
            this.panel_2.TabIndex = 1;
            // 
            // lblSystemType
            // 
            this.lblSystemType.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemType.Location = new Point(57, 29);
            this.lblSystemType.Name = "lblSystemType";
            this.lblSystemType.Size = new Size(116, 20);
            this.lblSystemType.TabIndex = 24;
            this.lblSystemType.Text = "label4";
            this.lblSystemType.Visible = false;
            // 
            // lblSystem
            // 
            this.lblSystem.AutoSize = true;
            this.lblSystem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSystem.Location = new Point(55, 10);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new Size(47, 13);
            this.lblSystem.TabIndex = 26;
            this.lblSystem.Text = "System";
            // 
            // pnlMotorsType
            // 
            this.pnlMotorsType.Controls.Add(this.rbDual);
            this.pnlMotorsType.Controls.Add(this.rbSingle);
            this.pnlMotorsType.Location = new Point(57, 29);
            this.pnlMotorsType.Name = "pnlMotorsType";
            this.pnlMotorsType.Size = new Size(215, 36);
            this.pnlMotorsType.TabIndex = 0;
            // 
            // rbDual
            // 
            this.rbDual.AutoSize = true;
            this.rbDual.Location = new Point(94, 0);
            this.rbDual.Name = "rbDual";
            this.rbDual.Size = new Size(82, 17);
            this.rbDual.TabIndex = 1;
            this.rbDual.TabStop = true;
            this.rbDual.Text = "Dual Motors";
            this.rbDual.UseVisualStyleBackColor = true;
            this.rbDual.CheckedChanged += new EventHandler(this.rbDual_CheckedChanged);
            // 
            // rbSingle
            // 
            this.rbSingle.AutoSize = true;
            this.rbSingle.Location = new Point(4, 0);
            this.rbSingle.Name = "rbSingle";
            this.rbSingle.Size = new Size(84, 17);
            this.rbSingle.TabIndex = 0;
            this.rbSingle.TabStop = true;
            this.rbSingle.Text = "Single Motor";
            this.rbSingle.UseVisualStyleBackColor = true;
            this.rbSingle.CheckedChanged += new EventHandler(this.rbSingle_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Gainsboro;
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 73);
            this.label4.TabIndex = 27;
            this.label4.Text = "2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Gainsboro;
            this.label5.Location = new Point(0, 0);
            this.label5.Margin = new Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 73);
            this.label5.TabIndex = 28;
            this.label5.Text = "3";
            // 
            // panel_3
            // 
            this.panel_3.Controls.Add(this.pic_info_ihm09);
            this.panel_3.Controls.Add(this.pnl_ihm09);
            this.panel_3.Controls.Add(this.panel2);
            this.panel_3.Controls.Add(this.label7);
            this.panel_3.Controls.Add(this.flowLayoutPnlBoards);
            this.panel_3.Controls.Add(this.label5);
            this.panel_3.Location = new Point(2, 82);
            this.panel_3.Name = "panel_3";
            this.panel_3.Size = new Size(720, 407);
            this.panel_3.TabIndex = 2;
            // 
            // pic_info_ihm09
            // 
            this.pic_info_ihm09.Cursor = Cursors.Arrow;
            this.pic_info_ihm09.Image = ((Image)(resources.GetObject("pic_info_ihm09.Image")));
            this.pic_info_ihm09.Location = new Point(642, 137);
            this.pic_info_ihm09.Name = "pic_info_ihm09";
            this.pic_info_ihm09.Size = new Size(48, 48);
            this.pic_info_ihm09.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_info_ihm09.TabIndex = 32;
            this.pic_info_ihm09.TabStop = false;
            this.pic_info_ihm09.Click += new EventHandler(this.pic_info_ihm09_Click);
            this.pic_info_ihm09.MouseLeave += new EventHandler(this.pic_info_ihm09_MouseLeave);
            this.pic_info_ihm09.MouseHover += new EventHandler(this.pic_info_ihm09_MouseHover);
            // 
            // pnl_ihm09
            // 
            this.pnl_ihm09.BorderStyle = BorderStyle.FixedSingle;
            this.pnl_ihm09.Controls.Add(this.pictureBox1);
            this.pnl_ihm09.Controls.Add(this.label9);
            this.pnl_ihm09.Location = new Point(321, 191);
            this.pnl_ihm09.Name = "pnl_ihm09";
            this.pnl_ihm09.Size = new Size(369, 78);
            this.pnl_ihm09.TabIndex = 31;
            this.pnl_ihm09.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(283, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(60, 60);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // label9
            // 
            this.label9.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(9, 5);
            this.label9.Name = "label9";
            this.label9.Size = new Size(270, 58);
            this.label9.TabIndex = 7;
            this.label9.Text = "You need X-NUCLEO-IHM09M1 connector adapter to easy plug the chosen control board and power board. ";
            // 
            // motorCtrl2
            // 
            this.motorCtrl2.AutoSize = true;
            this.motorCtrl2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.motorCtrl2.Location = new Point(55, 118);
            this.motorCtrl2.Name = "motorCtrl2";
            this.motorCtrl2.Size = new Size(605, 97);
            this.motorCtrl2.TabIndex = 1;
            // 
            // motorCtrl1
            // 
            this.motorCtrl1.AutoSize = true;
            this.motorCtrl1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.motorCtrl1.Location = new Point(55, 21);
            this.motorCtrl1.Name = "motorCtrl1";
            this.motorCtrl1.Size = new Size(605, 97);
            this.motorCtrl1.TabIndex = 0;
            // 
            // kitBoard
            // 
            this.kitBoard.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.kitBoard.Location = new Point(3, 3);
            this.kitBoard.Name = "kitBoard";
            this.kitBoard.Size = new Size(628, 363);
            this.kitBoard.TabIndex = 4;
            // 
            // controlBoard
            // 
            this.controlBoard.AutoScroll = true;
            this.controlBoard.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.controlBoard.Location = new Point(637, 3);
            this.controlBoard.Name = "controlBoard";
            this.controlBoard.Size = new Size(608, 97);
            this.controlBoard.TabIndex = 0;
            // 
            // powerBoard_1
            // 
            this.powerBoard_1.AutoScroll = true;
            this.powerBoard_1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.powerBoard_1.Location = new Point(637, 106);
            this.powerBoard_1.Name = "powerBoard_1";
            this.powerBoard_1.Size = new Size(608, 97);
            this.powerBoard_1.TabIndex = 1;
            // 
            // powerBoard_2
            // 
            this.powerBoard_2.AutoScroll = true;
            this.powerBoard_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.powerBoard_2.Location = new Point(637, 209);
            this.powerBoard_2.Name = "powerBoard_2";
            this.powerBoard_2.Size = new Size(608, 97);
            this.powerBoard_2.TabIndex = 2;
            // 
            // inverterBoard
            // 
            this.inverterBoard.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.inverterBoard.Location = new Point(1251, 3);
            this.inverterBoard.Name = "inverterBoard";
            this.inverterBoard.Size = new Size(608, 97);
            this.inverterBoard.TabIndex = 3;
            // 
            // NewProjectForm
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(734, 752);
            this.Controls.Add(this.pnlMotors);
            this.Controls.Add(this.panel_3);
            this.Controls.Add(this.panel_2);
            this.Controls.Add(this.panel_1);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProjectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "New Project";
            this.Load += new EventHandler(this.NewProjectForm_Load);
            this.Shown += new EventHandler(this.NewProjectForm_Shown);
            this.pnlMotors.ResumeLayout(false);
            this.pnlMotors.PerformLayout();
            this.flowLayoutPnlBoards.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_1.ResumeLayout(false);
            this.panel_1.PerformLayout();
            this.panel_2.ResumeLayout(false);
            this.panel_2.PerformLayout();
            this.pnlMotorsType.ResumeLayout(false);
            this.pnlMotorsType.PerformLayout();
            this.panel_3.ResumeLayout(false);
            this.panel_3.PerformLayout();
            ((ISupportInitialize)(this.pic_info_ihm09)).EndInit();
            this.pnl_ihm09.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
