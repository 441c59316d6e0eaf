/*
 * Shows a dialog for a motor-control object with two tabs: one edits LCD, start/stop button and
 * serial communication settings, the other lists the MCU pins reserved on each board. The
 * constructors build the layout, run the base post-initialization with the object, then fill the
 * pin grid. Binding attaches each base-listed control to a variable from the control stage.
 * UpdateForm then enables controls in chains, so an option opens only once the feature above it is
 * on board or in use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Utility;
using Control = System.Windows.Forms.Control;
using Controls = LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500 {
    public class UserInterface_Form : MC_ParametersForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridViewTextBoxColumn board_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn pinColumn;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Controls.MC_Ctrl_Bool chk_startStop_useIt;
        private Panel panel1;
        private Panel panel2;
        private Label label2;
        private Label label1;
        private Controls.MC_Ctrl_Bool chk_sc_onboard;
        private Controls.MC_Ctrl_Bool chk_sc_useIt;
        private Controls.MC_Ctrl_Bool_TwoChoice sc_type;
        private Controls.MC_Ctrl_Bool chk_startStop_onBoard;
        private Panel pnl_sc_channels;
        private Label lblCH2;
        private Controls.MC_Ctrl_Bool chk_CH2;
        private Label lblCH1;
        private Controls.MC_Ctrl_List cmb_M2_Variable;
        private Controls.MC_Ctrl_List m_SC_UNI_M1_Motor;
        private Controls.MC_Ctrl_List m_SC_UNI_M1_Variable;
        private Controls.MC_Ctrl_Bool chk_LCD_onBoard;
        private Controls.MC_Ctrl_Bool chk_LCD_useIt;        
        private Controls.MC_Ctrl_Bool_TwoChoice opt_LCD_type;
        private Label label4;
        private PictureBox picInfo;
        private ToolTip toolTip1;

        #region Constructors
        /// <summary>
        /// Only this parameterless path sets the LCD warning tooltip, after the other constructor
        /// has built the controls.
        /// </summary>
        public UserInterface_Form(bool single = true) : this(null, single) {
            toolTip1.SetToolTip(picInfo, notSupported_inSDK.LCD.tooltip);     
        }
        public UserInterface_Form(MC_Object mcobject, bool single = true) {
            InitializeComponent();                                          // Init automatic generated component
            // Must follow InitializeComponent, since the post-initialization works on controls
            // that only exist once the layout is built.
            InitializeComponentPost(true, mcobject);                        // Init custom component

            dataGridView1.Columns[0].DefaultCellStyle.Font = new System.Drawing.Font(dataGridView1.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dataGridView1.Columns[0].DefaultCellStyle.ForeColor = System.Drawing.Color.MidnightBlue;

            // Each dictionary entry becomes one row, with its pin list joined by ", ", so two pins
            // share one cell.
            foreach (var item in Reserved_MCD_PinUserInterface.reserved_MCU_pin_dict(single)) {
                dataGridView1.Rows.Add(new object[] {item.Key, string.Join(", ", item.Value.ToArray())});
            }
        }
        #endregion
             
        #region Standard Methods

        public override void UpdateForm() {
            base.UpdateForm();

            if (MCObject != null) {

                // Does nothing without a bound object, leaving every control in its designer
                // state.
                chk_startStop_useIt.Enabled = chk_startStop_onBoard.Value;
                
                picInfo.Visible = notSupported_inSDK.LCD.isNotSupported;

                // When the LCD is unsupported, all three LCD controls stay disabled whatever their
                // values are.
                if (notSupported_inSDK.LCD.isNotSupported) {
                    chk_LCD_onBoard.Enabled = false;
                    chk_LCD_useIt.Enabled = false;
                    opt_LCD_type.Enabled = false;
                }
                else {
                    chk_LCD_useIt.Enabled = chk_LCD_onBoard.Value;
                    opt_LCD_type.Enabled = chk_LCD_useIt.Value;
                }                

                chk_sc_useIt.Enabled = chk_sc_onboard.Value;
                sc_type.Enabled = chk_sc_useIt.Value;
                // The channel panel needs serial communication in use and the two-choice type set
                // to false. The CH2 variable list also needs CH2 checked.
                pnl_sc_channels.Enabled = chk_sc_useIt.Value && !sc_type.Value;
                cmb_M2_Variable.Enabled = chk_sc_useIt.Value && chk_CH2.Value;
            }
        }
        protected override void Binding() {
            if (MCObject != null) {
                MC_ControlStage CS = MCObject.CS as MC_ControlStage;
                // Groups are searched in the order LCD, start/stop button, serial communication. A
                // name found in more than one group binds to the first of these.
                foreach (Controls.MC_Ctrl_Var CTRL in mMCControlsBase) {                   
                    try {
                        if (CS.lcd.binding(CTRL.MC_BindingName) != null) {                            
                            CTRL.MC_Variable = CS.lcd.binding(CTRL.MC_BindingName);
                        }
                        else if (CS.startStopBtn.binding(CTRL.MC_BindingName) != null) {                            
                            CTRL.MC_Variable = CS.startStopBtn.binding(CTRL.MC_BindingName);
                        }
                        else if (CS.serialCommunication.binding(CTRL.MC_BindingName) != null) {
                            CTRL.MC_Variable = CS.serialCommunication.binding(CTRL.MC_BindingName);
                        }
                    }
                    catch (Exception e) {
                        IDE.MainForm.ExcInfo(e);
                        MC_Log.Error("Binding", -1, e.Message, "");
                    }
                    CTRL.InitCtrl();
                }
            }
        }
        /// <summary>
        /// The title is always the base text, and the argument is ignored.
        /// </summary>
        protected override void SetTitle(string str = "") { Text = mTextBase; }
        #endregion

        #region Private methods       
        /// <summary>
        /// Disposing the container also disposes the tooltip created inside it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out both tabs. All bound controls start false or zero with no variable until
        /// Binding runs, and the serial "on board" checkbox starts hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.board_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.chk_LCD_onBoard = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.chk_LCD_useIt = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.opt_LCD_type = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool_TwoChoice();
            this.label4 = new System.Windows.Forms.Label();
            this.pnl_sc_channels = new System.Windows.Forms.Panel();
            this.lblCH2 = new System.Windows.Forms.Label();
            this.chk_CH2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.lblCH1 = new System.Windows.Forms.Label();
            this.cmb_M2_Variable = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.m_SC_UNI_M1_Motor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.m_SC_UNI_M1_Variable = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.chk_startStop_onBoard = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.chk_sc_onboard = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.chk_sc_useIt = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.sc_type = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool_TwoChoice();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_startStop_useIt = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.pnl_sc_channels.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(517, 418);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.board_column,
            this.pinColumn});
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(6, 38);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(564, 200);
            this.dataGridView1.TabIndex = 0;
            // 
            // board_column
            // 
            this.board_column.HeaderText = "Board";
            this.board_column.Name = "board_column";
            this.board_column.ReadOnly = true;
            this.board_column.Width = 150;
            // 
            // pinColumn
            // 
            this.pinColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.pinColumn.HeaderText = "Reserved MCU Pins";
            this.pinColumn.Name = "pinColumn";
            this.pinColumn.ReadOnly = true;
            this.pinColumn.Width = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(332, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Reserved MCU pins for user interface (LCD, joystick and user button)";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(584, 392);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.picInfo);
            this.tabPage1.Controls.Add(this.chk_LCD_onBoard);
            this.tabPage1.Controls.Add(this.chk_LCD_useIt);
            this.tabPage1.Controls.Add(this.opt_LCD_type);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.pnl_sc_channels);
            this.tabPage1.Controls.Add(this.chk_startStop_onBoard);
            this.tabPage1.Controls.Add(this.chk_sc_onboard);
            this.tabPage1.Controls.Add(this.chk_sc_useIt);
            this.tabPage1.Controls.Add(this.sc_type);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.chk_startStop_useIt);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(576, 366);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "HW / Features";
            // 
            // picInfo
            // 
            this.picInfo.Image = global::LORBEREX.Properties.Resources.dialog_warning_16x16;
            this.picInfo.Location = new System.Drawing.Point(166, 11);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(16, 16);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInfo.TabIndex = 30;
            this.picInfo.TabStop = false;
            // 
            // chk_LCD_onBoard
            // 
            this.chk_LCD_onBoard.Binding_Changed = null;
            this.chk_LCD_onBoard.DebugItem = true;
            this.chk_LCD_onBoard.Enable_Changed = null;
            this.chk_LCD_onBoard.EventAllowed = true;
            this.chk_LCD_onBoard.Location = new System.Drawing.Point(19, 39);
            this.chk_LCD_onBoard.MC_BindingId = -1;
            this.chk_LCD_onBoard.MC_BindingName = "LCD_implemented";
            this.chk_LCD_onBoard.MC_BindingObject = "";
            this.chk_LCD_onBoard.MC_Bool_AutoSize = false;
            this.chk_LCD_onBoard.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_LCD_onBoard.MC_Bool_Right = false;
            this.chk_LCD_onBoard.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_LCD_onBoard.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_LCD_onBoard.MC_Variable = null;
            this.chk_LCD_onBoard.Name = "chk_LCD_onBoard";
            this.chk_LCD_onBoard.ShowData = false;
            this.chk_LCD_onBoard.Simple = false;
            this.chk_LCD_onBoard.Size = new System.Drawing.Size(186, 22);
            this.chk_LCD_onBoard.SmartEnable = false;
            this.chk_LCD_onBoard.SmartReadOnly = false;
            this.chk_LCD_onBoard.TabIndex = 26;
            this.chk_LCD_onBoard.TextCustom = "Available on Control Board";
            this.chk_LCD_onBoard.Value = false;
            this.chk_LCD_onBoard.Value_Changed = null;
            // 
            // chk_LCD_useIt
            // 
            this.chk_LCD_useIt.Binding_Changed = null;
            this.chk_LCD_useIt.DebugItem = false;
            this.chk_LCD_useIt.Enable_Changed = null;
            this.chk_LCD_useIt.EventAllowed = true;
            this.chk_LCD_useIt.Location = new System.Drawing.Point(19, 67);
            this.chk_LCD_useIt.MC_BindingId = -1;
            this.chk_LCD_useIt.MC_BindingName = "Joystick_LCD_Enable";
            this.chk_LCD_useIt.MC_BindingObject = "";
            this.chk_LCD_useIt.MC_Bool_AutoSize = false;
            this.chk_LCD_useIt.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_LCD_useIt.MC_Bool_Right = false;
            this.chk_LCD_useIt.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_LCD_useIt.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_LCD_useIt.MC_Variable = null;
            this.chk_LCD_useIt.Name = "chk_LCD_useIt";
            this.chk_LCD_useIt.ShowData = false;
            this.chk_LCD_useIt.Simple = false;
            this.chk_LCD_useIt.Size = new System.Drawing.Size(162, 22);
            this.chk_LCD_useIt.SmartEnable = false;
            this.chk_LCD_useIt.SmartReadOnly = false;
            this.chk_LCD_useIt.TabIndex = 27;
            this.chk_LCD_useIt.TextCustom = "";
            this.chk_LCD_useIt.Value = false;
            this.chk_LCD_useIt.Value_Changed = null;
            // 
            // opt_LCD_type
            // 
            this.opt_LCD_type.Binding_Changed = null;
            this.opt_LCD_type.DebugItem = false;
            this.opt_LCD_type.Enable_Changed = null;
            this.opt_LCD_type.EventAllowed = true;
            this.opt_LCD_type.Location = new System.Drawing.Point(33, 88);
            this.opt_LCD_type.MC_BindingId = -1;
            this.opt_LCD_type.MC_BindingName = "Joystick_LCD";
            this.opt_LCD_type.MC_BindingObject = "";
            this.opt_LCD_type.MC_Variable = null;
            this.opt_LCD_type.Name = "opt_LCD_type";
            this.opt_LCD_type.ShowData = false;
            this.opt_LCD_type.Simple = false;
            this.opt_LCD_type.Size = new System.Drawing.Size(148, 50);
            this.opt_LCD_type.SmartEnable = true;
            this.opt_LCD_type.SmartReadOnly = false;
            this.opt_LCD_type.TabIndex = 28;
            this.opt_LCD_type.TextCustom = "";
            this.opt_LCD_type.Value = false;
            this.opt_LCD_type.Value_Changed = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(113, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 25);
            this.label4.TabIndex = 25;
            this.label4.Text = "LCD";
            // 
            // pnl_sc_channels
            // 
            this.pnl_sc_channels.Controls.Add(this.lblCH2);
            this.pnl_sc_channels.Controls.Add(this.chk_CH2);
            this.pnl_sc_channels.Controls.Add(this.lblCH1);
            this.pnl_sc_channels.Controls.Add(this.cmb_M2_Variable);
            this.pnl_sc_channels.Controls.Add(this.m_SC_UNI_M1_Motor);
            this.pnl_sc_channels.Controls.Add(this.m_SC_UNI_M1_Variable);
            this.pnl_sc_channels.Location = new System.Drawing.Point(68, 306);
            this.pnl_sc_channels.Name = "pnl_sc_channels";
            this.pnl_sc_channels.Size = new System.Drawing.Size(357, 57);
            this.pnl_sc_channels.TabIndex = 11;
            // 
            // lblCH2
            // 
            this.lblCH2.AutoSize = true;
            this.lblCH2.Location = new System.Drawing.Point(5, 34);
            this.lblCH2.Name = "lblCH2";
            this.lblCH2.Size = new System.Drawing.Size(28, 13);
            this.lblCH2.TabIndex = 3;
            this.lblCH2.Text = "CH2";
            // 
            // chk_CH2
            // 
            this.chk_CH2.BackColor = System.Drawing.Color.Transparent;
            this.chk_CH2.Binding_Changed = null;
            this.chk_CH2.DebugItem = false;
            this.chk_CH2.Enable_Changed = null;
            this.chk_CH2.EventAllowed = true;
            this.chk_CH2.Location = new System.Drawing.Point(39, 34);
            this.chk_CH2.MC_BindingId = -1;
            this.chk_CH2.MC_BindingName = "SC_Uni_CH2_Enable";
            this.chk_CH2.MC_BindingObject = "";
            this.chk_CH2.MC_Bool_AutoSize = false;
            this.chk_CH2.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_CH2.MC_Bool_Right = false;
            this.chk_CH2.MC_Bool_Size = new System.Drawing.Size(16, 18);
            this.chk_CH2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_CH2.MC_Variable = null;
            this.chk_CH2.Name = "chk_CH2";
            this.chk_CH2.ShowData = false;
            this.chk_CH2.Simple = true;
            this.chk_CH2.Size = new System.Drawing.Size(16, 18);
            this.chk_CH2.SmartEnable = false;
            this.chk_CH2.SmartReadOnly = false;
            this.chk_CH2.TabIndex = 4;
            this.chk_CH2.TextCustom = "";
            this.chk_CH2.Value = false;
            this.chk_CH2.Value_Changed = null;
            // 
            // lblCH1
            // 
            this.lblCH1.AutoSize = true;
            this.lblCH1.Location = new System.Drawing.Point(5, 8);
            this.lblCH1.Name = "lblCH1";
            this.lblCH1.Size = new System.Drawing.Size(28, 13);
            this.lblCH1.TabIndex = 0;
            this.lblCH1.Text = "CH1";
            // 
            // cmb_M2_Variable
            // 
            this.cmb_M2_Variable.BackColor = System.Drawing.SystemColors.Control;
            this.cmb_M2_Variable.Binding_Changed = null;
            this.cmb_M2_Variable.DebugItem = false;
            this.cmb_M2_Variable.Enable_Changed = null;
            this.cmb_M2_Variable.EventAllowed = true;
            this.cmb_M2_Variable.ItemToBeExcludedByTag = -1;
            this.cmb_M2_Variable.Location = new System.Drawing.Point(104, 31);
            this.cmb_M2_Variable.MC_BindingId = -1;
            this.cmb_M2_Variable.MC_BindingName = "SC_Uni_CH2_Variable";
            this.cmb_M2_Variable.MC_BindingObject = "";
            this.cmb_M2_Variable.MC_Variable = null;
            this.cmb_M2_Variable.MultiColumn = false;
            this.cmb_M2_Variable.Name = "cmb_M2_Variable";
            this.cmb_M2_Variable.Name_Width = 0;
            this.cmb_M2_Variable.ShowData = false;
            this.cmb_M2_Variable.Simple = false;
            this.cmb_M2_Variable.Size = new System.Drawing.Size(230, 22);
            this.cmb_M2_Variable.SmartEnable = false;
            this.cmb_M2_Variable.SmartReadOnly = false;
            this.cmb_M2_Variable.TabIndex = 5;
            this.cmb_M2_Variable.TextCustom = "";
            this.cmb_M2_Variable.Unit_Position = 291;
            this.cmb_M2_Variable.Unit_Visible = false;
            this.cmb_M2_Variable.Unit_Width = 108;
            this.cmb_M2_Variable.Value = 0;
            this.cmb_M2_Variable.Value_Changed = null;
            this.cmb_M2_Variable.Value_Position = 0;
            this.cmb_M2_Variable.Value_Width = 230;
            // 
            // m_SC_UNI_M1_Motor
            // 
            this.m_SC_UNI_M1_Motor.BackColor = System.Drawing.SystemColors.Control;
            this.m_SC_UNI_M1_Motor.Binding_Changed = null;
            this.m_SC_UNI_M1_Motor.DebugItem = false;
            this.m_SC_UNI_M1_Motor.Enable_Changed = null;
            this.m_SC_UNI_M1_Motor.EventAllowed = true;
            this.m_SC_UNI_M1_Motor.ItemToBeExcludedByTag = -1;
            this.m_SC_UNI_M1_Motor.Location = new System.Drawing.Point(39, 3);
            this.m_SC_UNI_M1_Motor.MC_BindingId = -1;
            this.m_SC_UNI_M1_Motor.MC_BindingName = "SC_Uni_CH1_Motor";
            this.m_SC_UNI_M1_Motor.MC_BindingObject = "";
            this.m_SC_UNI_M1_Motor.MC_Variable = null;
            this.m_SC_UNI_M1_Motor.MultiColumn = false;
            this.m_SC_UNI_M1_Motor.Name = "m_SC_UNI_M1_Motor";
            this.m_SC_UNI_M1_Motor.Name_Width = 0;
            this.m_SC_UNI_M1_Motor.ShowData = false;
            this.m_SC_UNI_M1_Motor.Simple = false;
            this.m_SC_UNI_M1_Motor.Size = new System.Drawing.Size(60, 22);
            this.m_SC_UNI_M1_Motor.SmartEnable = false;
            this.m_SC_UNI_M1_Motor.SmartReadOnly = false;
            this.m_SC_UNI_M1_Motor.TabIndex = 1;
            this.m_SC_UNI_M1_Motor.TextCustom = "";
            this.m_SC_UNI_M1_Motor.Unit_Position = 291;
            this.m_SC_UNI_M1_Motor.Unit_Visible = false;
            this.m_SC_UNI_M1_Motor.Unit_Width = 108;
            this.m_SC_UNI_M1_Motor.Value = 0;
            this.m_SC_UNI_M1_Motor.Value_Changed = null;
            this.m_SC_UNI_M1_Motor.Value_Position = 0;
            this.m_SC_UNI_M1_Motor.Value_Width = 60;
            // 
            // m_SC_UNI_M1_Variable
            // 
            this.m_SC_UNI_M1_Variable.BackColor = System.Drawing.SystemColors.Control;
            this.m_SC_UNI_M1_Variable.Binding_Changed = null;
            this.m_SC_UNI_M1_Variable.DebugItem = false;
            this.m_SC_UNI_M1_Variable.Enable_Changed = null;
            this.m_SC_UNI_M1_Variable.EventAllowed = true;
            this.m_SC_UNI_M1_Variable.ItemToBeExcludedByTag = -1;
            this.m_SC_UNI_M1_Variable.Location = new System.Drawing.Point(104, 3);
            this.m_SC_UNI_M1_Variable.MC_BindingId = -1;
            this.m_SC_UNI_M1_Variable.MC_BindingName = "SC_Uni_CH1_Variable";
            this.m_SC_UNI_M1_Variable.MC_BindingObject = "";
            this.m_SC_UNI_M1_Variable.MC_Variable = null;
            this.m_SC_UNI_M1_Variable.MultiColumn = false;
            this.m_SC_UNI_M1_Variable.Name = "m_SC_UNI_M1_Variable";
            this.m_SC_UNI_M1_Variable.Name_Width = 0;
            this.m_SC_UNI_M1_Variable.ShowData = false;
            this.m_SC_UNI_M1_Variable.Simple = false;
            this.m_SC_UNI_M1_Variable.Size = new System.Drawing.Size(230, 22);
            this.m_SC_UNI_M1_Variable.SmartEnable = false;
            this.m_SC_UNI_M1_Variable.SmartReadOnly = false;
            this.m_SC_UNI_M1_Variable.TabIndex = 2;
            this.m_SC_UNI_M1_Variable.TextCustom = "";
            this.m_SC_UNI_M1_Variable.Unit_Position = 291;
            this.m_SC_UNI_M1_Variable.Unit_Visible = false;
            this.m_SC_UNI_M1_Variable.Unit_Width = 108;
            this.m_SC_UNI_M1_Variable.Value = 0;
            this.m_SC_UNI_M1_Variable.Value_Changed = null;
            this.m_SC_UNI_M1_Variable.Value_Position = 0;
            this.m_SC_UNI_M1_Variable.Value_Width = 230;
            // 
            // chk_startStop_onBoard
            // 
            this.chk_startStop_onBoard.Binding_Changed = null;
            this.chk_startStop_onBoard.DebugItem = true;
            this.chk_startStop_onBoard.Enable_Changed = null;
            this.chk_startStop_onBoard.EventAllowed = true;
            this.chk_startStop_onBoard.Location = new System.Drawing.Point(318, 43);
            this.chk_startStop_onBoard.MC_BindingId = -1;
            this.chk_startStop_onBoard.MC_BindingName = "start_stop_btn_implemented";
            this.chk_startStop_onBoard.MC_BindingObject = "";
            this.chk_startStop_onBoard.MC_Bool_AutoSize = false;
            this.chk_startStop_onBoard.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_startStop_onBoard.MC_Bool_Right = false;
            this.chk_startStop_onBoard.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_startStop_onBoard.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_startStop_onBoard.MC_Variable = null;
            this.chk_startStop_onBoard.Name = "chk_startStop_onBoard";
            this.chk_startStop_onBoard.ShowData = false;
            this.chk_startStop_onBoard.Simple = false;
            this.chk_startStop_onBoard.Size = new System.Drawing.Size(186, 22);
            this.chk_startStop_onBoard.SmartEnable = false;
            this.chk_startStop_onBoard.SmartReadOnly = false;
            this.chk_startStop_onBoard.TabIndex = 5;
            this.chk_startStop_onBoard.TextCustom = "Available on Control Board";
            this.chk_startStop_onBoard.Value = false;
            this.chk_startStop_onBoard.Value_Changed = null;
            // 
            // chk_sc_onboard
            // 
            this.chk_sc_onboard.Binding_Changed = null;
            this.chk_sc_onboard.DebugItem = true;
            this.chk_sc_onboard.Enable_Changed = null;
            this.chk_sc_onboard.EventAllowed = true;
            this.chk_sc_onboard.Location = new System.Drawing.Point(18, 196);
            this.chk_sc_onboard.MC_BindingId = -1;
            this.chk_sc_onboard.MC_BindingName = "serial_communication_onBoard";
            this.chk_sc_onboard.MC_BindingObject = "";
            this.chk_sc_onboard.MC_Bool_AutoSize = false;
            this.chk_sc_onboard.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_sc_onboard.MC_Bool_Right = false;
            this.chk_sc_onboard.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_sc_onboard.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_sc_onboard.MC_Variable = null;
            this.chk_sc_onboard.Name = "chk_sc_onboard";
            this.chk_sc_onboard.ShowData = false;
            this.chk_sc_onboard.Simple = false;
            this.chk_sc_onboard.Size = new System.Drawing.Size(186, 22);
            this.chk_sc_onboard.SmartEnable = false;
            this.chk_sc_onboard.SmartReadOnly = false;
            this.chk_sc_onboard.TabIndex = 8;
            this.chk_sc_onboard.TextCustom = "Available on Control Board";
            this.chk_sc_onboard.Value = false;
            this.chk_sc_onboard.Value_Changed = null;
            this.chk_sc_onboard.Visible = false;
            // 
            // chk_sc_useIt
            // 
            this.chk_sc_useIt.Binding_Changed = null;
            this.chk_sc_useIt.DebugItem = false;
            this.chk_sc_useIt.Enable_Changed = null;
            this.chk_sc_useIt.EventAllowed = true;
            this.chk_sc_useIt.Location = new System.Drawing.Point(18, 224);
            this.chk_sc_useIt.MC_BindingId = -1;
            this.chk_sc_useIt.MC_BindingName = "Serial_Communication_Enable";
            this.chk_sc_useIt.MC_BindingObject = "";
            this.chk_sc_useIt.MC_Bool_AutoSize = false;
            this.chk_sc_useIt.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_sc_useIt.MC_Bool_Right = false;
            this.chk_sc_useIt.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_sc_useIt.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_sc_useIt.MC_Variable = null;
            this.chk_sc_useIt.Name = "chk_sc_useIt";
            this.chk_sc_useIt.ShowData = false;
            this.chk_sc_useIt.Simple = false;
            this.chk_sc_useIt.Size = new System.Drawing.Size(162, 22);
            this.chk_sc_useIt.SmartEnable = false;
            this.chk_sc_useIt.SmartReadOnly = false;
            this.chk_sc_useIt.TabIndex = 9;
            this.chk_sc_useIt.TextCustom = "";
            this.chk_sc_useIt.Value = false;
            this.chk_sc_useIt.Value_Changed = null;
            // 
            // sc_type
            // 
            this.sc_type.Binding_Changed = null;
            this.sc_type.DebugItem = false;
            this.sc_type.Enable_Changed = null;
            this.sc_type.EventAllowed = true;
            this.sc_type.Location = new System.Drawing.Point(32, 246);
            this.sc_type.MC_BindingId = -1;
            this.sc_type.MC_BindingName = "Serial_Communication";
            this.sc_type.MC_BindingObject = "";
            this.sc_type.MC_Variable = null;
            this.sc_type.Name = "sc_type";
            this.sc_type.ShowData = false;
            this.sc_type.Simple = false;
            this.sc_type.Size = new System.Drawing.Size(148, 54);
            this.sc_type.SmartEnable = true;
            this.sc_type.SmartReadOnly = false;
            this.sc_type.TabIndex = 10;
            this.sc_type.TextCustom = "";
            this.sc_type.Value = false;
            this.sc_type.Value_Changed = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(216, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 25);
            this.label2.TabIndex = 7;
            this.label2.Text = "Serial Communication";
            // 
            // chk_startStop_useIt
            // 
            this.chk_startStop_useIt.Binding_Changed = null;
            this.chk_startStop_useIt.DebugItem = false;
            this.chk_startStop_useIt.Enable_Changed = null;
            this.chk_startStop_useIt.EventAllowed = true;
            this.chk_startStop_useIt.Location = new System.Drawing.Point(318, 71);
            this.chk_startStop_useIt.MC_BindingId = -1;
            this.chk_startStop_useIt.MC_BindingName = "Start_Stop_Button";
            this.chk_startStop_useIt.MC_BindingObject = "";
            this.chk_startStop_useIt.MC_Bool_AutoSize = false;
            this.chk_startStop_useIt.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_startStop_useIt.MC_Bool_Right = false;
            this.chk_startStop_useIt.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_startStop_useIt.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_startStop_useIt.MC_Variable = null;
            this.chk_startStop_useIt.Name = "chk_startStop_useIt";
            this.chk_startStop_useIt.ShowData = false;
            this.chk_startStop_useIt.Simple = false;
            this.chk_startStop_useIt.Size = new System.Drawing.Size(148, 22);
            this.chk_startStop_useIt.SmartEnable = false;
            this.chk_startStop_useIt.SmartReadOnly = false;
            this.chk_startStop_useIt.TabIndex = 6;
            this.chk_startStop_useIt.TextCustom = "";
            this.chk_startStop_useIt.Value = false;
            this.chk_startStop_useIt.Value_Changed = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(350, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 25);
            this.label1.TabIndex = 4;
            this.label1.Text = "Start/Stop Button";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(285, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 138);
            this.panel1.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(5, 152);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(562, 1);
            this.panel2.TabIndex = 23;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(576, 366);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "MCU Pins";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Information";
            // 
            // UserInterface_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 453);
            this.Controls.Add(this.tabControl1);
            this.Name = "UserInterface_Form";
            this.Text = "User Interface";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.pnl_sc_channels.ResumeLayout(false);
            this.pnl_sc_channels.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
