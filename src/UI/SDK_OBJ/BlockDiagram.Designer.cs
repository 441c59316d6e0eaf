namespace LORBEREX.UI.SDK_OBJ
{
    partial class BlockDiagram
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlockDiagram));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Button_InrushCurrentLimiter = new System.Windows.Forms.Button();
            this.btn_motor_sensor = new System.Windows.Forms.Button();
            this.btn_motor = new System.Windows.Forms.Button();
            this.Button_PowerSwitches = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkMCU = new System.Windows.Forms.LinkLabel();
            this.chk_busVoltageSensing = new System.Windows.Forms.CheckBox();
            this.chk_dissipativeBrake = new System.Windows.Forms.CheckBox();
            this.chk_temperatureSensing = new System.Windows.Forms.CheckBox();
            this.chk_inrishCurrentLimiter = new System.Windows.Forms.CheckBox();
            this.Button_RatedBusVoltageInfo = new System.Windows.Forms.LinkLabel();
            this.btn_driveManagement = new System.Windows.Forms.Button();
            this.mnu_DriveManagement = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_startUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_drive = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_features = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_sensing_protection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_FreeRTOS = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_ai = new System.Windows.Forms.Button();
            this.btn_dio = new System.Windows.Forms.Button();
            this.btn_dac = new System.Windows.Forms.Button();
            this.btn_mcu = new System.Windows.Forms.Button();
            this.btn_UI = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_motor_num = new System.Windows.Forms.Label();
            this.btn_speedSensing = new System.Windows.Forms.Button();
            this.Button_CurrentSensing = new System.Windows.Forms.Button();
            this.Button_OverCurrentProtection = new System.Windows.Forms.Button();
            this.Button_TemperatureSensing = new System.Windows.Forms.Button();
            this.Button_BusVoltageSensing = new System.Windows.Forms.Button();
            this.Button_DissipativeBrake = new System.Windows.Forms.Button();
            this.Button_WDrivingSignalsPolarity = new System.Windows.Forms.Button();
            this.Button_VDrivingSignalsPolarity = new System.Windows.Forms.Button();
            this.Button_UDrivingSignalsPolarity = new System.Windows.Forms.Button();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.Button_PFC = new System.Windows.Forms.Button();
            this.btn_ACInputInfo = new System.Windows.Forms.Button();
            this.chk_PFC = new System.Windows.Forms.CheckBox();
            this.mCtrl_Bool_OverCurrentProtectionEnable = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.pic_input_stage = new System.Windows.Forms.PictureBox();
            this.pic_cnn_top = new System.Windows.Forms.PictureBox();
            this.pic_cnn_OCP = new System.Windows.Forms.PictureBox();
            this.pic_cnn_spd = new System.Windows.Forms.PictureBox();
            this.pic_cnn_analog = new System.Windows.Forms.PictureBox();
            this.picWarning = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMotorInfo = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMotor = new System.Windows.Forms.Label();
            this.lblSep1 = new System.Windows.Forms.Label();
            this.pnlControlInfo = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblControl = new System.Windows.Forms.Label();
            this.lblSep2 = new System.Windows.Forms.Label();
            this.pnlPowerInfo = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.mnu_DriveManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_input_stage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_OCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_spd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_analog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlMotorInfo.SuspendLayout();
            this.pnlControlInfo.SuspendLayout();
            this.pnlPowerInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Information";
            // 
            // Button_InrushCurrentLimiter
            // 
            this.Button_InrushCurrentLimiter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_InrushCurrentLimiter.FlatAppearance.BorderSize = 2;
            this.Button_InrushCurrentLimiter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_InrushCurrentLimiter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_InrushCurrentLimiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_InrushCurrentLimiter.Location = new System.Drawing.Point(8, 52);
            this.Button_InrushCurrentLimiter.Name = "Button_InrushCurrentLimiter";
            this.Button_InrushCurrentLimiter.Size = new System.Drawing.Size(92, 40);
            this.Button_InrushCurrentLimiter.TabIndex = 27;
            this.Button_InrushCurrentLimiter.Text = "ICL Shut out";
            this.toolTip1.SetToolTip(this.Button_InrushCurrentLimiter, "Inrush Current Limiter Disabling");
            this.Button_InrushCurrentLimiter.UseVisualStyleBackColor = true;
            // 
            // btn_motor_sensor
            // 
            this.btn_motor_sensor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_motor_sensor.FlatAppearance.BorderSize = 2;
            this.btn_motor_sensor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_motor_sensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_motor_sensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_motor_sensor.Location = new System.Drawing.Point(723, 230);
            this.btn_motor_sensor.Name = "btn_motor_sensor";
            this.btn_motor_sensor.Size = new System.Drawing.Size(74, 10);
            this.btn_motor_sensor.TabIndex = 43;
            this.btn_motor_sensor.Text = "sensore";
            this.toolTip1.SetToolTip(this.btn_motor_sensor, "Motor sensor parameters");
            this.btn_motor_sensor.UseVisualStyleBackColor = true;
            // 
            // btn_motor
            // 
            this.btn_motor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_motor.FlatAppearance.BorderSize = 2;
            this.btn_motor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_motor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_motor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_motor.Location = new System.Drawing.Point(723, 163);
            this.btn_motor.Name = "btn_motor";
            this.btn_motor.Size = new System.Drawing.Size(74, 68);
            this.btn_motor.TabIndex = 41;
            this.btn_motor.Text = "Motor";
            this.toolTip1.SetToolTip(this.btn_motor, "Motor parameters");
            this.btn_motor.UseVisualStyleBackColor = true;
            // 
            // Button_PowerSwitches
            // 
            this.Button_PowerSwitches.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_PowerSwitches.FlatAppearance.BorderSize = 2;
            this.Button_PowerSwitches.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_PowerSwitches.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_PowerSwitches.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_PowerSwitches.Location = new System.Drawing.Point(393, 145);
            this.Button_PowerSwitches.Name = "Button_PowerSwitches";
            this.Button_PowerSwitches.Size = new System.Drawing.Size(111, 111);
            this.Button_PowerSwitches.TabIndex = 29;
            this.Button_PowerSwitches.Text = "Power Switches";
            this.toolTip1.SetToolTip(this.Button_PowerSwitches, "Power Switches");
            this.Button_PowerSwitches.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.linkMCU);
            this.panel1.Controls.Add(this.chk_busVoltageSensing);
            this.panel1.Controls.Add(this.chk_dissipativeBrake);
            this.panel1.Controls.Add(this.chk_temperatureSensing);
            this.panel1.Controls.Add(this.chk_inrishCurrentLimiter);
            this.panel1.Controls.Add(this.Button_RatedBusVoltageInfo);
            this.panel1.Controls.Add(this.btn_driveManagement);
            this.panel1.Controls.Add(this.btn_ai);
            this.panel1.Controls.Add(this.btn_dio);
            this.panel1.Controls.Add(this.btn_dac);
            this.panel1.Controls.Add(this.btn_mcu);
            this.panel1.Controls.Add(this.btn_UI);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_motor_sensor);
            this.panel1.Controls.Add(this.btn_motor);
            this.panel1.Controls.Add(this.lbl_motor_num);
            this.panel1.Controls.Add(this.btn_speedSensing);
            this.panel1.Controls.Add(this.Button_CurrentSensing);
            this.panel1.Controls.Add(this.Button_OverCurrentProtection);
            this.panel1.Controls.Add(this.Button_TemperatureSensing);
            this.panel1.Controls.Add(this.Button_BusVoltageSensing);
            this.panel1.Controls.Add(this.Button_DissipativeBrake);
            this.panel1.Controls.Add(this.Button_WDrivingSignalsPolarity);
            this.panel1.Controls.Add(this.Button_VDrivingSignalsPolarity);
            this.panel1.Controls.Add(this.Button_UDrivingSignalsPolarity);
            this.panel1.Controls.Add(this.Button_PowerSwitches);
            this.panel1.Controls.Add(this.picInfo);
            this.panel1.Controls.Add(this.Button_PFC);
            this.panel1.Controls.Add(this.Button_InrushCurrentLimiter);
            this.panel1.Controls.Add(this.btn_ACInputInfo);
            this.panel1.Controls.Add(this.chk_PFC);
            this.panel1.Controls.Add(this.mCtrl_Bool_OverCurrentProtectionEnable);
            this.panel1.Controls.Add(this.pic_input_stage);
            this.panel1.Controls.Add(this.pic_cnn_top);
            this.panel1.Controls.Add(this.pic_cnn_OCP);
            this.panel1.Controls.Add(this.pic_cnn_spd);
            this.panel1.Controls.Add(this.pic_cnn_analog);
            this.panel1.Location = new System.Drawing.Point(3, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 400);
            this.panel1.TabIndex = 1;
            // 
            // linkMCU
            // 
            this.linkMCU.ActiveLinkColor = System.Drawing.Color.Navy;
            this.linkMCU.AutoSize = true;
            this.linkMCU.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkMCU.Location = new System.Drawing.Point(73, 174);
            this.linkMCU.Name = "linkMCU";
            this.linkMCU.Size = new System.Drawing.Size(27, 13);
            this.linkMCU.TabIndex = 60;
            this.linkMCU.TabStop = true;
            this.linkMCU.Text = "mcu";
            this.linkMCU.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMCU_LinkClicked);
            // 
            // chk_busVoltageSensing
            // 
            this.chk_busVoltageSensing.AutoSize = true;
            this.chk_busVoltageSensing.Location = new System.Drawing.Point(642, 10);
            this.chk_busVoltageSensing.Name = "chk_busVoltageSensing";
            this.chk_busVoltageSensing.Size = new System.Drawing.Size(15, 14);
            this.chk_busVoltageSensing.TabIndex = 59;
            this.chk_busVoltageSensing.UseVisualStyleBackColor = true;
            this.chk_busVoltageSensing.Click += new System.EventHandler(this.chk_busVoltageSensing_Click);
            // 
            // chk_dissipativeBrake
            // 
            this.chk_dissipativeBrake.AutoSize = true;
            this.chk_dissipativeBrake.Location = new System.Drawing.Point(642, 56);
            this.chk_dissipativeBrake.Name = "chk_dissipativeBrake";
            this.chk_dissipativeBrake.Size = new System.Drawing.Size(15, 14);
            this.chk_dissipativeBrake.TabIndex = 58;
            this.chk_dissipativeBrake.UseVisualStyleBackColor = true;
            this.chk_dissipativeBrake.Click += new System.EventHandler(this.chk_dissipativeBrake_Click);
            // 
            // chk_temperatureSensing
            // 
            this.chk_temperatureSensing.AutoSize = true;
            this.chk_temperatureSensing.Location = new System.Drawing.Point(642, 134);
            this.chk_temperatureSensing.Name = "chk_temperatureSensing";
            this.chk_temperatureSensing.Size = new System.Drawing.Size(15, 14);
            this.chk_temperatureSensing.TabIndex = 56;
            this.chk_temperatureSensing.UseVisualStyleBackColor = true;
            this.chk_temperatureSensing.Click += new System.EventHandler(this.chk_temperatureSensing_Click);
            // 
            // chk_inrishCurrentLimiter
            // 
            this.chk_inrishCurrentLimiter.AutoSize = true;
            this.chk_inrishCurrentLimiter.Location = new System.Drawing.Point(8, 96);
            this.chk_inrishCurrentLimiter.Name = "chk_inrishCurrentLimiter";
            this.chk_inrishCurrentLimiter.Size = new System.Drawing.Size(15, 14);
            this.chk_inrishCurrentLimiter.TabIndex = 55;
            this.chk_inrishCurrentLimiter.UseVisualStyleBackColor = true;
            this.chk_inrishCurrentLimiter.Click += new System.EventHandler(this.chk_inrishCurrentLimiter_Click);
            // 
            // Button_RatedBusVoltageInfo
            // 
            this.Button_RatedBusVoltageInfo.ActiveLinkColor = System.Drawing.Color.Navy;
            this.Button_RatedBusVoltageInfo.AutoSize = true;
            this.Button_RatedBusVoltageInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Button_RatedBusVoltageInfo.Location = new System.Drawing.Point(329, 52);
            this.Button_RatedBusVoltageInfo.Name = "Button_RatedBusVoltageInfo";
            this.Button_RatedBusVoltageInfo.Size = new System.Drawing.Size(117, 13);
            this.Button_RatedBusVoltageInfo.TabIndex = 53;
            this.Button_RatedBusVoltageInfo.TabStop = true;
            this.Button_RatedBusVoltageInfo.Text = "Rated Bus Voltage Info";
            // 
            // btn_driveManagement
            // 
            this.btn_driveManagement.ContextMenuStrip = this.mnu_DriveManagement;
            this.btn_driveManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_driveManagement.FlatAppearance.BorderSize = 2;
            this.btn_driveManagement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_driveManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_driveManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_driveManagement.Location = new System.Drawing.Point(24, 187);
            this.btn_driveManagement.Name = "btn_driveManagement";
            this.btn_driveManagement.Size = new System.Drawing.Size(208, 49);
            this.btn_driveManagement.TabIndex = 52;
            this.btn_driveManagement.Text = "Drive management";
            this.btn_driveManagement.UseVisualStyleBackColor = true;
            // 
            // mnu_DriveManagement
            // 
            this.mnu_DriveManagement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_startUp,
            this.mnu_drive,
            this.mnu_features,
            this.mnu_sensing_protection,
            this.mnu_FreeRTOS});
            this.mnu_DriveManagement.Name = "mnu_DriveManagement";
            this.mnu_DriveManagement.ShowImageMargin = false;
            this.mnu_DriveManagement.Size = new System.Drawing.Size(192, 114);
            // 
            // mnu_startUp
            // 
            this.mnu_startUp.Name = "mnu_startUp";
            this.mnu_startUp.Size = new System.Drawing.Size(191, 22);
            this.mnu_startUp.Text = "Start-up parameters";
            this.mnu_startUp.Click += new System.EventHandler(this.mnu_startUp_Click);
            // 
            // mnu_drive
            // 
            this.mnu_drive.Name = "mnu_drive";
            this.mnu_drive.Size = new System.Drawing.Size(191, 22);
            this.mnu_drive.Text = "Drive Setting";
            this.mnu_drive.Click += new System.EventHandler(this.mnu_drive_Click);
            // 
            // mnu_features
            // 
            this.mnu_features.Name = "mnu_features";
            this.mnu_features.Size = new System.Drawing.Size(191, 22);
            this.mnu_features.Text = "Additional Features";
            this.mnu_features.Click += new System.EventHandler(this.mnu_features_Click);
            // 
            // mnu_sensing_protection
            // 
            this.mnu_sensing_protection.Name = "mnu_sensing_protection";
            this.mnu_sensing_protection.Size = new System.Drawing.Size(191, 22);
            this.mnu_sensing_protection.Text = "Sensing and FW protection";
            this.mnu_sensing_protection.Click += new System.EventHandler(this.mnu_sensing_protection_Click);
            // 
            // mnu_FreeRTOS
            // 
            this.mnu_FreeRTOS.Name = "mnu_FreeRTOS";
            this.mnu_FreeRTOS.Size = new System.Drawing.Size(191, 22);
            this.mnu_FreeRTOS.Text = "FreeRTOS";
            this.mnu_FreeRTOS.Click += new System.EventHandler(this.mnu_FreeRTOS_Click);
            // 
            // btn_ai
            // 
            this.btn_ai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ai.FlatAppearance.BorderSize = 2;
            this.btn_ai.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_ai.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_ai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ai.Location = new System.Drawing.Point(136, 332);
            this.btn_ai.Name = "btn_ai";
            this.btn_ai.Size = new System.Drawing.Size(96, 48);
            this.btn_ai.TabIndex = 51;
            this.btn_ai.Text = "AI";
            this.btn_ai.UseVisualStyleBackColor = true;
            // 
            // btn_dio
            // 
            this.btn_dio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dio.FlatAppearance.BorderSize = 2;
            this.btn_dio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_dio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_dio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dio.Location = new System.Drawing.Point(136, 268);
            this.btn_dio.Name = "btn_dio";
            this.btn_dio.Size = new System.Drawing.Size(96, 48);
            this.btn_dio.TabIndex = 50;
            this.btn_dio.Text = "DIO";
            this.btn_dio.UseVisualStyleBackColor = true;
            // 
            // btn_dac
            // 
            this.btn_dac.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dac.FlatAppearance.BorderSize = 2;
            this.btn_dac.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_dac.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_dac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dac.Location = new System.Drawing.Point(24, 332);
            this.btn_dac.Name = "btn_dac";
            this.btn_dac.Size = new System.Drawing.Size(96, 48);
            this.btn_dac.TabIndex = 49;
            this.btn_dac.Text = "dac";
            this.btn_dac.UseVisualStyleBackColor = true;
            // 
            // btn_mcu
            // 
            this.btn_mcu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_mcu.FlatAppearance.BorderSize = 2;
            this.btn_mcu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_mcu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_mcu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mcu.Location = new System.Drawing.Point(24, 268);
            this.btn_mcu.Name = "btn_mcu";
            this.btn_mcu.Size = new System.Drawing.Size(96, 48);
            this.btn_mcu.TabIndex = 48;
            this.btn_mcu.Text = "mcu";
            this.btn_mcu.UseVisualStyleBackColor = true;
            // 
            // btn_UI
            // 
            this.btn_UI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_UI.FlatAppearance.BorderSize = 2;
            this.btn_UI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_UI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_UI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_UI.Location = new System.Drawing.Point(272, 263);
            this.btn_UI.Name = "btn_UI";
            this.btn_UI.Size = new System.Drawing.Size(65, 41);
            this.btn_UI.TabIndex = 47;
            this.btn_UI.Text = "UI";
            this.btn_UI.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label1.Location = new System.Drawing.Point(329, 32);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rated Bus Voltage";
            // 
            // lbl_motor_num
            // 
            this.lbl_motor_num.AutoSize = true;
            this.lbl_motor_num.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_motor_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_motor_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.lbl_motor_num.Location = new System.Drawing.Point(766, 185);
            this.lbl_motor_num.Name = "lbl_motor_num";
            this.lbl_motor_num.Size = new System.Drawing.Size(27, 29);
            this.lbl_motor_num.TabIndex = 36;
            this.lbl_motor_num.Text = "2";
            // 
            // btn_speedSensing
            // 
            this.btn_speedSensing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_speedSensing.FlatAppearance.BorderSize = 2;
            this.btn_speedSensing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_speedSensing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_speedSensing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_speedSensing.Location = new System.Drawing.Point(544, 352);
            this.btn_speedSensing.Name = "btn_speedSensing";
            this.btn_speedSensing.Size = new System.Drawing.Size(96, 40);
            this.btn_speedSensing.TabIndex = 40;
            this.btn_speedSensing.Text = "Speed Sensing";
            this.btn_speedSensing.UseVisualStyleBackColor = true;
            // 
            // Button_CurrentSensing
            // 
            this.Button_CurrentSensing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_CurrentSensing.FlatAppearance.BorderSize = 2;
            this.Button_CurrentSensing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_CurrentSensing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_CurrentSensing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_CurrentSensing.Location = new System.Drawing.Point(544, 240);
            this.Button_CurrentSensing.Name = "Button_CurrentSensing";
            this.Button_CurrentSensing.Size = new System.Drawing.Size(96, 40);
            this.Button_CurrentSensing.TabIndex = 36;
            this.Button_CurrentSensing.Text = "current sensing";
            this.Button_CurrentSensing.UseVisualStyleBackColor = true;
            // 
            // Button_OverCurrentProtection
            // 
            this.Button_OverCurrentProtection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_OverCurrentProtection.FlatAppearance.BorderSize = 2;
            this.Button_OverCurrentProtection.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_OverCurrentProtection.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_OverCurrentProtection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_OverCurrentProtection.Location = new System.Drawing.Point(544, 276);
            this.Button_OverCurrentProtection.Name = "Button_OverCurrentProtection";
            this.Button_OverCurrentProtection.Size = new System.Drawing.Size(96, 40);
            this.Button_OverCurrentProtection.TabIndex = 37;
            this.Button_OverCurrentProtection.Text = "Over Current Protection";
            this.Button_OverCurrentProtection.UseVisualStyleBackColor = true;
            // 
            // Button_TemperatureSensing
            // 
            this.Button_TemperatureSensing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_TemperatureSensing.FlatAppearance.BorderSize = 2;
            this.Button_TemperatureSensing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_TemperatureSensing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_TemperatureSensing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_TemperatureSensing.Location = new System.Drawing.Point(544, 132);
            this.Button_TemperatureSensing.Name = "Button_TemperatureSensing";
            this.Button_TemperatureSensing.Size = new System.Drawing.Size(96, 40);
            this.Button_TemperatureSensing.TabIndex = 35;
            this.Button_TemperatureSensing.Text = "temperature sensing";
            this.Button_TemperatureSensing.UseVisualStyleBackColor = true;
            // 
            // Button_BusVoltageSensing
            // 
            this.Button_BusVoltageSensing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_BusVoltageSensing.FlatAppearance.BorderSize = 2;
            this.Button_BusVoltageSensing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_BusVoltageSensing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_BusVoltageSensing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_BusVoltageSensing.Location = new System.Drawing.Point(544, 8);
            this.Button_BusVoltageSensing.Name = "Button_BusVoltageSensing";
            this.Button_BusVoltageSensing.Size = new System.Drawing.Size(96, 40);
            this.Button_BusVoltageSensing.TabIndex = 34;
            this.Button_BusVoltageSensing.Text = "bus voltage sending";
            this.Button_BusVoltageSensing.UseVisualStyleBackColor = true;
            // 
            // Button_DissipativeBrake
            // 
            this.Button_DissipativeBrake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_DissipativeBrake.FlatAppearance.BorderSize = 2;
            this.Button_DissipativeBrake.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_DissipativeBrake.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_DissipativeBrake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_DissipativeBrake.Location = new System.Drawing.Point(544, 52);
            this.Button_DissipativeBrake.Name = "Button_DissipativeBrake";
            this.Button_DissipativeBrake.Size = new System.Drawing.Size(96, 40);
            this.Button_DissipativeBrake.TabIndex = 33;
            this.Button_DissipativeBrake.Text = "dissipative brake";
            this.Button_DissipativeBrake.UseVisualStyleBackColor = true;
            // 
            // Button_WDrivingSignalsPolarity
            // 
            this.Button_WDrivingSignalsPolarity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_WDrivingSignalsPolarity.FlatAppearance.BorderSize = 2;
            this.Button_WDrivingSignalsPolarity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_WDrivingSignalsPolarity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_WDrivingSignalsPolarity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_WDrivingSignalsPolarity.Location = new System.Drawing.Point(328, 220);
            this.Button_WDrivingSignalsPolarity.Name = "Button_WDrivingSignalsPolarity";
            this.Button_WDrivingSignalsPolarity.Size = new System.Drawing.Size(52, 25);
            this.Button_WDrivingSignalsPolarity.TabIndex = 32;
            this.Button_WDrivingSignalsPolarity.Text = "Ph W Driver";
            this.Button_WDrivingSignalsPolarity.UseVisualStyleBackColor = true;
            // 
            // Button_VDrivingSignalsPolarity
            // 
            this.Button_VDrivingSignalsPolarity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_VDrivingSignalsPolarity.FlatAppearance.BorderSize = 2;
            this.Button_VDrivingSignalsPolarity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_VDrivingSignalsPolarity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_VDrivingSignalsPolarity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_VDrivingSignalsPolarity.Location = new System.Drawing.Point(328, 187);
            this.Button_VDrivingSignalsPolarity.Name = "Button_VDrivingSignalsPolarity";
            this.Button_VDrivingSignalsPolarity.Size = new System.Drawing.Size(52, 26);
            this.Button_VDrivingSignalsPolarity.TabIndex = 31;
            this.Button_VDrivingSignalsPolarity.Text = "Ph V Driver";
            this.Button_VDrivingSignalsPolarity.UseVisualStyleBackColor = true;
            // 
            // Button_UDrivingSignalsPolarity
            // 
            this.Button_UDrivingSignalsPolarity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_UDrivingSignalsPolarity.FlatAppearance.BorderSize = 2;
            this.Button_UDrivingSignalsPolarity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_UDrivingSignalsPolarity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_UDrivingSignalsPolarity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_UDrivingSignalsPolarity.Location = new System.Drawing.Point(328, 156);
            this.Button_UDrivingSignalsPolarity.Name = "Button_UDrivingSignalsPolarity";
            this.Button_UDrivingSignalsPolarity.Size = new System.Drawing.Size(52, 25);
            this.Button_UDrivingSignalsPolarity.TabIndex = 30;
            this.Button_UDrivingSignalsPolarity.Text = "Ph U Driver";
            this.Button_UDrivingSignalsPolarity.UseVisualStyleBackColor = true;
            // 
            // picInfo
            // 
            this.picInfo.BackColor = System.Drawing.Color.Transparent;
            this.picInfo.Image = global::LORBEREX.Properties.Resources.dialog_warning_16x16;
            this.picInfo.Location = new System.Drawing.Point(303, 8);
            this.picInfo.Margin = new System.Windows.Forms.Padding(0);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(16, 16);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInfo.TabIndex = 24;
            this.picInfo.TabStop = false;
            // 
            // Button_PFC
            // 
            this.Button_PFC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_PFC.FlatAppearance.BorderSize = 2;
            this.Button_PFC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Button_PFC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Button_PFC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_PFC.Location = new System.Drawing.Point(204, 8);
            this.Button_PFC.Name = "Button_PFC";
            this.Button_PFC.Size = new System.Drawing.Size(96, 80);
            this.Button_PFC.TabIndex = 28;
            this.Button_PFC.Text = "PFC";
            this.Button_PFC.UseVisualStyleBackColor = true;
            // 
            // btn_ACInputInfo
            // 
            this.btn_ACInputInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ACInputInfo.FlatAppearance.BorderSize = 2;
            this.btn_ACInputInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_ACInputInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_ACInputInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ACInputInfo.Location = new System.Drawing.Point(8, 8);
            this.btn_ACInputInfo.Name = "btn_ACInputInfo";
            this.btn_ACInputInfo.Size = new System.Drawing.Size(92, 36);
            this.btn_ACInputInfo.TabIndex = 26;
            this.btn_ACInputInfo.Text = "AC Input Info";
            this.btn_ACInputInfo.UseVisualStyleBackColor = true;
            // 
            // chk_PFC
            // 
            this.chk_PFC.AutoSize = true;
            this.chk_PFC.Location = new System.Drawing.Point(302, 8);
            this.chk_PFC.Name = "chk_PFC";
            this.chk_PFC.Size = new System.Drawing.Size(15, 14);
            this.chk_PFC.TabIndex = 57;
            this.chk_PFC.UseVisualStyleBackColor = true;
            this.chk_PFC.Click += new System.EventHandler(this.chk_PFC_Click);
            // 
            // mCtrl_Bool_OverCurrentProtectionEnable
            // 
            this.mCtrl_Bool_OverCurrentProtectionEnable.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Bool_OverCurrentProtectionEnable.Binding_Changed = null;
            this.mCtrl_Bool_OverCurrentProtectionEnable.DebugItem = false;
            this.mCtrl_Bool_OverCurrentProtectionEnable.Enable_Changed = null;
            this.mCtrl_Bool_OverCurrentProtectionEnable.EventAllowed = true;
            this.mCtrl_Bool_OverCurrentProtectionEnable.Location = new System.Drawing.Point(642, 298);
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_BindingId = -1;
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_BindingName = "Over current protection enable";
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_BindingObject = "";
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_Bool_AutoSize = false;
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_Bool_Right = false;
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_Bool_Size = new System.Drawing.Size(16, 18);
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtrl_Bool_OverCurrentProtectionEnable.MC_Variable = null;
            this.mCtrl_Bool_OverCurrentProtectionEnable.Name = "mCtrl_Bool_OverCurrentProtectionEnable";
            this.mCtrl_Bool_OverCurrentProtectionEnable.ShowData = false;
            this.mCtrl_Bool_OverCurrentProtectionEnable.Simple = true;
            this.mCtrl_Bool_OverCurrentProtectionEnable.Size = new System.Drawing.Size(16, 18);
            this.mCtrl_Bool_OverCurrentProtectionEnable.SmartEnable = false;
            this.mCtrl_Bool_OverCurrentProtectionEnable.SmartReadOnly = false;
            this.mCtrl_Bool_OverCurrentProtectionEnable.TabIndex = 15;
            this.mCtrl_Bool_OverCurrentProtectionEnable.TextCustom = "";
            this.mCtrl_Bool_OverCurrentProtectionEnable.Value = false;
            this.mCtrl_Bool_OverCurrentProtectionEnable.Value_Changed = null;
            // 
            // pic_input_stage
            // 
            this.pic_input_stage.BackColor = System.Drawing.Color.Transparent;
            this.pic_input_stage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_input_stage.Image = ((System.Drawing.Image)(resources.GetObject("pic_input_stage.Image")));
            this.pic_input_stage.ImageLocation = "";
            this.pic_input_stage.Location = new System.Drawing.Point(0, 0);
            this.pic_input_stage.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.pic_input_stage.Name = "pic_input_stage";
            this.pic_input_stage.Size = new System.Drawing.Size(805, 400);
            this.pic_input_stage.TabIndex = 0;
            this.pic_input_stage.TabStop = false;
            // 
            // pic_cnn_top
            // 
            this.pic_cnn_top.BackColor = System.Drawing.Color.Transparent;
            this.pic_cnn_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_cnn_top.Location = new System.Drawing.Point(0, 0);
            this.pic_cnn_top.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.pic_cnn_top.Name = "pic_cnn_top";
            this.pic_cnn_top.Size = new System.Drawing.Size(805, 400);
            this.pic_cnn_top.TabIndex = 44;
            this.pic_cnn_top.TabStop = false;
            // 
            // pic_cnn_OCP
            // 
            this.pic_cnn_OCP.BackColor = System.Drawing.Color.Transparent;
            this.pic_cnn_OCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_cnn_OCP.Location = new System.Drawing.Point(0, 0);
            this.pic_cnn_OCP.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.pic_cnn_OCP.Name = "pic_cnn_OCP";
            this.pic_cnn_OCP.Size = new System.Drawing.Size(805, 400);
            this.pic_cnn_OCP.TabIndex = 45;
            this.pic_cnn_OCP.TabStop = false;
            // 
            // pic_cnn_spd
            // 
            this.pic_cnn_spd.BackColor = System.Drawing.Color.Transparent;
            this.pic_cnn_spd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_cnn_spd.Location = new System.Drawing.Point(0, 0);
            this.pic_cnn_spd.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.pic_cnn_spd.Name = "pic_cnn_spd";
            this.pic_cnn_spd.Size = new System.Drawing.Size(805, 400);
            this.pic_cnn_spd.TabIndex = 54;
            this.pic_cnn_spd.TabStop = false;
            // 
            // pic_cnn_analog
            // 
            this.pic_cnn_analog.BackColor = System.Drawing.Color.Transparent;
            this.pic_cnn_analog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_cnn_analog.Location = new System.Drawing.Point(0, 0);
            this.pic_cnn_analog.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.pic_cnn_analog.Name = "pic_cnn_analog";
            this.pic_cnn_analog.Size = new System.Drawing.Size(805, 400);
            this.pic_cnn_analog.TabIndex = 46;
            this.pic_cnn_analog.TabStop = false;
            // 
            // picWarning
            // 
            this.picWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWarning.Image = global::LORBEREX.Properties.Resources.dialog_warning_16x16;
            this.picWarning.Location = new System.Drawing.Point(345, 6);
            this.picWarning.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(16, 16);
            this.picWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWarning.TabIndex = 35;
            this.picWarning.TabStop = false;
            this.picWarning.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.pnlMotorInfo);
            this.flowLayoutPanel1.Controls.Add(this.lblSep1);
            this.flowLayoutPanel1.Controls.Add(this.pnlControlInfo);
            this.flowLayoutPanel1.Controls.Add(this.picWarning);
            this.flowLayoutPanel1.Controls.Add(this.lblSep2);
            this.flowLayoutPanel1.Controls.Add(this.pnlPowerInfo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(564, 25);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // pnlMotorInfo
            // 
            this.pnlMotorInfo.AutoSize = true;
            this.pnlMotorInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlMotorInfo.Controls.Add(this.label2);
            this.pnlMotorInfo.Controls.Add(this.lblMotor);
            this.pnlMotorInfo.Location = new System.Drawing.Point(3, 3);
            this.pnlMotorInfo.Name = "pnlMotorInfo";
            this.pnlMotorInfo.Size = new System.Drawing.Size(128, 19);
            this.pnlMotorInfo.TabIndex = 60;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.TabIndex = 37;
            this.label2.Text = "Motor:";
            // 
            // lblMotor
            // 
            this.lblMotor.AutoSize = true;
            this.lblMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotor.Location = new System.Drawing.Point(46, 3);
            this.lblMotor.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblMotor.Name = "lblMotor";
            this.lblMotor.Size = new System.Drawing.Size(79, 16);
            this.lblMotor.TabIndex = 3;
            this.lblMotor.Text = "motor name";
            // 
            // lblSep1
            // 
            this.lblSep1.AutoSize = true;
            this.lblSep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSep1.Location = new System.Drawing.Point(137, 6);
            this.lblSep1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSep1.Name = "lblSep1";
            this.lblSep1.Size = new System.Drawing.Size(12, 16);
            this.lblSep1.TabIndex = 39;
            this.lblSep1.Text = "-";
            // 
            // pnlControlInfo
            // 
            this.pnlControlInfo.AutoSize = true;
            this.pnlControlInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlControlInfo.Controls.Add(this.label4);
            this.pnlControlInfo.Controls.Add(this.lblControl);
            this.pnlControlInfo.Location = new System.Drawing.Point(155, 3);
            this.pnlControlInfo.Name = "pnlControlInfo";
            this.pnlControlInfo.Size = new System.Drawing.Size(184, 19);
            this.pnlControlInfo.TabIndex = 59;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 16);
            this.label4.TabIndex = 39;
            this.label4.Text = "Control Board:";
            // 
            // lblControl
            // 
            this.lblControl.AutoSize = true;
            this.lblControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControl.Location = new System.Drawing.Point(94, 3);
            this.lblControl.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new System.Drawing.Size(87, 16);
            this.lblControl.TabIndex = 4;
            this.lblControl.Text = "Control name";
            // 
            // lblSep2
            // 
            this.lblSep2.AutoSize = true;
            this.lblSep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSep2.Location = new System.Drawing.Point(367, 6);
            this.lblSep2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSep2.Name = "lblSep2";
            this.lblSep2.Size = new System.Drawing.Size(12, 16);
            this.lblSep2.TabIndex = 59;
            this.lblSep2.Text = "-";
            // 
            // pnlPowerInfo
            // 
            this.pnlPowerInfo.AutoSize = true;
            this.pnlPowerInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPowerInfo.Controls.Add(this.label3);
            this.pnlPowerInfo.Controls.Add(this.lblPower);
            this.pnlPowerInfo.Location = new System.Drawing.Point(385, 3);
            this.pnlPowerInfo.Name = "pnlPowerInfo";
            this.pnlPowerInfo.Size = new System.Drawing.Size(176, 19);
            this.pnlPowerInfo.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 16);
            this.label3.TabIndex = 38;
            this.label3.Text = "Power Board:";
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPower.Location = new System.Drawing.Point(90, 3);
            this.lblPower.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(83, 16);
            this.lblPower.TabIndex = 36;
            this.lblPower.Text = "Power name";
            // 
            // BlockDiagram
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(780, 440);
            this.Name = "BlockDiagram";
            this.Size = new System.Drawing.Size(820, 440);
            this.Load += new System.EventHandler(this.BlockDiagram_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mnu_DriveManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_input_stage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_OCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_spd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_cnn_analog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlMotorInfo.ResumeLayout(false);
            this.pnlMotorInfo.PerformLayout();
            this.pnlControlInfo.ResumeLayout(false);
            this.pnlControlInfo.PerformLayout();
            this.pnlPowerInfo.ResumeLayout(false);
            this.pnlPowerInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button Button_InrushCurrentLimiter;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mCtrl_Bool_OverCurrentProtectionEnable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pic_input_stage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picInfo;
        private System.Windows.Forms.Button btn_ACInputInfo;
        private System.Windows.Forms.Button Button_PowerSwitches;
        private System.Windows.Forms.Button Button_PFC;
        private System.Windows.Forms.Button Button_WDrivingSignalsPolarity;
        private System.Windows.Forms.Button Button_VDrivingSignalsPolarity;
        private System.Windows.Forms.Button Button_UDrivingSignalsPolarity;
        private System.Windows.Forms.Button Button_DissipativeBrake;
        private System.Windows.Forms.Button Button_BusVoltageSensing;
        private System.Windows.Forms.Button Button_OverCurrentProtection;
        private System.Windows.Forms.Button Button_CurrentSensing;
        private System.Windows.Forms.Button Button_TemperatureSensing;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_speedSensing;
        private System.Windows.Forms.Button btn_motor;
        private System.Windows.Forms.PictureBox pic_cnn_analog;
        private System.Windows.Forms.PictureBox pic_cnn_OCP;
        private System.Windows.Forms.PictureBox pic_cnn_top;
        private System.Windows.Forms.Button btn_UI;
        private System.Windows.Forms.Button btn_mcu;
        private System.Windows.Forms.Button btn_dac;
        private System.Windows.Forms.Button btn_dio;
        private System.Windows.Forms.Button btn_ai;
        private System.Windows.Forms.ContextMenuStrip mnu_DriveManagement;
        private System.Windows.Forms.ToolStripMenuItem mnu_startUp;
        private System.Windows.Forms.ToolStripMenuItem mnu_drive;
        private System.Windows.Forms.ToolStripMenuItem mnu_features;
        private System.Windows.Forms.ToolStripMenuItem mnu_sensing_protection;
        private System.Windows.Forms.Button btn_driveManagement;
        private System.Windows.Forms.LinkLabel Button_RatedBusVoltageInfo;
        private System.Windows.Forms.PictureBox pic_cnn_spd;
        private System.Windows.Forms.PictureBox picWarning;
        private System.Windows.Forms.Button btn_motor_sensor;
        private System.Windows.Forms.Label lbl_motor_num;
        private System.Windows.Forms.CheckBox chk_inrishCurrentLimiter;
        private System.Windows.Forms.CheckBox chk_temperatureSensing;
        private System.Windows.Forms.CheckBox chk_PFC;
        private System.Windows.Forms.CheckBox chk_dissipativeBrake;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblMotor;
        private System.Windows.Forms.Label lblControl;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Panel pnlMotorInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlPowerInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlControlInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSep1;
        private System.Windows.Forms.Label lblSep2;
        private System.Windows.Forms.CheckBox chk_busVoltageSensing;
        private System.Windows.Forms.ToolStripMenuItem mnu_FreeRTOS;
        private System.Windows.Forms.LinkLabel linkMCU;
    }
}
