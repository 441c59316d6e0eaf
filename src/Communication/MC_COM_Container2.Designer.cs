using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    public partial class MC_COM_Container2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AcquisitionBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.PortsToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.BaudRateToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.ConnectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ReadToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AcquisitionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PlotToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ConfigurationToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ImportConfigurationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DefaultConfigurationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_View_DisplayDouble3 = new LORBEREX.Communication.MC_COM_UI_Reg_View_DisplayDouble();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_View_Custom_Status1 = new LORBEREX.Communication.MC_COM_UI_Reg_View_Custom_Status();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_View_Custom_Flags2 = new LORBEREX.Communication.MC_COM_UI_Reg_View_Custom_Flags();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.ReadBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.tabPageRegisterConfig = new System.Windows.Forms.TabPage();
            this.RegistersGrid = new System.Windows.Forms.DataGridView();
            this.GridColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GridColLastRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColLastWrote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.grpSL_ObsCRD = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_Edit_TextA21 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.mC_COM_UI_Reg_Edit_TextA22 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.grpSL_ObsPLL = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_Edit_TextA20 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.mC_COM_UI_Reg_Edit_TextA19 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label26 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_Edit_TextA18 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.mC_COM_UI_Reg_Edit_TextA17 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_Edit_TextA08 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_View_DisplayDouble4 = new LORBEREX.Communication.MC_COM_UI_Reg_View_DisplayDouble();
            this.mC_COM_UI_Reg_Edit_TextA07 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.mC_COM_UI_Reg_Edit_TextA06 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_Edit_TextA12 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.mC_COM_UI_Reg_Edit_TextA11 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.grpMeasuredCurrentReferences = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_Edit_TextA13 = new LORBEREX.Communication.MC_COM_UI_Reg_View_DisplayDouble();
            this.label22 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_Edit_TextA14 = new LORBEREX.Communication.MC_COM_UI_Reg_View_DisplayDouble();
            this.label23 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Extra_CurrentReferences1 = new LORBEREX.Communication.MC_COM_UI_Extra_CurrentReferences();
            this.grpSetCurrentReferences = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_Edit_TextA15 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label24 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_Edit_TextA16 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_Edit_TextA10 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.mC_COM_UI_Reg_Edit_TextA09 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.gSpeedController = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Extra_ExecRamp2 = new LORBEREX.Communication.MC_COM_UI_Extra_ExecRamp();
            this.mC_COM_UI_Extra_ExecRamp1 = new LORBEREX.Communication.MC_COM_UI_Extra_ExecRamp();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Reg_Edit_TextA05 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.mC_COM_UI_Reg_Edit_TextA04 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gConfDebug = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_View_DisplayDouble2 = new LORBEREX.Communication.MC_COM_UI_Reg_View_DisplayDouble();
            this.mC_COM_UI_Reg_View_DisplayDouble1 = new LORBEREX.Communication.MC_COM_UI_Reg_View_DisplayDouble();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_Edit_Combo3 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Combo();
            this.mC_COM_UI_Reg_Edit_Combo2 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Combo();
            this.mC_COM_UI_Reg_Edit_Combo1 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Combo();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mC_COM_UI_Reg_View_Meter3 = new LORBEREX.Communication.MC_COM_UI_Reg_View_Meter();
            this.mC_COM_UI_Reg_View_Thermometer1 = new LORBEREX.Communication.MC_COM_UI_Reg_View_Thermometer();
            this.mC_COM_UI_Reg_Edit_TextB1 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Text();
            this.label1 = new System.Windows.Forms.Label();
            this.mC_COM_UI_Reg_View_Meter5 = new LORBEREX.Communication.MC_COM_UI_Reg_View_Meter();
            this.mC_COM_UI_Reg_View_Meter4 = new LORBEREX.Communication.MC_COM_UI_Reg_View_Meter();
            this.mC_COM_UI_Reg_Edit_Knob2 = new LORBEREX.Communication.MC_COM_UI_Reg_Edit_Knob();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBoardConfiguration = new System.Windows.Forms.TabPage();
            this.mC_COM_UI_Extra_RevupData1 = new LORBEREX.Communication.MC_COM_UI_Extra_RevupDataList();
            this.mC_COM_UI_Parameters1 = new LORBEREX.Communication.MC_COM_UI_Parameters();
            this.logo = new System.Windows.Forms.PictureBox();
            this.timerConnection = new System.Windows.Forms.Timer(this.components);
            this.lblFWDescription = new System.Windows.Forms.Label();
            this.mC_COM_UI_Sequencer1 = new LORBEREX.Communication.MC_COM_UI_Sequencer();
            this.mC_COM_UI_Commands1 = new LORBEREX.Communication.MC_COM_UI_Commands();
            this.toolStrip1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageRegisterConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegistersGrid)).BeginInit();
            this.tabPageAdvanced.SuspendLayout();
            this.grpSL_ObsCRD.SuspendLayout();
            this.grpSL_ObsPLL.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.grpMeasuredCurrentReferences.SuspendLayout();
            this.grpSetCurrentReferences.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.gSpeedController.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gConfDebug.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageBoardConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.SuspendLayout();
            // 
            // AcquisitionBackgroundWorker
            // 
            this.AcquisitionBackgroundWorker.WorkerReportsProgress = true;
            this.AcquisitionBackgroundWorker.WorkerSupportsCancellation = true;
            this.AcquisitionBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.AcquisitionBackgroundWorker_DoWork);
            this.AcquisitionBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.AcquisitionBackgroundWorker_ProgressChanged);
            this.AcquisitionBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.AcquisitionBackgroundWorker_RunWorkerCompleted);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.PortsToolStripComboBox,
            this.BaudRateToolStripComboBox,
            this.ConnectToolStripButton,
            this.ReadToolStripButton,
            this.AcquisitionToolStripButton,
            this.PlotToolStripButton,
            this.ConfigurationToolStripSeparator,
            this.ImportConfigurationToolStripButton,
            this.DefaultConfigurationToolStripButton,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(19, 499);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(612, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 36);
            this.toolStripLabel1.Text = "Port";
            // 
            // PortsToolStripComboBox
            // 
            this.PortsToolStripComboBox.AutoSize = false;
            this.PortsToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortsToolStripComboBox.MaxDropDownItems = 16;
            this.PortsToolStripComboBox.Name = "PortsToolStripComboBox";
            this.PortsToolStripComboBox.Size = new System.Drawing.Size(90, 23);
            this.PortsToolStripComboBox.ToolTipText = "Serial port";
            this.PortsToolStripComboBox.DropDown += new System.EventHandler(this.TC_PortsToolStripComboBox_DropDown);
            this.PortsToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.TC_PortsToolStripComboBox_SelectedIndexChanged);
            this.PortsToolStripComboBox.Click += new System.EventHandler(this.TC_PortsToolStripComboBox_Click);
            // 
            // BaudRateToolStripComboBox
            // 
            this.BaudRateToolStripComboBox.AutoSize = false;
            this.BaudRateToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudRateToolStripComboBox.Name = "BaudRateToolStripComboBox";
            this.BaudRateToolStripComboBox.Size = new System.Drawing.Size(100, 23);
            this.BaudRateToolStripComboBox.ToolTipText = "Baudrate (bps)";
            this.BaudRateToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.TC_BaudRateToolStripComboBox_SelectedIndexChanged);
            // 
            // ConnectToolStripButton
            // 
            this.ConnectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ConnectToolStripButton.Image = ((System.Drawing.Image)(global::LORBEREX.Properties.Resources.network_disconnect));
            this.ConnectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConnectToolStripButton.Name = "ConnectToolStripButton";
            this.ConnectToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.ConnectToolStripButton.Text = "Connect / Disconnect";
            this.ConnectToolStripButton.Click += new System.EventHandler(this.TC_Connect_Click);
            // 
            // ReadToolStripButton
            // 
            this.ReadToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadToolStripButton.Image = ((System.Drawing.Image)(global::LORBEREX.Properties.Resources.read));
            this.ReadToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadToolStripButton.Name = "ReadToolStripButton";
            this.ReadToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.ReadToolStripButton.Text = "Read";
            this.ReadToolStripButton.Click += new System.EventHandler(this.TC_Read_Click);
            // 
            // AcquisitionToolStripButton
            // 
            this.AcquisitionToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcquisitionToolStripButton.Image = ((System.Drawing.Image)(global::LORBEREX.Properties.Resources.player_play2));
            this.AcquisitionToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcquisitionToolStripButton.Name = "AcquisitionToolStripButton";
            this.AcquisitionToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.AcquisitionToolStripButton.Text = "Acquisition";
            this.AcquisitionToolStripButton.Click += new System.EventHandler(this.TC_Acquisition_Click);
            // 
            // PlotToolStripButton
            // 
            this.PlotToolStripButton.CheckOnClick = true;
            this.PlotToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlotToolStripButton.Image = ((System.Drawing.Image)(global::LORBEREX.Properties.Resources.oscilloscope));
            this.PlotToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlotToolStripButton.Name = "PlotToolStripButton";
            this.PlotToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.PlotToolStripButton.Text = "Plotter";
            this.PlotToolStripButton.Click += new System.EventHandler(this.toolStripButtonPlot_Click);
            // 
            // ConfigurationToolStripSeparator
            // 
            this.ConfigurationToolStripSeparator.Name = "ConfigurationToolStripSeparator";
            this.ConfigurationToolStripSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // ImportConfigurationToolStripButton
            // 
            this.ImportConfigurationToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ImportConfigurationToolStripButton.Image = ((System.Drawing.Image)(global::LORBEREX.Properties.Resources.import_configuration));
            this.ImportConfigurationToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImportConfigurationToolStripButton.Name = "ImportConfigurationToolStripButton";
            this.ImportConfigurationToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.ImportConfigurationToolStripButton.Text = "Import Configuration from another project";
            this.ImportConfigurationToolStripButton.Click += new System.EventHandler(this.toolStripButtonImportConfiguration_Click);
            // 
            // DefaultConfigurationToolStripButton
            // 
            this.DefaultConfigurationToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DefaultConfigurationToolStripButton.Image = ((System.Drawing.Image)(global::LORBEREX.Properties.Resources.default_configuration));
            this.DefaultConfigurationToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DefaultConfigurationToolStripButton.Name = "DefaultConfigurationToolStripButton";
            this.DefaultConfigurationToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.DefaultConfigurationToolStripButton.Text = "Default Configuration";
            this.DefaultConfigurationToolStripButton.Click += new System.EventHandler(this.toolStripButtonDefaultConfiguration_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(global::LORBEREX.Properties.Resources.monitor));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(118, 36);
            this.toolStripButton1.Text = "Close Monitor";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.mC_COM_UI_Reg_View_DisplayDouble3);
            this.groupBox9.Location = new System.Drawing.Point(3, 302);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(145, 75);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Monitor";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Measured speed (rpm)";
            // 
            // mC_COM_UI_Reg_View_DisplayDouble3
            // 
            this.mC_COM_UI_Reg_View_DisplayDouble3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mC_COM_UI_Reg_View_DisplayDouble3.AutoBounds = false;
            this.mC_COM_UI_Reg_View_DisplayDouble3.BindingId = 30;
            this.mC_COM_UI_Reg_View_DisplayDouble3.BindingName = "";
            this.mC_COM_UI_Reg_View_DisplayDouble3.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_DisplayDouble3.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble3.DescriptionControl = null;
            this.mC_COM_UI_Reg_View_DisplayDouble3.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble3.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_DisplayDouble3.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_DisplayDouble3.Location = new System.Drawing.Point(36, 19);
            this.mC_COM_UI_Reg_View_DisplayDouble3.Maximum = 100;
            this.mC_COM_UI_Reg_View_DisplayDouble3.Minimum = 0;
            this.mC_COM_UI_Reg_View_DisplayDouble3.Name = "mC_COM_UI_Reg_View_DisplayDouble3";
            this.mC_COM_UI_Reg_View_DisplayDouble3.Resolution = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble3.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble3.Size = new System.Drawing.Size(72, 23);
            this.mC_COM_UI_Reg_View_DisplayDouble3.TabIndex = 0;
            this.mC_COM_UI_Reg_View_DisplayDouble3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_View_DisplayDouble3.UnitCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble3.Value = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.mC_COM_UI_Reg_View_Custom_Status1);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(145, 293);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Status";
            // 
            // mC_COM_UI_Reg_View_Custom_Status1
            // 
            this.mC_COM_UI_Reg_View_Custom_Status1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mC_COM_UI_Reg_View_Custom_Status1.AutoBounds = false;
            this.mC_COM_UI_Reg_View_Custom_Status1.BindingId = -1;
            this.mC_COM_UI_Reg_View_Custom_Status1.BindingName = "Status";
            this.mC_COM_UI_Reg_View_Custom_Status1.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_Custom_Status1.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_View_Custom_Status1.DescriptionControl = null;
            this.mC_COM_UI_Reg_View_Custom_Status1.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_Custom_Status1.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_Custom_Status1.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_Custom_Status1.Location = new System.Drawing.Point(13, 16);
            this.mC_COM_UI_Reg_View_Custom_Status1.Maximum = 100;
            this.mC_COM_UI_Reg_View_Custom_Status1.Minimum = 0;
            this.mC_COM_UI_Reg_View_Custom_Status1.Name = "mC_COM_UI_Reg_View_Custom_Status1";
            this.mC_COM_UI_Reg_View_Custom_Status1.Resolution = 1;
            this.mC_COM_UI_Reg_View_Custom_Status1.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_Custom_Status1.Size = new System.Drawing.Size(126, 30);
            this.mC_COM_UI_Reg_View_Custom_Status1.TabIndex = 0;
            this.mC_COM_UI_Reg_View_Custom_Status1.UnitCustom = "";
            this.mC_COM_UI_Reg_View_Custom_Status1.Value = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.mC_COM_UI_Reg_View_Custom_Flags2);
            this.groupBox4.Location = new System.Drawing.Point(7, 52);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(130, 222);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Faults";
            // 
            // mC_COM_UI_Reg_View_Custom_Flags2
            // 
            this.mC_COM_UI_Reg_View_Custom_Flags2.AutoBounds = false;
            this.mC_COM_UI_Reg_View_Custom_Flags2.BindingId = -1;
            this.mC_COM_UI_Reg_View_Custom_Flags2.BindingName = "Flags";
            this.mC_COM_UI_Reg_View_Custom_Flags2.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_Custom_Flags2.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_View_Custom_Flags2.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_Custom_Flags2.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_Custom_Flags2.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_Custom_Flags2.Location = new System.Drawing.Point(6, 19);
            this.mC_COM_UI_Reg_View_Custom_Flags2.Maximum = 100;
            this.mC_COM_UI_Reg_View_Custom_Flags2.Minimum = 0;
            this.mC_COM_UI_Reg_View_Custom_Flags2.Name = "mC_COM_UI_Reg_View_Custom_Flags2";
            this.mC_COM_UI_Reg_View_Custom_Flags2.Resolution = 1;
            this.mC_COM_UI_Reg_View_Custom_Flags2.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_Custom_Flags2.Size = new System.Drawing.Size(118, 201);
            this.mC_COM_UI_Reg_View_Custom_Flags2.TabIndex = 0;
            this.mC_COM_UI_Reg_View_Custom_Flags2.UnitCustom = "";
            this.mC_COM_UI_Reg_View_Custom_Flags2.Value = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(36, 483);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Debug";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(36, 512);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Timer";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ReadBackgroundWorker
            // 
            this.ReadBackgroundWorker.WorkerReportsProgress = true;
            this.ReadBackgroundWorker.WorkerSupportsCancellation = true;
            this.ReadBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReadBackgroundWorker_DoWork);
            this.ReadBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ReadBackgroundWorker_ProgressChanged);
            this.ReadBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReadBackgroundWorker_RunWorkerCompleted);
            // 
            // tabPageRegisterConfig
            // 
            this.tabPageRegisterConfig.BackColor = System.Drawing.Color.White;
            this.tabPageRegisterConfig.Controls.Add(this.RegistersGrid);
            this.tabPageRegisterConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageRegisterConfig.Name = "tabPageRegisterConfig";
            this.tabPageRegisterConfig.Size = new System.Drawing.Size(773, 554);
            this.tabPageRegisterConfig.TabIndex = 3;
            this.tabPageRegisterConfig.Text = "Registers";
            // 
            // RegistersGrid
            // 
            this.RegistersGrid.AllowUserToAddRows = false;
            this.RegistersGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RegistersGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.RegistersGrid.ColumnHeadersHeight = 25;
            this.RegistersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.RegistersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridColId,
            this.GridColName,
            this.GridColUnit,
            this.GridColValue,
            this.GridColMin,
            this.GridColMax,
            this.GridColPeriod,
            this.GridColType,
            this.GridColMode,
            this.GridColEnable,
            this.GridColLastRead,
            this.GridColLastWrote});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RegistersGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.RegistersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegistersGrid.Location = new System.Drawing.Point(0, 0);
            this.RegistersGrid.Name = "RegistersGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RegistersGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.RegistersGrid.Size = new System.Drawing.Size(773, 554);
            this.RegistersGrid.TabIndex = 0;
            this.RegistersGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RegistersGrid_CellBeginEdit);
            this.RegistersGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.RegistersGrid_CellEndEdit);
            this.RegistersGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.RegistersGrid_CellValueChanged);
            // 
            // GridColId
            // 
            this.GridColId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColId.DividerWidth = 2;
            this.GridColId.HeaderText = "Id";
            this.GridColId.Name = "GridColId";
            this.GridColId.ReadOnly = true;
            this.GridColId.Width = 50;
            // 
            // GridColName
            // 
            this.GridColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColName.HeaderText = "Name";
            this.GridColName.Name = "GridColName";
            this.GridColName.ReadOnly = true;
            this.GridColName.Width = 200;
            // 
            // GridColUnit
            // 
            this.GridColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColUnit.HeaderText = "Unit";
            this.GridColUnit.Name = "GridColUnit";
            this.GridColUnit.Width = 75;
            // 
            // GridColValue
            // 
            this.GridColValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColValue.HeaderText = "Value";
            this.GridColValue.Name = "GridColValue";
            this.GridColValue.Width = 80;
            // 
            // GridColMin
            // 
            this.GridColMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColMin.HeaderText = "Min";
            this.GridColMin.Name = "GridColMin";
            this.GridColMin.Width = 60;
            // 
            // GridColMax
            // 
            this.GridColMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColMax.HeaderText = "Max";
            this.GridColMax.Name = "GridColMax";
            this.GridColMax.Width = 60;
            // 
            // GridColPeriod
            // 
            this.GridColPeriod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColPeriod.HeaderText = "Period";
            this.GridColPeriod.Name = "GridColPeriod";
            this.GridColPeriod.Width = 60;
            // 
            // GridColType
            // 
            this.GridColType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColType.HeaderText = "Type";
            this.GridColType.Name = "GridColType";
            this.GridColType.ReadOnly = true;
            this.GridColType.Width = 50;
            // 
            // GridColMode
            // 
            this.GridColMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColMode.HeaderText = "Mode";
            this.GridColMode.Name = "GridColMode";
            this.GridColMode.ReadOnly = true;
            this.GridColMode.Width = 50;
            // 
            // GridColEnable
            // 
            this.GridColEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GridColEnable.HeaderText = "Enable";
            this.GridColEnable.Name = "GridColEnable";
            this.GridColEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GridColEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GridColEnable.Width = 50;
            // 
            // GridColLastRead
            // 
            this.GridColLastRead.HeaderText = "Last read";
            this.GridColLastRead.Name = "GridColLastRead";
            this.GridColLastRead.ReadOnly = true;
            this.GridColLastRead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GridColLastWrote
            // 
            this.GridColLastWrote.HeaderText = "Last write";
            this.GridColLastWrote.Name = "GridColLastWrote";
            this.GridColLastWrote.ReadOnly = true;
            this.GridColLastWrote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.AutoScroll = true;
            this.tabPageAdvanced.BackColor = System.Drawing.Color.White;
            this.tabPageAdvanced.Controls.Add(this.grpSL_ObsCRD);
            this.tabPageAdvanced.Controls.Add(this.grpSL_ObsPLL);
            this.tabPageAdvanced.Controls.Add(this.groupBox5);
            this.tabPageAdvanced.Controls.Add(this.groupBox10);
            this.tabPageAdvanced.Controls.Add(this.gSpeedController);
            this.tabPageAdvanced.Controls.Add(this.gConfDebug);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Size = new System.Drawing.Size(773, 554);
            this.tabPageAdvanced.TabIndex = 2;
            this.tabPageAdvanced.Text = "Advanced";
            // 
            // grpSL_ObsCRD
            // 
            this.grpSL_ObsCRD.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA21);
            this.grpSL_ObsCRD.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA22);
            this.grpSL_ObsCRD.Controls.Add(this.label31);
            this.grpSL_ObsCRD.Controls.Add(this.label30);
            this.grpSL_ObsCRD.Location = new System.Drawing.Point(538, 137);
            this.grpSL_ObsCRD.Name = "grpSL_ObsCRD";
            this.grpSL_ObsCRD.Size = new System.Drawing.Size(161, 84);
            this.grpSL_ObsCRD.TabIndex = 2;
            this.grpSL_ObsCRD.TabStop = false;
            this.grpSL_ObsCRD.Text = "Sensor-less Observer+Cordic";
            // 
            // mC_COM_UI_Reg_Edit_TextA21
            // 
            this.mC_COM_UI_Reg_Edit_TextA21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA21.AutoBounds = true;
            this.mC_COM_UI_Reg_Edit_TextA21.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA21.BindingName = "Cordic Observer C1";
            this.mC_COM_UI_Reg_Edit_TextA21.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA21.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA21.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA21.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA21.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA21.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA21.Location = new System.Drawing.Point(80, 22);
            this.mC_COM_UI_Reg_Edit_TextA21.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA21.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA21.Name = "mC_COM_UI_Reg_Edit_TextA21";
            this.mC_COM_UI_Reg_Edit_TextA21.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA21.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA21.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA21.Size = new System.Drawing.Size(75, 23);
            this.mC_COM_UI_Reg_Edit_TextA21.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA21.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA21.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA22
            // 
            this.mC_COM_UI_Reg_Edit_TextA22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA22.AutoBounds = true;
            this.mC_COM_UI_Reg_Edit_TextA22.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA22.BindingName = "Cordic Observer C2";
            this.mC_COM_UI_Reg_Edit_TextA22.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA22.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA22.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA22.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA22.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA22.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA22.Location = new System.Drawing.Point(80, 47);
            this.mC_COM_UI_Reg_Edit_TextA22.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA22.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA22.Name = "mC_COM_UI_Reg_Edit_TextA22";
            this.mC_COM_UI_Reg_Edit_TextA22.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA22.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA22.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA22.Size = new System.Drawing.Size(75, 23);
            this.mC_COM_UI_Reg_Edit_TextA22.TabIndex = 3;
            this.mC_COM_UI_Reg_Edit_TextA22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA22.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA22.Value = 0;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 51);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(66, 13);
            this.label31.TabIndex = 2;
            this.label31.Text = "Observer C2";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Observer C1";
            // 
            // grpSL_ObsPLL
            // 
            this.grpSL_ObsPLL.Controls.Add(this.label29);
            this.grpSL_ObsPLL.Controls.Add(this.label28);
            this.grpSL_ObsPLL.Controls.Add(this.label27);
            this.grpSL_ObsPLL.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA20);
            this.grpSL_ObsPLL.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA19);
            this.grpSL_ObsPLL.Controls.Add(this.label26);
            this.grpSL_ObsPLL.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA18);
            this.grpSL_ObsPLL.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA17);
            this.grpSL_ObsPLL.Location = new System.Drawing.Point(538, 4);
            this.grpSL_ObsPLL.Name = "grpSL_ObsPLL";
            this.grpSL_ObsPLL.Size = new System.Drawing.Size(161, 127);
            this.grpSL_ObsPLL.TabIndex = 1;
            this.grpSL_ObsPLL.TabStop = false;
            this.grpSL_ObsPLL.Text = "Sensor-less Observer+PLL";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 72);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "PLL Kp";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 97);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 13);
            this.label28.TabIndex = 4;
            this.label28.Text = "PLL Ki";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(66, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Observer C2";
            // 
            // mC_COM_UI_Reg_Edit_TextA20
            // 
            this.mC_COM_UI_Reg_Edit_TextA20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA20.AutoBounds = true;
            this.mC_COM_UI_Reg_Edit_TextA20.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA20.BindingName = "PLL Kp";
            this.mC_COM_UI_Reg_Edit_TextA20.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA20.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA20.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA20.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA20.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA20.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA20.Location = new System.Drawing.Point(80, 68);
            this.mC_COM_UI_Reg_Edit_TextA20.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA20.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA20.Name = "mC_COM_UI_Reg_Edit_TextA20";
            this.mC_COM_UI_Reg_Edit_TextA20.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA20.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA20.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA20.Size = new System.Drawing.Size(75, 23);
            this.mC_COM_UI_Reg_Edit_TextA20.TabIndex = 3;
            this.mC_COM_UI_Reg_Edit_TextA20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA20.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA20.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA19
            // 
            this.mC_COM_UI_Reg_Edit_TextA19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA19.AutoBounds = true;
            this.mC_COM_UI_Reg_Edit_TextA19.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA19.BindingName = "PLL Ki";
            this.mC_COM_UI_Reg_Edit_TextA19.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA19.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA19.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA19.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA19.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA19.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA19.Location = new System.Drawing.Point(80, 93);
            this.mC_COM_UI_Reg_Edit_TextA19.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA19.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA19.Name = "mC_COM_UI_Reg_Edit_TextA19";
            this.mC_COM_UI_Reg_Edit_TextA19.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA19.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA19.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA19.Size = new System.Drawing.Size(75, 23);
            this.mC_COM_UI_Reg_Edit_TextA19.TabIndex = 5;
            this.mC_COM_UI_Reg_Edit_TextA19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA19.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA19.Value = 0;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Observer C1";
            // 
            // mC_COM_UI_Reg_Edit_TextA18
            // 
            this.mC_COM_UI_Reg_Edit_TextA18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA18.AutoBounds = true;
            this.mC_COM_UI_Reg_Edit_TextA18.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA18.BindingName = "Observer C2";
            this.mC_COM_UI_Reg_Edit_TextA18.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA18.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA18.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA18.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA18.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA18.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA18.Location = new System.Drawing.Point(80, 44);
            this.mC_COM_UI_Reg_Edit_TextA18.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA18.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA18.Name = "mC_COM_UI_Reg_Edit_TextA18";
            this.mC_COM_UI_Reg_Edit_TextA18.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA18.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA18.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA18.Size = new System.Drawing.Size(75, 23);
            this.mC_COM_UI_Reg_Edit_TextA18.TabIndex = 2;
            this.mC_COM_UI_Reg_Edit_TextA18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA18.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA18.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA17
            // 
            this.mC_COM_UI_Reg_Edit_TextA17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA17.AutoBounds = true;
            this.mC_COM_UI_Reg_Edit_TextA17.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA17.BindingName = "Observer C1";
            this.mC_COM_UI_Reg_Edit_TextA17.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA17.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA17.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA17.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA17.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA17.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA17.Location = new System.Drawing.Point(80, 20);
            this.mC_COM_UI_Reg_Edit_TextA17.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA17.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA17.Name = "mC_COM_UI_Reg_Edit_TextA17";
            this.mC_COM_UI_Reg_Edit_TextA17.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA17.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA17.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA17.Size = new System.Drawing.Size(75, 23);
            this.mC_COM_UI_Reg_Edit_TextA17.TabIndex = 0;
            this.mC_COM_UI_Reg_Edit_TextA17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA17.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA17.Value = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA07);
            this.groupBox5.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA06);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Location = new System.Drawing.Point(538, 227);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(161, 150);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Flux weakening tuning";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA08);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.mC_COM_UI_Reg_View_DisplayDouble4);
            this.groupBox6.Location = new System.Drawing.Point(6, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(149, 72);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "BUS Voltage allowed";
            // 
            // mC_COM_UI_Reg_Edit_TextA08
            // 
            this.mC_COM_UI_Reg_Edit_TextA08.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA08.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA08.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA08.BindingName = "Flux weakening BUS Voltage allowed percentage reference";
            this.mC_COM_UI_Reg_Edit_TextA08.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA08.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA08.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA08.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA08.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA08.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA08.Location = new System.Drawing.Point(42, 19);
            this.mC_COM_UI_Reg_Edit_TextA08.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA08.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA08.Name = "mC_COM_UI_Reg_Edit_TextA08";
            this.mC_COM_UI_Reg_Edit_TextA08.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA08.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA08.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA08.Size = new System.Drawing.Size(79, 21);
            this.mC_COM_UI_Reg_Edit_TextA08.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA08.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA08.Value = 0;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(124, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "‰";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Ref";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(124, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "‰";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Meas";
            // 
            // mC_COM_UI_Reg_View_DisplayDouble4
            // 
            this.mC_COM_UI_Reg_View_DisplayDouble4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_View_DisplayDouble4.AutoBounds = false;
            this.mC_COM_UI_Reg_View_DisplayDouble4.BindingId = -1;
            this.mC_COM_UI_Reg_View_DisplayDouble4.BindingName = "Flux weakening BUS Voltage allowed percentage measured";
            this.mC_COM_UI_Reg_View_DisplayDouble4.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_DisplayDouble4.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble4.DescriptionControl = null;
            this.mC_COM_UI_Reg_View_DisplayDouble4.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble4.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_DisplayDouble4.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_DisplayDouble4.Location = new System.Drawing.Point(42, 44);
            this.mC_COM_UI_Reg_View_DisplayDouble4.Maximum = 100;
            this.mC_COM_UI_Reg_View_DisplayDouble4.Minimum = 0;
            this.mC_COM_UI_Reg_View_DisplayDouble4.Name = "mC_COM_UI_Reg_View_DisplayDouble4";
            this.mC_COM_UI_Reg_View_DisplayDouble4.Resolution = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble4.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble4.Size = new System.Drawing.Size(79, 21);
            this.mC_COM_UI_Reg_View_DisplayDouble4.TabIndex = 3;
            this.mC_COM_UI_Reg_View_DisplayDouble4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_View_DisplayDouble4.UnitCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble4.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA07
            // 
            this.mC_COM_UI_Reg_Edit_TextA07.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA07.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA07.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA07.BindingName = "Flux weakening Ki";
            this.mC_COM_UI_Reg_Edit_TextA07.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA07.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA07.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA07.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA07.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA07.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA07.Location = new System.Drawing.Point(48, 40);
            this.mC_COM_UI_Reg_Edit_TextA07.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA07.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA07.Name = "mC_COM_UI_Reg_Edit_TextA07";
            this.mC_COM_UI_Reg_Edit_TextA07.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA07.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA07.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA07.Size = new System.Drawing.Size(79, 21);
            this.mC_COM_UI_Reg_Edit_TextA07.TabIndex = 2;
            this.mC_COM_UI_Reg_Edit_TextA07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA07.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA07.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA06
            // 
            this.mC_COM_UI_Reg_Edit_TextA06.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA06.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA06.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA06.BindingName = "Flux weakening Kp";
            this.mC_COM_UI_Reg_Edit_TextA06.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA06.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA06.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA06.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA06.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA06.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA06.Location = new System.Drawing.Point(48, 17);
            this.mC_COM_UI_Reg_Edit_TextA06.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA06.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA06.Name = "mC_COM_UI_Reg_Edit_TextA06";
            this.mC_COM_UI_Reg_Edit_TextA06.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA06.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA06.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA06.Size = new System.Drawing.Size(79, 21);
            this.mC_COM_UI_Reg_Edit_TextA06.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA06.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA06.Value = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Kp";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Ki";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Controls.Add(this.grpMeasuredCurrentReferences);
            this.groupBox10.Controls.Add(this.mC_COM_UI_Extra_CurrentReferences1);
            this.groupBox10.Controls.Add(this.grpSetCurrentReferences);
            this.groupBox10.Controls.Add(this.groupBox13);
            this.groupBox10.Location = new System.Drawing.Point(3, 137);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(243, 283);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Current controller";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA12);
            this.groupBox11.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA11);
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Location = new System.Drawing.Point(122, 206);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(110, 72);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Id PID Gains";
            // 
            // mC_COM_UI_Reg_Edit_TextA12
            // 
            this.mC_COM_UI_Reg_Edit_TextA12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA12.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA12.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA12.BindingName = "Flux Ki";
            this.mC_COM_UI_Reg_Edit_TextA12.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA12.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA12.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA12.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA12.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA12.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA12.Location = new System.Drawing.Point(34, 43);
            this.mC_COM_UI_Reg_Edit_TextA12.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA12.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA12.Name = "mC_COM_UI_Reg_Edit_TextA12";
            this.mC_COM_UI_Reg_Edit_TextA12.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA12.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA12.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA12.Size = new System.Drawing.Size(64, 21);
            this.mC_COM_UI_Reg_Edit_TextA12.TabIndex = 3;
            this.mC_COM_UI_Reg_Edit_TextA12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA12.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA12.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA11
            // 
            this.mC_COM_UI_Reg_Edit_TextA11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA11.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA11.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA11.BindingName = "Flux Kp";
            this.mC_COM_UI_Reg_Edit_TextA11.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA11.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA11.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA11.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA11.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA11.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA11.Location = new System.Drawing.Point(34, 20);
            this.mC_COM_UI_Reg_Edit_TextA11.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA11.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA11.Name = "mC_COM_UI_Reg_Edit_TextA11";
            this.mC_COM_UI_Reg_Edit_TextA11.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA11.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA11.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA11.Size = new System.Drawing.Size(64, 21);
            this.mC_COM_UI_Reg_Edit_TextA11.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA11.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA11.Value = 65535;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Kp";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Ki";
            // 
            // grpMeasuredCurrentReferences
            // 
            this.grpMeasuredCurrentReferences.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA13);
            this.grpMeasuredCurrentReferences.Controls.Add(this.label22);
            this.grpMeasuredCurrentReferences.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA14);
            this.grpMeasuredCurrentReferences.Controls.Add(this.label23);
            this.grpMeasuredCurrentReferences.Location = new System.Drawing.Point(9, 126);
            this.grpMeasuredCurrentReferences.Name = "grpMeasuredCurrentReferences";
            this.grpMeasuredCurrentReferences.Size = new System.Drawing.Size(223, 70);
            this.grpMeasuredCurrentReferences.TabIndex = 1;
            this.grpMeasuredCurrentReferences.TabStop = false;
            this.grpMeasuredCurrentReferences.Text = "Measured currents";
            // 
            // mC_COM_UI_Reg_Edit_TextA13
            // 
            this.mC_COM_UI_Reg_Edit_TextA13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA13.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA13.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA13.BindingName = "Torque measured (Iq)";
            this.mC_COM_UI_Reg_Edit_TextA13.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA13.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_Edit_TextA13.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA13.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA13.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA13.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA13.Location = new System.Drawing.Point(74, 22);
            this.mC_COM_UI_Reg_Edit_TextA13.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA13.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA13.Name = "mC_COM_UI_Reg_Edit_TextA13";
            this.mC_COM_UI_Reg_Edit_TextA13.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA13.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA13.Size = new System.Drawing.Size(138, 21);
            this.mC_COM_UI_Reg_Edit_TextA13.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA13.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA13.Value = 0;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Torque (Iq)";
            // 
            // mC_COM_UI_Reg_Edit_TextA14
            // 
            this.mC_COM_UI_Reg_Edit_TextA14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA14.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA14.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA14.BindingName = "Flux measured (Id)";
            this.mC_COM_UI_Reg_Edit_TextA14.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA14.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_Edit_TextA14.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA14.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA14.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA14.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA14.Location = new System.Drawing.Point(74, 45);
            this.mC_COM_UI_Reg_Edit_TextA14.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA14.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA14.Name = "mC_COM_UI_Reg_Edit_TextA14";
            this.mC_COM_UI_Reg_Edit_TextA14.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA14.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA14.Size = new System.Drawing.Size(138, 21);
            this.mC_COM_UI_Reg_Edit_TextA14.TabIndex = 3;
            this.mC_COM_UI_Reg_Edit_TextA14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA14.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA14.Value = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "Flux (Id)";
            // 
            // mC_COM_UI_Extra_CurrentReferences1
            // 
            this.mC_COM_UI_Extra_CurrentReferences1.Location = new System.Drawing.Point(8, 20);
            this.mC_COM_UI_Extra_CurrentReferences1.Name = "mC_COM_UI_Extra_CurrentReferences1";
            this.mC_COM_UI_Extra_CurrentReferences1.Size = new System.Drawing.Size(224, 101);
            this.mC_COM_UI_Extra_CurrentReferences1.TabIndex = 0;
            // 
            // grpSetCurrentReferences
            // 
            this.grpSetCurrentReferences.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA15);
            this.grpSetCurrentReferences.Controls.Add(this.label24);
            this.grpSetCurrentReferences.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA16);
            this.grpSetCurrentReferences.Controls.Add(this.label25);
            this.grpSetCurrentReferences.Location = new System.Drawing.Point(8, 20);
            this.grpSetCurrentReferences.Name = "grpSetCurrentReferences";
            this.grpSetCurrentReferences.Size = new System.Drawing.Size(224, 101);
            this.grpSetCurrentReferences.TabIndex = 4;
            this.grpSetCurrentReferences.TabStop = false;
            this.grpSetCurrentReferences.Text = "Set current reference in speed mode";
            // 
            // mC_COM_UI_Reg_Edit_TextA15
            // 
            this.mC_COM_UI_Reg_Edit_TextA15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA15.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA15.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA15.BindingName = "Torque reference (Iq)";
            this.mC_COM_UI_Reg_Edit_TextA15.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA15.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA15.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA15.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA15.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA15.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA15.Location = new System.Drawing.Point(86, 20);
            this.mC_COM_UI_Reg_Edit_TextA15.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA15.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA15.Name = "mC_COM_UI_Reg_Edit_TextA15";
            this.mC_COM_UI_Reg_Edit_TextA15.ReadOnly = true;
            this.mC_COM_UI_Reg_Edit_TextA15.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA15.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA15.Size = new System.Drawing.Size(131, 21);
            this.mC_COM_UI_Reg_Edit_TextA15.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA15.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA15.Value = 0;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Torque ref (Iq)";
            // 
            // mC_COM_UI_Reg_Edit_TextA16
            // 
            this.mC_COM_UI_Reg_Edit_TextA16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA16.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA16.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA16.BindingName = "Id reference in speed mode";
            this.mC_COM_UI_Reg_Edit_TextA16.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA16.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA16.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA16.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA16.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA16.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA16.Location = new System.Drawing.Point(86, 43);
            this.mC_COM_UI_Reg_Edit_TextA16.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA16.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA16.Name = "mC_COM_UI_Reg_Edit_TextA16";
            this.mC_COM_UI_Reg_Edit_TextA16.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA16.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA16.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA16.Size = new System.Drawing.Size(131, 21);
            this.mC_COM_UI_Reg_Edit_TextA16.TabIndex = 3;
            this.mC_COM_UI_Reg_Edit_TextA16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA16.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA16.Value = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 43);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Flux ref (Id)";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA10);
            this.groupBox13.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA09);
            this.groupBox13.Controls.Add(this.label20);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Location = new System.Drawing.Point(8, 205);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(110, 72);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Iq PID Gains";
            // 
            // mC_COM_UI_Reg_Edit_TextA10
            // 
            this.mC_COM_UI_Reg_Edit_TextA10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA10.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA10.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA10.BindingName = "Torque Ki";
            this.mC_COM_UI_Reg_Edit_TextA10.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA10.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA10.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA10.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA10.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA10.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA10.Location = new System.Drawing.Point(34, 43);
            this.mC_COM_UI_Reg_Edit_TextA10.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA10.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA10.Name = "mC_COM_UI_Reg_Edit_TextA10";
            this.mC_COM_UI_Reg_Edit_TextA10.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA10.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA10.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA10.Size = new System.Drawing.Size(64, 21);
            this.mC_COM_UI_Reg_Edit_TextA10.TabIndex = 2;
            this.mC_COM_UI_Reg_Edit_TextA10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA10.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA10.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA09
            // 
            this.mC_COM_UI_Reg_Edit_TextA09.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA09.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA09.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA09.BindingName = "Torque Kp";
            this.mC_COM_UI_Reg_Edit_TextA09.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA09.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA09.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA09.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA09.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA09.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA09.Location = new System.Drawing.Point(34, 20);
            this.mC_COM_UI_Reg_Edit_TextA09.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA09.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA09.Name = "mC_COM_UI_Reg_Edit_TextA09";
            this.mC_COM_UI_Reg_Edit_TextA09.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA09.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA09.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA09.Size = new System.Drawing.Size(64, 21);
            this.mC_COM_UI_Reg_Edit_TextA09.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA09.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA09.Value = 65535;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Kp";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Ki";
            // 
            // gSpeedController
            // 
            this.gSpeedController.Controls.Add(this.mC_COM_UI_Extra_ExecRamp2);
            this.gSpeedController.Controls.Add(this.mC_COM_UI_Extra_ExecRamp1);
            this.gSpeedController.Controls.Add(this.groupBox8);
            this.gSpeedController.Location = new System.Drawing.Point(252, 137);
            this.gSpeedController.Name = "gSpeedController";
            this.gSpeedController.Size = new System.Drawing.Size(279, 196);
            this.gSpeedController.TabIndex = 3;
            this.gSpeedController.TabStop = false;
            this.gSpeedController.Text = "Speed controller";
            // 
            // mC_COM_UI_Extra_ExecRamp2
            // 
            this.mC_COM_UI_Extra_ExecRamp2.Enable = false;
            this.mC_COM_UI_Extra_ExecRamp2.Location = new System.Drawing.Point(6, 19);
            this.mC_COM_UI_Extra_ExecRamp2.Name = "mC_COM_UI_Extra_ExecRamp2";
            this.mC_COM_UI_Extra_ExecRamp2.Size = new System.Drawing.Size(262, 97);
            this.mC_COM_UI_Extra_ExecRamp2.TabIndex = 2;
            // 
            // mC_COM_UI_Extra_ExecRamp1
            // 
            this.mC_COM_UI_Extra_ExecRamp1.Enable = false;
            this.mC_COM_UI_Extra_ExecRamp1.Location = new System.Drawing.Point(6, 19);
            this.mC_COM_UI_Extra_ExecRamp1.Name = "mC_COM_UI_Extra_ExecRamp1";
            this.mC_COM_UI_Extra_ExecRamp1.Size = new System.Drawing.Size(262, 97);
            this.mC_COM_UI_Extra_ExecRamp1.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA05);
            this.groupBox8.Controls.Add(this.mC_COM_UI_Reg_Edit_TextA04);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Location = new System.Drawing.Point(6, 122);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(110, 68);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "PID Gains";
            // 
            // mC_COM_UI_Reg_Edit_TextA05
            // 
            this.mC_COM_UI_Reg_Edit_TextA05.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA05.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA05.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA05.BindingName = "Speed Ki";
            this.mC_COM_UI_Reg_Edit_TextA05.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA05.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA05.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA05.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA05.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA05.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA05.Location = new System.Drawing.Point(36, 40);
            this.mC_COM_UI_Reg_Edit_TextA05.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA05.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA05.Name = "mC_COM_UI_Reg_Edit_TextA05";
            this.mC_COM_UI_Reg_Edit_TextA05.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA05.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA05.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA05.Size = new System.Drawing.Size(64, 21);
            this.mC_COM_UI_Reg_Edit_TextA05.TabIndex = 3;
            this.mC_COM_UI_Reg_Edit_TextA05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA05.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA05.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextA04
            // 
            this.mC_COM_UI_Reg_Edit_TextA04.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_TextA04.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextA04.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_TextA04.BindingName = "Speed Kp";
            this.mC_COM_UI_Reg_Edit_TextA04.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextA04.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextA04.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextA04.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA04.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextA04.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextA04.Location = new System.Drawing.Point(36, 17);
            this.mC_COM_UI_Reg_Edit_TextA04.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextA04.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextA04.Name = "mC_COM_UI_Reg_Edit_TextA04";
            this.mC_COM_UI_Reg_Edit_TextA04.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextA04.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextA04.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextA04.Size = new System.Drawing.Size(64, 21);
            this.mC_COM_UI_Reg_Edit_TextA04.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_TextA04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextA04.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextA04.Value = 65535;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Kp";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Ki";
            // 
            // gConfDebug
            // 
            this.gConfDebug.Controls.Add(this.groupBox2);
            this.gConfDebug.Controls.Add(this.label7);
            this.gConfDebug.Controls.Add(this.groupBox3);
            this.gConfDebug.Controls.Add(this.mC_COM_UI_Reg_Edit_Combo1);
            this.gConfDebug.Location = new System.Drawing.Point(3, 3);
            this.gConfDebug.Name = "gConfDebug";
            this.gConfDebug.Size = new System.Drawing.Size(528, 128);
            this.gConfDebug.TabIndex = 0;
            this.gConfDebug.TabStop = false;
            this.gConfDebug.Text = "Configuration and debug";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.mC_COM_UI_Reg_View_DisplayDouble2);
            this.groupBox2.Controls.Add(this.mC_COM_UI_Reg_View_DisplayDouble1);
            this.groupBox2.Location = new System.Drawing.Point(6, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(237, 72);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Power Board Status";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Volt";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "°C";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Heatsink temp.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "BUS Voltage";
            // 
            // mC_COM_UI_Reg_View_DisplayDouble2
            // 
            this.mC_COM_UI_Reg_View_DisplayDouble2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_View_DisplayDouble2.AutoBounds = false;
            this.mC_COM_UI_Reg_View_DisplayDouble2.BindingId = -1;
            this.mC_COM_UI_Reg_View_DisplayDouble2.BindingName = "Heatsink Temperature";
            this.mC_COM_UI_Reg_View_DisplayDouble2.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_DisplayDouble2.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble2.DescriptionControl = null;
            this.mC_COM_UI_Reg_View_DisplayDouble2.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble2.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_DisplayDouble2.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_DisplayDouble2.Location = new System.Drawing.Point(104, 42);
            this.mC_COM_UI_Reg_View_DisplayDouble2.Maximum = 100;
            this.mC_COM_UI_Reg_View_DisplayDouble2.Minimum = 0;
            this.mC_COM_UI_Reg_View_DisplayDouble2.Name = "mC_COM_UI_Reg_View_DisplayDouble2";
            this.mC_COM_UI_Reg_View_DisplayDouble2.Resolution = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble2.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble2.Size = new System.Drawing.Size(91, 20);
            this.mC_COM_UI_Reg_View_DisplayDouble2.TabIndex = 3;
            this.mC_COM_UI_Reg_View_DisplayDouble2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_View_DisplayDouble2.UnitCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble2.Value = 0;
            // 
            // mC_COM_UI_Reg_View_DisplayDouble1
            // 
            this.mC_COM_UI_Reg_View_DisplayDouble1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_View_DisplayDouble1.AutoBounds = false;
            this.mC_COM_UI_Reg_View_DisplayDouble1.BindingId = -1;
            this.mC_COM_UI_Reg_View_DisplayDouble1.BindingName = "Bus Voltage";
            this.mC_COM_UI_Reg_View_DisplayDouble1.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_DisplayDouble1.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble1.DescriptionControl = null;
            this.mC_COM_UI_Reg_View_DisplayDouble1.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble1.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_DisplayDouble1.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_DisplayDouble1.Location = new System.Drawing.Point(104, 19);
            this.mC_COM_UI_Reg_View_DisplayDouble1.Maximum = 100;
            this.mC_COM_UI_Reg_View_DisplayDouble1.Minimum = 0;
            this.mC_COM_UI_Reg_View_DisplayDouble1.Name = "mC_COM_UI_Reg_View_DisplayDouble1";
            this.mC_COM_UI_Reg_View_DisplayDouble1.Resolution = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble1.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble1.Size = new System.Drawing.Size(91, 20);
            this.mC_COM_UI_Reg_View_DisplayDouble1.TabIndex = 1;
            this.mC_COM_UI_Reg_View_DisplayDouble1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_View_DisplayDouble1.UnitCustom = "";
            this.mC_COM_UI_Reg_View_DisplayDouble1.Value = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Control mode";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.mC_COM_UI_Reg_Edit_Combo3);
            this.groupBox3.Controls.Add(this.mC_COM_UI_Reg_Edit_Combo2);
            this.groupBox3.Location = new System.Drawing.Point(249, 43);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(268, 72);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "DAC Settings";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Ch2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Ch1";
            // 
            // mC_COM_UI_Reg_Edit_Combo3
            // 
            this.mC_COM_UI_Reg_Edit_Combo3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_Combo3.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_Combo3.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_Combo3.BindingName = "DAC Out 2";
            this.mC_COM_UI_Reg_Edit_Combo3.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_Combo3.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_Combo3.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_Combo3.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_Combo3.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_Combo3.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_Combo3.Location = new System.Drawing.Point(44, 44);
            this.mC_COM_UI_Reg_Edit_Combo3.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_Combo3.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_Combo3.Name = "mC_COM_UI_Reg_Edit_Combo3";
            this.mC_COM_UI_Reg_Edit_Combo3.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_Combo3.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_Combo3.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_Combo3.Size = new System.Drawing.Size(218, 26);
            this.mC_COM_UI_Reg_Edit_Combo3.TabIndex = 3;
            this.mC_COM_UI_Reg_Edit_Combo3.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_Combo3.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_Combo2
            // 
            this.mC_COM_UI_Reg_Edit_Combo2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Reg_Edit_Combo2.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_Combo2.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_Combo2.BindingName = "DAC Out 1";
            this.mC_COM_UI_Reg_Edit_Combo2.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_Combo2.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_Combo2.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_Combo2.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_Combo2.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_Combo2.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_Combo2.Location = new System.Drawing.Point(44, 19);
            this.mC_COM_UI_Reg_Edit_Combo2.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_Combo2.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_Combo2.Name = "mC_COM_UI_Reg_Edit_Combo2";
            this.mC_COM_UI_Reg_Edit_Combo2.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_Combo2.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_Combo2.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_Combo2.Size = new System.Drawing.Size(218, 26);
            this.mC_COM_UI_Reg_Edit_Combo2.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_Combo2.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_Combo2.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_Combo1
            // 
            this.mC_COM_UI_Reg_Edit_Combo1.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_Combo1.BindingId = -1;
            this.mC_COM_UI_Reg_Edit_Combo1.BindingName = "Control mode";
            this.mC_COM_UI_Reg_Edit_Combo1.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_Combo1.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_Combo1.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_Combo1.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_Combo1.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_Combo1.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_Combo1.Location = new System.Drawing.Point(110, 17);
            this.mC_COM_UI_Reg_Edit_Combo1.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_Combo1.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_Combo1.Name = "mC_COM_UI_Reg_Edit_Combo1";
            this.mC_COM_UI_Reg_Edit_Combo1.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_Combo1.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_Combo1.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_Combo1.Size = new System.Drawing.Size(156, 26);
            this.mC_COM_UI_Reg_Edit_Combo1.TabIndex = 1;
            this.mC_COM_UI_Reg_Edit_Combo1.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_Combo1.Value = 0;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.BackColor = System.Drawing.Color.White;
            this.tabPageBasic.Controls.Add(this.tableLayoutPanel1);
            this.tabPageBasic.Controls.Add(this.toolStrip1);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(773, 554);
            this.tabPageBasic.TabIndex = 1;
            this.tabPageBasic.Text = "Basic";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.mC_COM_UI_Reg_View_Meter3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mC_COM_UI_Reg_View_Thermometer1, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.mC_COM_UI_Reg_Edit_TextB1, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.mC_COM_UI_Reg_View_Meter5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.mC_COM_UI_Reg_View_Meter4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.mC_COM_UI_Reg_Edit_Knob2, 3, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(750, 500);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(450, 300);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(670, 400);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // mC_COM_UI_Reg_View_Meter3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.mC_COM_UI_Reg_View_Meter3, 2);
            this.mC_COM_UI_Reg_View_Meter3.AutoBounds = true;
            this.mC_COM_UI_Reg_View_Meter3.BindingId = -1;
            this.mC_COM_UI_Reg_View_Meter3.BindingName = "Bus Voltage";
            this.mC_COM_UI_Reg_View_Meter3.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_Meter3.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_View_Meter3.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_Meter3.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_Meter3.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_Meter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mC_COM_UI_Reg_View_Meter3.Location = new System.Drawing.Point(3, 3);
            this.mC_COM_UI_Reg_View_Meter3.Maximum = 100;
            this.mC_COM_UI_Reg_View_Meter3.Minimum = 0;
            this.mC_COM_UI_Reg_View_Meter3.MinimumSize = new System.Drawing.Size(120, 100);
            this.mC_COM_UI_Reg_View_Meter3.Name = "mC_COM_UI_Reg_View_Meter3";
            this.mC_COM_UI_Reg_View_Meter3.Resolution = 1;
            this.mC_COM_UI_Reg_View_Meter3.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_Meter3.Size = new System.Drawing.Size(216, 171);
            this.mC_COM_UI_Reg_View_Meter3.Symmetric = false;
            this.mC_COM_UI_Reg_View_Meter3.TabIndex = 0;
            this.mC_COM_UI_Reg_View_Meter3.UnitCustom = "";
            this.mC_COM_UI_Reg_View_Meter3.Value = 0;
            // 
            // mC_COM_UI_Reg_View_Thermometer1
            // 
            this.mC_COM_UI_Reg_View_Thermometer1.AutoBounds = true;
            this.mC_COM_UI_Reg_View_Thermometer1.BindingId = -1;
            this.mC_COM_UI_Reg_View_Thermometer1.BindingName = "Heatsink Temperature";
            this.mC_COM_UI_Reg_View_Thermometer1.ControlValueDirectAccess = ((long)(20));
            this.mC_COM_UI_Reg_View_Thermometer1.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_View_Thermometer1.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_Thermometer1.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_Thermometer1.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_Thermometer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mC_COM_UI_Reg_View_Thermometer1.Location = new System.Drawing.Point(558, 3);
            this.mC_COM_UI_Reg_View_Thermometer1.Maximum = 120;
            this.mC_COM_UI_Reg_View_Thermometer1.Minimum = 0;
            this.mC_COM_UI_Reg_View_Thermometer1.Name = "mC_COM_UI_Reg_View_Thermometer1";
            this.mC_COM_UI_Reg_View_Thermometer1.Resolution = 1;
            this.mC_COM_UI_Reg_View_Thermometer1.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_Thermometer1.Size = new System.Drawing.Size(109, 171);
            this.mC_COM_UI_Reg_View_Thermometer1.TabIndex = 0;
            this.mC_COM_UI_Reg_View_Thermometer1.UnitCustom = "";
            this.mC_COM_UI_Reg_View_Thermometer1.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_TextB1
            // 
            this.mC_COM_UI_Reg_Edit_TextB1.AutoBounds = false;
            this.mC_COM_UI_Reg_Edit_TextB1.BindingId = 91;
            this.mC_COM_UI_Reg_Edit_TextB1.BindingName = "";
            this.mC_COM_UI_Reg_Edit_TextB1.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_TextB1.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_TextB1.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_TextB1.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_TextB1.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_TextB1.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_TextB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mC_COM_UI_Reg_Edit_TextB1.Location = new System.Drawing.Point(447, 357);
            this.mC_COM_UI_Reg_Edit_TextB1.Maximum = 100;
            this.mC_COM_UI_Reg_Edit_TextB1.Minimum = 0;
            this.mC_COM_UI_Reg_Edit_TextB1.Name = "mC_COM_UI_Reg_Edit_TextB1";
            this.mC_COM_UI_Reg_Edit_TextB1.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_TextB1.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_TextB1.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_TextB1.Size = new System.Drawing.Size(105, 17);
            this.mC_COM_UI_Reg_Edit_TextB1.TabIndex = 6;
            this.mC_COM_UI_Reg_Edit_TextB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mC_COM_UI_Reg_Edit_TextB1.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_TextB1.Value = 0;
            // 
            // label1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(336, 377);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(331, 23);
            this.label1.TabIndex = 5;
            this.label1.Text = "Final ramp speed (rpm)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mC_COM_UI_Reg_View_Meter5
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.mC_COM_UI_Reg_View_Meter5, 3);
            this.mC_COM_UI_Reg_View_Meter5.AutoBounds = true;
            this.mC_COM_UI_Reg_View_Meter5.BindingId = 30;
            this.mC_COM_UI_Reg_View_Meter5.BindingName = "";
            this.mC_COM_UI_Reg_View_Meter5.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_Meter5.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_View_Meter5.DescriptionCustom = "Measured speed (rpm)";
            this.mC_COM_UI_Reg_View_Meter5.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_Meter5.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_Meter5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mC_COM_UI_Reg_View_Meter5.Location = new System.Drawing.Point(3, 180);
            this.mC_COM_UI_Reg_View_Meter5.Maximum = 10000;
            this.mC_COM_UI_Reg_View_Meter5.Minimum = -10000;
            this.mC_COM_UI_Reg_View_Meter5.MinimumSize = new System.Drawing.Size(120, 100);
            this.mC_COM_UI_Reg_View_Meter5.Name = "mC_COM_UI_Reg_View_Meter5";
            this.mC_COM_UI_Reg_View_Meter5.Resolution = 1;
            this.tableLayoutPanel1.SetRowSpan(this.mC_COM_UI_Reg_View_Meter5, 3);
            this.mC_COM_UI_Reg_View_Meter5.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_Meter5.Size = new System.Drawing.Size(327, 217);
            this.mC_COM_UI_Reg_View_Meter5.Symmetric = true;
            this.mC_COM_UI_Reg_View_Meter5.TabIndex = 3;
            this.mC_COM_UI_Reg_View_Meter5.UnitCustom = "";
            this.mC_COM_UI_Reg_View_Meter5.Value = 0;
            // 
            // mC_COM_UI_Reg_View_Meter4
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.mC_COM_UI_Reg_View_Meter4, 2);
            this.mC_COM_UI_Reg_View_Meter4.AutoBounds = true;
            this.mC_COM_UI_Reg_View_Meter4.BindingId = -1;
            this.mC_COM_UI_Reg_View_Meter4.BindingName = "Motor Power";
            this.mC_COM_UI_Reg_View_Meter4.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_View_Meter4.DecimalPlaces = 1;
            this.mC_COM_UI_Reg_View_Meter4.DescriptionCustom = "";
            this.mC_COM_UI_Reg_View_Meter4.DescriptionVisible = true;
            this.mC_COM_UI_Reg_View_Meter4.DisableUpdate = false;
            this.mC_COM_UI_Reg_View_Meter4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mC_COM_UI_Reg_View_Meter4.Location = new System.Drawing.Point(225, 3);
            this.mC_COM_UI_Reg_View_Meter4.Maximum = 100;
            this.mC_COM_UI_Reg_View_Meter4.Minimum = 0;
            this.mC_COM_UI_Reg_View_Meter4.MinimumSize = new System.Drawing.Size(120, 100);
            this.mC_COM_UI_Reg_View_Meter4.Name = "mC_COM_UI_Reg_View_Meter4";
            this.mC_COM_UI_Reg_View_Meter4.Resolution = 1;
            this.mC_COM_UI_Reg_View_Meter4.ScaleFactor = 1;
            this.mC_COM_UI_Reg_View_Meter4.Size = new System.Drawing.Size(216, 171);
            this.mC_COM_UI_Reg_View_Meter4.Symmetric = false;
            this.mC_COM_UI_Reg_View_Meter4.TabIndex = 1;
            this.mC_COM_UI_Reg_View_Meter4.UnitCustom = "";
            this.mC_COM_UI_Reg_View_Meter4.Value = 0;
            // 
            // mC_COM_UI_Reg_Edit_Knob2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.mC_COM_UI_Reg_Edit_Knob2, 3);
            this.mC_COM_UI_Reg_Edit_Knob2.AutoBounds = true;
            this.mC_COM_UI_Reg_Edit_Knob2.BindingId = 91;
            this.mC_COM_UI_Reg_Edit_Knob2.BindingName = "";
            this.mC_COM_UI_Reg_Edit_Knob2.ControlValueDirectAccess = 0L;
            this.mC_COM_UI_Reg_Edit_Knob2.DecimalPlaces = 0;
            this.mC_COM_UI_Reg_Edit_Knob2.DescriptionControl = null;
            this.mC_COM_UI_Reg_Edit_Knob2.DescriptionCustom = "";
            this.mC_COM_UI_Reg_Edit_Knob2.DescriptionVisible = true;
            this.mC_COM_UI_Reg_Edit_Knob2.DisableUpdate = false;
            this.mC_COM_UI_Reg_Edit_Knob2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mC_COM_UI_Reg_Edit_Knob2.Location = new System.Drawing.Point(336, 180);
            this.mC_COM_UI_Reg_Edit_Knob2.Maximum = 10000;
            this.mC_COM_UI_Reg_Edit_Knob2.Minimum = -10000;
            this.mC_COM_UI_Reg_Edit_Knob2.Name = "mC_COM_UI_Reg_Edit_Knob2";
            this.mC_COM_UI_Reg_Edit_Knob2.ReadOnly = false;
            this.mC_COM_UI_Reg_Edit_Knob2.Resolution = 1;
            this.mC_COM_UI_Reg_Edit_Knob2.ScaleFactor = 1;
            this.mC_COM_UI_Reg_Edit_Knob2.Size = new System.Drawing.Size(331, 171);
            this.mC_COM_UI_Reg_Edit_Knob2.TabIndex = 4;
            this.mC_COM_UI_Reg_Edit_Knob2.UnitCustom = "";
            this.mC_COM_UI_Reg_Edit_Knob2.Value = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Controls.Add(this.tabPageRegisterConfig);
            this.tabControl1.Controls.Add(this.tabPageBoardConfiguration);
            this.tabControl1.Location = new System.Drawing.Point(154, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(781, 580);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPageBoardConfiguration
            // 
            this.tabPageBoardConfiguration.AutoScroll = true;
            this.tabPageBoardConfiguration.Controls.Add(this.mC_COM_UI_Extra_RevupData1);
            this.tabPageBoardConfiguration.Controls.Add(this.mC_COM_UI_Parameters1);
            this.tabPageBoardConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabPageBoardConfiguration.Name = "tabPageBoardConfiguration";
            this.tabPageBoardConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBoardConfiguration.Size = new System.Drawing.Size(773, 554);
            this.tabPageBoardConfiguration.TabIndex = 4;
            this.tabPageBoardConfiguration.Text = "Configuration";
            this.tabPageBoardConfiguration.UseVisualStyleBackColor = true;
            // 
            // mC_COM_UI_Extra_RevupData1
            // 
            this.mC_COM_UI_Extra_RevupData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Extra_RevupData1.Location = new System.Drawing.Point(207, 6);
            this.mC_COM_UI_Extra_RevupData1.Name = "mC_COM_UI_Extra_RevupData1";
            this.mC_COM_UI_Extra_RevupData1.Size = new System.Drawing.Size(553, 310);
            this.mC_COM_UI_Extra_RevupData1.TabIndex = 1;
            // 
            // mC_COM_UI_Parameters1
            // 
            this.mC_COM_UI_Parameters1.Location = new System.Drawing.Point(6, 6);
            this.mC_COM_UI_Parameters1.MaximumSize = new System.Drawing.Size(195, 525);
            this.mC_COM_UI_Parameters1.MinimumSize = new System.Drawing.Size(195, 522);
            this.mC_COM_UI_Parameters1.Name = "mC_COM_UI_Parameters1";
            this.mC_COM_UI_Parameters1.Size = new System.Drawing.Size(195, 522);
            this.mC_COM_UI_Parameters1.TabIndex = 0;
            // 
            // logo
            // 
            this.logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.logo.BackColor = System.Drawing.Color.Transparent;
            this.logo.Image = global::LORBEREX.Properties.Resources.TorvoRix;
            this.logo.Location = new System.Drawing.Point(962, 502);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(96, 78);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logo.TabIndex = 30;
            this.logo.TabStop = false;
            // 
            // timerConnection
            // 
            this.timerConnection.Interval = 500;
            this.timerConnection.Tick += new System.EventHandler(this.timerConnection_Tick);
            // 
            // lblFWDescription
            // 
            this.lblFWDescription.AutoSize = true;
            this.lblFWDescription.BackColor = System.Drawing.Color.White;
            this.lblFWDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFWDescription.ForeColor = System.Drawing.Color.Green;
            this.lblFWDescription.Location = new System.Drawing.Point(500, 3);
            this.lblFWDescription.Name = "lblFWDescription";
            this.lblFWDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFWDescription.Size = new System.Drawing.Size(63, 19);
            this.lblFWDescription.TabIndex = 12;
            this.lblFWDescription.Text = "label32";
            this.lblFWDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mC_COM_UI_Sequencer1
            // 
            this.mC_COM_UI_Sequencer1.Location = new System.Drawing.Point(3, 383);
            this.mC_COM_UI_Sequencer1.Manager = null;
            this.mC_COM_UI_Sequencer1.Name = "mC_COM_UI_Sequencer1";
            this.mC_COM_UI_Sequencer1.Sequencer = null;
            this.mC_COM_UI_Sequencer1.Size = new System.Drawing.Size(145, 94);
            this.mC_COM_UI_Sequencer1.TabIndex = 31;
            // 
            // mC_COM_UI_Commands1
            // 
            this.mC_COM_UI_Commands1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Commands1.BackColor = System.Drawing.Color.Transparent;
            this.mC_COM_UI_Commands1.FaultAckAuto = false;
            this.mC_COM_UI_Commands1.Location = new System.Drawing.Point(937, 3);
            this.mC_COM_UI_Commands1.Name = "mC_COM_UI_Commands1";
            this.mC_COM_UI_Commands1.Size = new System.Drawing.Size(127, 403);
            this.mC_COM_UI_Commands1.TabIndex = 4;
            // 
            // MC_COM_Container2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mC_COM_UI_Sequencer1);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblFWDescription);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.mC_COM_UI_Commands1);
            this.MinimumSize = new System.Drawing.Size(1064, 500);
            this.Name = "MC_COM_Container2";
            this.Size = new System.Drawing.Size(1064, 586);
            this.Load += new System.EventHandler(this.MC_COM_Container2_Load);
            this.Resize += new System.EventHandler(this.MC_COM_Container2_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPageRegisterConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RegistersGrid)).EndInit();
            this.tabPageAdvanced.ResumeLayout(false);
            this.grpSL_ObsCRD.ResumeLayout(false);
            this.grpSL_ObsPLL.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.grpMeasuredCurrentReferences.ResumeLayout(false);
            this.grpMeasuredCurrentReferences.PerformLayout();
            this.grpSetCurrentReferences.ResumeLayout(false);
            this.grpSetCurrentReferences.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.gSpeedController.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gConfDebug.ResumeLayout(false);
            this.gConfDebug.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageBoardConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MC_COM_UI_Commands mC_COM_UI_Commands1;
        private BackgroundWorker AcquisitionBackgroundWorker;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox PortsToolStripComboBox;
        private ToolStripButton ConnectToolStripButton;
        private ToolStripButton AcquisitionToolStripButton;
        private Button button1;
        private Timer timer1;
        private Button button2;
        private MC_COM_UI_Reg_View_Meter mC_COM_UI_Reg_View_Meter3;
        private MC_COM_UI_Reg_View_Meter mC_COM_UI_Reg_View_Meter4;
        private ToolStripButton ReadToolStripButton;
        private BackgroundWorker ReadBackgroundWorker;
        private GroupBox groupBox9;
        private MC_COM_UI_Reg_View_DisplayDouble mC_COM_UI_Reg_View_DisplayDouble3;
        private GroupBox groupBox7;
        private GroupBox groupBox4;
        private Label label2;
        private Communication.MC_COM_UI_Reg_View_Custom_Flags mC_COM_UI_Reg_View_Custom_Flags2;
        private Communication.MC_COM_UI_Reg_View_Custom_Status mC_COM_UI_Reg_View_Custom_Status1;
        private TabPage tabPageRegisterConfig;
        private DataGridView RegistersGrid;
        private TabPage tabPageAdvanced;
        private GroupBox groupBox10;
        private GroupBox gSpeedController;
        private MC_COM_UI_Extra_ExecRamp mC_COM_UI_Extra_ExecRamp1;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA08;
        private Label label16;
        private Label label14;
        private Label label17;
        private Label label15;
        private MC_COM_UI_Reg_View_DisplayDouble mC_COM_UI_Reg_View_DisplayDouble4;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA07;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA06;
        private Label label12;
        private Label label13;
        private GroupBox groupBox8;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA05;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA04;
        private Label label10;
        private Label label11;
        private GroupBox gConfDebug;
        private GroupBox groupBox2;
        private Label label4;
        private Label label6;
        private Label label5;
        private Label label3;
        private MC_COM_UI_Reg_View_DisplayDouble mC_COM_UI_Reg_View_DisplayDouble2;
        private MC_COM_UI_Reg_View_DisplayDouble mC_COM_UI_Reg_View_DisplayDouble1;
        private Label label7;
        private GroupBox groupBox3;
        private Label label9;
        private Label label8;
        private TabPage tabPageBasic;
        private Label label1;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextB1;
        private Communication.MC_COM_UI_Reg_Edit_Knob mC_COM_UI_Reg_Edit_Knob2;
        private Communication.MC_COM_UI_Reg_View_Thermometer mC_COM_UI_Reg_View_Thermometer1;
        private Communication.MC_COM_UI_Reg_View_Meter mC_COM_UI_Reg_View_Meter5;
        private TabControl tabControl1;
        private GroupBox grpSetCurrentReferences;
        private GroupBox groupBox11;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA12;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA11;
        private Label label18;
        private Label label19;
        private GroupBox groupBox13;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA10;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA09;
        private Label label20;
        private Label label21;
        private ToolStripButton PlotToolStripButton;
        private TableLayoutPanel tableLayoutPanel1;
        private Communication.MC_COM_UI_Reg_Edit_Combo mC_COM_UI_Reg_Edit_Combo1;
        private Communication.MC_COM_UI_Reg_Edit_Combo mC_COM_UI_Reg_Edit_Combo3;
        private Communication.MC_COM_UI_Reg_Edit_Combo mC_COM_UI_Reg_Edit_Combo2;
        private Communication.MC_COM_UI_Parameters mC_COM_UI_Parameters1;
        private TabPage tabPageBoardConfiguration;
        private DataGridViewTextBoxColumn GridColId;
        private DataGridViewTextBoxColumn GridColName;
        private DataGridViewTextBoxColumn GridColUnit;
        private DataGridViewTextBoxColumn GridColValue;
        private DataGridViewTextBoxColumn GridColMin;
        private DataGridViewTextBoxColumn GridColMax;
        private DataGridViewTextBoxColumn GridColPeriod;
        private DataGridViewTextBoxColumn GridColType;
        private DataGridViewTextBoxColumn GridColMode;
        private DataGridViewCheckBoxColumn GridColEnable;
        private DataGridViewTextBoxColumn GridColLastRead;
        private DataGridViewTextBoxColumn GridColLastWrote;
        private MC_COM_UI_Extra_RevupDataList mC_COM_UI_Extra_RevupData1;
        private MC_COM_UI_Reg_View_DisplayDouble mC_COM_UI_Reg_Edit_TextA13;
        private Label label22;
        private MC_COM_UI_Reg_View_DisplayDouble mC_COM_UI_Reg_Edit_TextA14;
        private Label label23;
        private Label label25;
        private Label label24;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA16;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA15;
        private MC_COM_UI_Extra_CurrentReferences mC_COM_UI_Extra_CurrentReferences1;
        private GroupBox grpMeasuredCurrentReferences;
        private GroupBox grpSL_ObsCRD;
        private GroupBox grpSL_ObsPLL;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA17;
        private Label label27;
        private Label label26;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA18;
        private Label label29;
        private Label label28;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA20;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA19;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA21;
        private Communication.MC_COM_UI_Reg_Edit_Text mC_COM_UI_Reg_Edit_TextA22;
        private Label label31;
        private Label label30;
        private PictureBox logo;
        private ToolStripButton ImportConfigurationToolStripButton;
        private ToolStripButton DefaultConfigurationToolStripButton;
        private ToolStripSeparator ConfigurationToolStripSeparator;
        private Timer timerConnection;
        private Communication.MC_COM_UI_Sequencer mC_COM_UI_Sequencer1;
        private ToolStripComboBox BaudRateToolStripComboBox;
		private Communication.MC_COM_UI_Extra_ExecRamp mC_COM_UI_Extra_ExecRamp2;
		private System.Windows.Forms.Label lblFWDescription;
		private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
    }
}
