namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    public partial class DM_SpeedPositionFeedbackManagementForm : LORBEREX.Engine.UI.MC_ParametersForm
    {
        /// <summary>
        /// Creates every control and suspends the containers' layout, then lays the form out in
        /// InitializeComponentPart1 through Part4; Part4 resumes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Main_ObserverCRD = new System.Windows.Forms.Panel();
            this.GroupBoxObserverCRD = new System.Windows.Forms.GroupBox();
            this.mCtrl_Main_Float7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Main_Float6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Main_Bool5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.Label_Main_CRDGK2 = new System.Windows.Forms.Label();
            this.Label_Main_CRDGK1 = new System.Windows.Forms.Label();
            this.mCtrl_Main_Int19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Float5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Main_Float4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Main_Int16 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Bool3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Main_Int17 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Panel_Main_ObserverPLL = new System.Windows.Forms.Panel();
            this.GroupBoxObserverPLL = new System.Windows.Forms.GroupBox();
            this.mCtrl_Main_Float3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_Main_PLLGK2 = new System.Windows.Forms.Label();
            this.mCtrl_Main_Bool4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.Label_Main_PLLGK1 = new System.Windows.Forms.Label();
            this.mCtrl_Main_Int9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int10 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mCtrl_Main_Int15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Int6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Main_Int7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Float9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Main_Float8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.Panel_Main_Encoder = new System.Windows.Forms.Panel();
            this.GroupBoxQuadratureEncoder = new System.Windows.Forms.GroupBox();
            this.mCtrl_Main_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Main_Int5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Float2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.Panel_Main_HallSensors = new System.Windows.Forms.Panel();
            this.GroupBoxHallSensors = new System.Windows.Forms.GroupBox();
            this.mCtrl_Main_Int4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_Float1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Main_Int3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Main_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Panel_Main_Sensor = new System.Windows.Forms.Panel();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.pnl_HFI = new System.Windows.Forms.Panel();
            this.grpBox_HFI = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.pnl_PI = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.mCtrl_Int18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.mCtrl_Int21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label23 = new System.Windows.Forms.Label();
            this.grp_initial_angle_detection = new System.Windows.Forms.GroupBox();
            this.grp_NSDetection = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Int3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.grp_SpeedThreshold = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Float6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Float5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.grp_InitialScan = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Int15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.grp_PLL = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Double5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Double4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Debug = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Int18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.grpBox_Observer_PLL = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chk_HFI_OBS_backComp = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_HFI_OBS_G1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.lbl_HFI_OBS_G_K_2 = new System.Windows.Forms.Label();
            this.mC_HFI_OBS_G2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.lbl_HFI_OBS_G_K_1 = new System.Windows.Forms.Label();
            this.mC_HFI_OBS_K2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_HFI_OBS_K1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Double1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Int9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.mC_Ctrl_Int5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int10 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Double2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Double3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Panel_Aux_Sensor = new System.Windows.Forms.Panel();
            this.mCtrl_Aux_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_Aux_Int3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Panel_Aux_HallSensors = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Aux_Int4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Float2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.Panel_Aux_Encoder = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Aux_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Aux_Int5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Float4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.Panel_Aux_ObserverCRD = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Aux_Float7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Aux_Float6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Aux_Bool5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.Label_Aux_CRDGK2 = new System.Windows.Forms.Label();
            this.Label_Aux_CRDGK1 = new System.Windows.Forms.Label();
            this.mCtrl_Aux_Int19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Float5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Aux_Float1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Aux_Int16 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Bool3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Aux_Int17 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Panel_Aux_ObserverPLL = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Aux_Float9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Label_Aux_PLLGK2 = new System.Windows.Forms.Label();
            this.mCtrl_Aux_Bool4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.Label_Aux_PLLGK1 = new System.Windows.Forms.Label();
            this.mCtrl_Aux_Int9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int10 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Float8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Aux_Float3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mCtrl_Aux_Int15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Int6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Aux_Int7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Aux_Bool0 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mC_Ctrl_Bool3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Bool4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.Panel_Main_ObserverCRD.SuspendLayout();
            this.GroupBoxObserverCRD.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Panel_Main_ObserverPLL.SuspendLayout();
            this.GroupBoxObserverPLL.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Panel_Main_Encoder.SuspendLayout();
            this.GroupBoxQuadratureEncoder.SuspendLayout();
            this.Panel_Main_HallSensors.SuspendLayout();
            this.GroupBoxHallSensors.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Panel_Main_Sensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.pnl_HFI.SuspendLayout();
            this.grpBox_HFI.SuspendLayout();
            this.pnl_PI.SuspendLayout();
            this.grp_initial_angle_detection.SuspendLayout();
            this.grp_NSDetection.SuspendLayout();
            this.grp_SpeedThreshold.SuspendLayout();
            this.grp_InitialScan.SuspendLayout();
            this.grp_PLL.SuspendLayout();
            this.grpBox_Observer_PLL.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.Panel_Aux_Sensor.SuspendLayout();
            this.Panel_Aux_HallSensors.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.Panel_Aux_Encoder.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.Panel_Aux_ObserverCRD.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.Panel_Aux_ObserverPLL.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        /// <summary>
        /// Main sensor: the Observer+Cordic and Observer+PLL panels, which overlap the other
        /// sensor panels at the same spot. mCtrl_Main_Int12 is finished in InitializeComponentPart2.
        /// </summary>
        private void InitializeComponentPart1()
        {
            //
            // Panel_Main_ObserverCRD
            //
            this.Panel_Main_ObserverCRD.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Main_ObserverCRD.Controls.Add(this.GroupBoxObserverCRD);
            this.Panel_Main_ObserverCRD.Location = new System.Drawing.Point(10, 60);
            this.Panel_Main_ObserverCRD.Name = "Panel_Main_ObserverCRD";
            this.Panel_Main_ObserverCRD.Size = new System.Drawing.Size(775, 578);
            this.Panel_Main_ObserverCRD.TabIndex = 6;
            this.Panel_Main_ObserverCRD.Visible = false;
            //
            // GroupBoxObserverCRD
            //
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Float7);
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Float6);
            this.GroupBoxObserverCRD.Controls.Add(this.groupBox3);
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Int18);
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Float5);
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Float4);
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Int16);
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Bool3);
            this.GroupBoxObserverCRD.Controls.Add(this.mCtrl_Main_Int17);
            this.GroupBoxObserverCRD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxObserverCRD.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxObserverCRD.Name = "GroupBoxObserverCRD";
            this.GroupBoxObserverCRD.Size = new System.Drawing.Size(775, 578);
            this.GroupBoxObserverCRD.TabIndex = 2;
            this.GroupBoxObserverCRD.TabStop = false;
            this.GroupBoxObserverCRD.Text = "Observer+Cordic";
            //
            // mCtrl_Main_Float7
            //
            this.mCtrl_Main_Float7.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float7.Binding_Changed = null;
            this.mCtrl_Main_Float7.DebugItem = false;
            this.mCtrl_Main_Float7.Enable_Changed = null;
            this.mCtrl_Main_Float7.EventAllowed = true;
            this.mCtrl_Main_Float7.Location = new System.Drawing.Point(9, 120);
            this.mCtrl_Main_Float7.MC_BindingId = -1;
            this.mCtrl_Main_Float7.MC_BindingName = "Main - ObsCRD - B-emf consistency gain";
            this.mCtrl_Main_Float7.MC_BindingObject = "";
            this.mCtrl_Main_Float7.MC_Variable = null;
            this.mCtrl_Main_Float7.Name = "mCtrl_Main_Float7";
            this.mCtrl_Main_Float7.Name_Width = 270;
            this.mCtrl_Main_Float7.ShowData = false;
            this.mCtrl_Main_Float7.Simple = false;
            this.mCtrl_Main_Float7.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float7.SmartEnable = false;
            this.mCtrl_Main_Float7.SmartReadOnly = false;
            this.mCtrl_Main_Float7.TabIndex = 4;
            this.mCtrl_Main_Float7.TextCustom = "";
            this.mCtrl_Main_Float7.Unit_Position = 375;
            this.mCtrl_Main_Float7.Unit_Visible = false;
            this.mCtrl_Main_Float7.Unit_Width = 80;
            this.mCtrl_Main_Float7.Value = 0D;
            this.mCtrl_Main_Float7.Value_Changed = null;
            this.mCtrl_Main_Float7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float7.Value_Position = 275;
            this.mCtrl_Main_Float7.Value_Width = 90;
            //
            // mCtrl_Main_Float6
            //
            this.mCtrl_Main_Float6.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float6.Binding_Changed = null;
            this.mCtrl_Main_Float6.DebugItem = false;
            this.mCtrl_Main_Float6.Enable_Changed = null;
            this.mCtrl_Main_Float6.EventAllowed = true;
            this.mCtrl_Main_Float6.Location = new System.Drawing.Point(9, 95);
            this.mCtrl_Main_Float6.MC_BindingId = -1;
            this.mCtrl_Main_Float6.MC_BindingName = "Main - ObsCRD - B-emf consistency tolerance";
            this.mCtrl_Main_Float6.MC_BindingObject = "";
            this.mCtrl_Main_Float6.MC_Variable = null;
            this.mCtrl_Main_Float6.Name = "mCtrl_Main_Float6";
            this.mCtrl_Main_Float6.Name_Width = 270;
            this.mCtrl_Main_Float6.ShowData = false;
            this.mCtrl_Main_Float6.Simple = false;
            this.mCtrl_Main_Float6.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float6.SmartEnable = false;
            this.mCtrl_Main_Float6.SmartReadOnly = false;
            this.mCtrl_Main_Float6.TabIndex = 3;
            this.mCtrl_Main_Float6.TextCustom = "";
            this.mCtrl_Main_Float6.Unit_Position = 375;
            this.mCtrl_Main_Float6.Unit_Visible = false;
            this.mCtrl_Main_Float6.Unit_Width = 80;
            this.mCtrl_Main_Float6.Value = 0D;
            this.mCtrl_Main_Float6.Value_Changed = null;
            this.mCtrl_Main_Float6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float6.Value_Position = 275;
            this.mCtrl_Main_Float6.Value_Width = 90;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.mCtrl_Main_Bool5);
            this.groupBox3.Controls.Add(this.Label_Main_CRDGK2);
            this.groupBox3.Controls.Add(this.Label_Main_CRDGK1);
            this.groupBox3.Controls.Add(this.mCtrl_Main_Int19);
            this.groupBox3.Controls.Add(this.mCtrl_Main_Int20);
            this.groupBox3.Controls.Add(this.mCtrl_Main_Int21);
            this.groupBox3.Controls.Add(this.mCtrl_Main_Int22);
            this.groupBox3.Location = new System.Drawing.Point(9, 220);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(160, 98);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Observer";
            //
            // mCtrl_Main_Bool5
            //
            this.mCtrl_Main_Bool5.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool5.Binding_Changed = null;
            this.mCtrl_Main_Bool5.DebugItem = false;
            this.mCtrl_Main_Bool5.Enable_Changed = null;
            this.mCtrl_Main_Bool5.EventAllowed = true;
            this.mCtrl_Main_Bool5.Location = new System.Drawing.Point(6, 70);
            this.mCtrl_Main_Bool5.MC_BindingId = -1;
            this.mCtrl_Main_Bool5.MC_BindingName = "Main - ObsCRD - Back compatibility";
            this.mCtrl_Main_Bool5.MC_BindingObject = "";
            this.mCtrl_Main_Bool5.MC_Bool_AutoSize = false;
            this.mCtrl_Main_Bool5.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool5.MC_Bool_Right = false;
            this.mCtrl_Main_Bool5.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mCtrl_Main_Bool5.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtrl_Main_Bool5.MC_Variable = null;
            this.mCtrl_Main_Bool5.Name = "mCtrl_Main_Bool5";
            this.mCtrl_Main_Bool5.ShowData = false;
            this.mCtrl_Main_Bool5.Simple = false;
            this.mCtrl_Main_Bool5.Size = new System.Drawing.Size(148, 22);
            this.mCtrl_Main_Bool5.SmartEnable = false;
            this.mCtrl_Main_Bool5.SmartReadOnly = false;
            this.mCtrl_Main_Bool5.TabIndex = 2;
            this.mCtrl_Main_Bool5.TextCustom = "";
            this.mCtrl_Main_Bool5.Value = false;
            this.mCtrl_Main_Bool5.Value_Changed = null;
            //
            // Label_Main_CRDGK2
            //
            this.Label_Main_CRDGK2.AutoSize = true;
            this.Label_Main_CRDGK2.Location = new System.Drawing.Point(5, 52);
            this.Label_Main_CRDGK2.Name = "Label_Main_CRDGK2";
            this.Label_Main_CRDGK2.Size = new System.Drawing.Size(20, 13);
            this.Label_Main_CRDGK2.TabIndex = 3;
            this.Label_Main_CRDGK2.Text = "A2";
            //
            // Label_Main_CRDGK1
            //
            this.Label_Main_CRDGK1.AutoSize = true;
            this.Label_Main_CRDGK1.Location = new System.Drawing.Point(5, 24);
            this.Label_Main_CRDGK1.Name = "Label_Main_CRDGK1";
            this.Label_Main_CRDGK1.Size = new System.Drawing.Size(20, 13);
            this.Label_Main_CRDGK1.TabIndex = 0;
            this.Label_Main_CRDGK1.Text = "A1";
            //
            // mCtrl_Main_Int19
            //
            this.mCtrl_Main_Int19.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int19.Binding_Changed = null;
            this.mCtrl_Main_Int19.DebugItem = false;
            this.mCtrl_Main_Int19.Enable_Changed = null;
            this.mCtrl_Main_Int19.EventAllowed = true;
            this.mCtrl_Main_Int19.Location = new System.Drawing.Point(28, 19);
            this.mCtrl_Main_Int19.MC_BindingId = -1;
            this.mCtrl_Main_Int19.MC_BindingName = "Main - ObsCRD - G1";
            this.mCtrl_Main_Int19.MC_BindingObject = "";
            this.mCtrl_Main_Int19.MC_Variable = null;
            this.mCtrl_Main_Int19.Name = "mCtrl_Main_Int19";
            this.mCtrl_Main_Int19.Name_Width = 180;
            this.mCtrl_Main_Int19.ShowData = false;
            this.mCtrl_Main_Int19.Simple = true;
            this.mCtrl_Main_Int19.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int19.SmartEnable = false;
            this.mCtrl_Main_Int19.SmartReadOnly = false;
            this.mCtrl_Main_Int19.TabIndex = 0;
            this.mCtrl_Main_Int19.TextCustom = "";
            this.mCtrl_Main_Int19.Unit_Position = 280;
            this.mCtrl_Main_Int19.Unit_Visible = false;
            this.mCtrl_Main_Int19.Unit_Width = 80;
            this.mCtrl_Main_Int19.Value = 0;
            this.mCtrl_Main_Int19.Value_Changed = null;
            this.mCtrl_Main_Int19.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int19.Value_Position = 0;
            this.mCtrl_Main_Int19.Value_Width = 115;
            //
            // mCtrl_Main_Int20
            //
            this.mCtrl_Main_Int20.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int20.Binding_Changed = null;
            this.mCtrl_Main_Int20.DebugItem = false;
            this.mCtrl_Main_Int20.Enable_Changed = null;
            this.mCtrl_Main_Int20.EventAllowed = true;
            this.mCtrl_Main_Int20.Location = new System.Drawing.Point(28, 47);
            this.mCtrl_Main_Int20.MC_BindingId = -1;
            this.mCtrl_Main_Int20.MC_BindingName = "Main - ObsCRD - G2";
            this.mCtrl_Main_Int20.MC_BindingObject = "";
            this.mCtrl_Main_Int20.MC_Variable = null;
            this.mCtrl_Main_Int20.Name = "mCtrl_Main_Int20";
            this.mCtrl_Main_Int20.Name_Width = 180;
            this.mCtrl_Main_Int20.ShowData = false;
            this.mCtrl_Main_Int20.Simple = true;
            this.mCtrl_Main_Int20.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int20.SmartEnable = false;
            this.mCtrl_Main_Int20.SmartReadOnly = false;
            this.mCtrl_Main_Int20.TabIndex = 1;
            this.mCtrl_Main_Int20.TextCustom = "";
            this.mCtrl_Main_Int20.Unit_Position = 280;
            this.mCtrl_Main_Int20.Unit_Visible = false;
            this.mCtrl_Main_Int20.Unit_Width = 80;
            this.mCtrl_Main_Int20.Value = 0;
            this.mCtrl_Main_Int20.Value_Changed = null;
            this.mCtrl_Main_Int20.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int20.Value_Position = 0;
            this.mCtrl_Main_Int20.Value_Width = 115;
            //
            // mCtrl_Main_Int21
            //
            this.mCtrl_Main_Int21.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int21.Binding_Changed = null;
            this.mCtrl_Main_Int21.DebugItem = false;
            this.mCtrl_Main_Int21.Enable_Changed = null;
            this.mCtrl_Main_Int21.EventAllowed = true;
            this.mCtrl_Main_Int21.Location = new System.Drawing.Point(28, 19);
            this.mCtrl_Main_Int21.MC_BindingId = -1;
            this.mCtrl_Main_Int21.MC_BindingName = "Main - ObsCRD - K1";
            this.mCtrl_Main_Int21.MC_BindingObject = "";
            this.mCtrl_Main_Int21.MC_Variable = null;
            this.mCtrl_Main_Int21.Name = "mCtrl_Main_Int21";
            this.mCtrl_Main_Int21.Name_Width = 180;
            this.mCtrl_Main_Int21.ShowData = false;
            this.mCtrl_Main_Int21.Simple = true;
            this.mCtrl_Main_Int21.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int21.SmartEnable = false;
            this.mCtrl_Main_Int21.SmartReadOnly = false;
            this.mCtrl_Main_Int21.TabIndex = 2;
            this.mCtrl_Main_Int21.TextCustom = "";
            this.mCtrl_Main_Int21.Unit_Position = 280;
            this.mCtrl_Main_Int21.Unit_Visible = false;
            this.mCtrl_Main_Int21.Unit_Width = 80;
            this.mCtrl_Main_Int21.Value = 0;
            this.mCtrl_Main_Int21.Value_Changed = null;
            this.mCtrl_Main_Int21.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int21.Value_Position = 0;
            this.mCtrl_Main_Int21.Value_Width = 115;
            //
            // mCtrl_Main_Int22
            //
            this.mCtrl_Main_Int22.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int22.Binding_Changed = null;
            this.mCtrl_Main_Int22.DebugItem = false;
            this.mCtrl_Main_Int22.Enable_Changed = null;
            this.mCtrl_Main_Int22.EventAllowed = true;
            this.mCtrl_Main_Int22.Location = new System.Drawing.Point(28, 47);
            this.mCtrl_Main_Int22.MC_BindingId = -1;
            this.mCtrl_Main_Int22.MC_BindingName = "Main - ObsCRD - K2";
            this.mCtrl_Main_Int22.MC_BindingObject = "";
            this.mCtrl_Main_Int22.MC_Variable = null;
            this.mCtrl_Main_Int22.Name = "mCtrl_Main_Int22";
            this.mCtrl_Main_Int22.Name_Width = 180;
            this.mCtrl_Main_Int22.ShowData = false;
            this.mCtrl_Main_Int22.Simple = true;
            this.mCtrl_Main_Int22.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int22.SmartEnable = false;
            this.mCtrl_Main_Int22.SmartReadOnly = false;
            this.mCtrl_Main_Int22.TabIndex = 5;
            this.mCtrl_Main_Int22.TextCustom = "";
            this.mCtrl_Main_Int22.Unit_Position = 280;
            this.mCtrl_Main_Int22.Unit_Visible = false;
            this.mCtrl_Main_Int22.Unit_Width = 80;
            this.mCtrl_Main_Int22.Value = 0;
            this.mCtrl_Main_Int22.Value_Changed = null;
            this.mCtrl_Main_Int22.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int22.Value_Position = 0;
            this.mCtrl_Main_Int22.Value_Width = 115;
            //
            // mCtrl_Main_Int18
            //
            this.mCtrl_Main_Int18.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int18.Binding_Changed = null;
            this.mCtrl_Main_Int18.DebugItem = false;
            this.mCtrl_Main_Int18.Enable_Changed = null;
            this.mCtrl_Main_Int18.EventAllowed = true;
            this.mCtrl_Main_Int18.Location = new System.Drawing.Point(9, 145);
            this.mCtrl_Main_Int18.MC_BindingId = -1;
            this.mCtrl_Main_Int18.MC_BindingName = "Main - ObsCRD - Maximum application acceleration";
            this.mCtrl_Main_Int18.MC_BindingObject = "";
            this.mCtrl_Main_Int18.MC_Variable = null;
            this.mCtrl_Main_Int18.Name = "mCtrl_Main_Int18";
            this.mCtrl_Main_Int18.Name_Width = 270;
            this.mCtrl_Main_Int18.ShowData = false;
            this.mCtrl_Main_Int18.Simple = false;
            this.mCtrl_Main_Int18.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int18.SmartEnable = false;
            this.mCtrl_Main_Int18.SmartReadOnly = false;
            this.mCtrl_Main_Int18.TabIndex = 5;
            this.mCtrl_Main_Int18.TextCustom = "";
            this.mCtrl_Main_Int18.Unit_Position = 375;
            this.mCtrl_Main_Int18.Unit_Visible = false;
            this.mCtrl_Main_Int18.Unit_Width = 80;
            this.mCtrl_Main_Int18.Value = 0;
            this.mCtrl_Main_Int18.Value_Changed = null;
            this.mCtrl_Main_Int18.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int18.Value_Position = 275;
            this.mCtrl_Main_Int18.Value_Width = 90;
            //
            // mCtrl_Main_Float5
            //
            this.mCtrl_Main_Float5.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float5.Binding_Changed = null;
            this.mCtrl_Main_Float5.DebugItem = false;
            this.mCtrl_Main_Float5.Enable_Changed = null;
            this.mCtrl_Main_Float5.EventAllowed = true;
            this.mCtrl_Main_Float5.Location = new System.Drawing.Point(9, 170);
            this.mCtrl_Main_Float5.MC_BindingId = -1;
            this.mCtrl_Main_Float5.MC_BindingName = "Main - ObsCRD - B-emf quality factor";
            this.mCtrl_Main_Float5.MC_BindingObject = "";
            this.mCtrl_Main_Float5.MC_Variable = null;
            this.mCtrl_Main_Float5.Name = "mCtrl_Main_Float5";
            this.mCtrl_Main_Float5.Name_Width = 270;
            this.mCtrl_Main_Float5.ShowData = false;
            this.mCtrl_Main_Float5.Simple = false;
            this.mCtrl_Main_Float5.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float5.SmartEnable = false;
            this.mCtrl_Main_Float5.SmartReadOnly = false;
            this.mCtrl_Main_Float5.TabIndex = 6;
            this.mCtrl_Main_Float5.TextCustom = "";
            this.mCtrl_Main_Float5.Unit_Position = 375;
            this.mCtrl_Main_Float5.Unit_Visible = false;
            this.mCtrl_Main_Float5.Unit_Width = 80;
            this.mCtrl_Main_Float5.Value = 0D;
            this.mCtrl_Main_Float5.Value_Changed = null;
            this.mCtrl_Main_Float5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float5.Value_Position = 275;
            this.mCtrl_Main_Float5.Value_Width = 90;
            //
            // mCtrl_Main_Float4
            //
            this.mCtrl_Main_Float4.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float4.Binding_Changed = null;
            this.mCtrl_Main_Float4.DebugItem = false;
            this.mCtrl_Main_Float4.Enable_Changed = null;
            this.mCtrl_Main_Float4.EventAllowed = true;
            this.mCtrl_Main_Float4.Location = new System.Drawing.Point(9, 20);
            this.mCtrl_Main_Float4.MC_BindingId = -1;
            this.mCtrl_Main_Float4.MC_BindingName = "Main - ObsCRD - Variance threshold";
            this.mCtrl_Main_Float4.MC_BindingObject = "";
            this.mCtrl_Main_Float4.MC_Variable = null;
            this.mCtrl_Main_Float4.Name = "mCtrl_Main_Float4";
            this.mCtrl_Main_Float4.Name_Width = 270;
            this.mCtrl_Main_Float4.ShowData = false;
            this.mCtrl_Main_Float4.Simple = false;
            this.mCtrl_Main_Float4.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float4.SmartEnable = false;
            this.mCtrl_Main_Float4.SmartReadOnly = false;
            this.mCtrl_Main_Float4.TabIndex = 0;
            this.mCtrl_Main_Float4.TextCustom = "";
            this.mCtrl_Main_Float4.Unit_Position = 375;
            this.mCtrl_Main_Float4.Unit_Visible = false;
            this.mCtrl_Main_Float4.Unit_Width = 80;
            this.mCtrl_Main_Float4.Value = 0D;
            this.mCtrl_Main_Float4.Value_Changed = null;
            this.mCtrl_Main_Float4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float4.Value_Position = 275;
            this.mCtrl_Main_Float4.Value_Width = 90;
            //
            // mCtrl_Main_Int16
            //
            this.mCtrl_Main_Int16.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int16.Binding_Changed = null;
            this.mCtrl_Main_Int16.DebugItem = false;
            this.mCtrl_Main_Int16.Enable_Changed = null;
            this.mCtrl_Main_Int16.EventAllowed = true;
            this.mCtrl_Main_Int16.Location = new System.Drawing.Point(9, 45);
            this.mCtrl_Main_Int16.MC_BindingId = -1;
            this.mCtrl_Main_Int16.MC_BindingName = "Main - ObsCRD - Average speed FIFO depth for speed loop";
            this.mCtrl_Main_Int16.MC_BindingObject = "";
            this.mCtrl_Main_Int16.MC_Variable = null;
            this.mCtrl_Main_Int16.Name = "mCtrl_Main_Int16";
            this.mCtrl_Main_Int16.Name_Width = 270;
            this.mCtrl_Main_Int16.ShowData = false;
            this.mCtrl_Main_Int16.Simple = false;
            this.mCtrl_Main_Int16.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int16.SmartEnable = false;
            this.mCtrl_Main_Int16.SmartReadOnly = false;
            this.mCtrl_Main_Int16.TabIndex = 1;
            this.mCtrl_Main_Int16.TextCustom = "";
            this.mCtrl_Main_Int16.Unit_Position = 375;
            this.mCtrl_Main_Int16.Unit_Visible = false;
            this.mCtrl_Main_Int16.Unit_Width = 80;
            this.mCtrl_Main_Int16.Value = 0;
            this.mCtrl_Main_Int16.Value_Changed = null;
            this.mCtrl_Main_Int16.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int16.Value_Position = 275;
            this.mCtrl_Main_Int16.Value_Width = 90;
            //
            // mCtrl_Main_Bool3
            //
            this.mCtrl_Main_Bool3.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool3.Binding_Changed = null;
            this.mCtrl_Main_Bool3.DebugItem = false;
            this.mCtrl_Main_Bool3.Enable_Changed = null;
            this.mCtrl_Main_Bool3.EventAllowed = true;
            this.mCtrl_Main_Bool3.Location = new System.Drawing.Point(9, 195);
            this.mCtrl_Main_Bool3.MC_BindingId = -1;
            this.mCtrl_Main_Bool3.MC_BindingName = "Main - ObsCRD - Manual editing enabled";
            this.mCtrl_Main_Bool3.MC_BindingObject = "";
            this.mCtrl_Main_Bool3.MC_Bool_AutoSize = false;
            this.mCtrl_Main_Bool3.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool3.MC_Bool_Right = false;
            this.mCtrl_Main_Bool3.MC_Bool_Size = new System.Drawing.Size(198, 20);
            this.mCtrl_Main_Bool3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtrl_Main_Bool3.MC_Variable = null;
            this.mCtrl_Main_Bool3.Name = "mCtrl_Main_Bool3";
            this.mCtrl_Main_Bool3.ShowData = false;
            this.mCtrl_Main_Bool3.Simple = false;
            this.mCtrl_Main_Bool3.Size = new System.Drawing.Size(299, 22);
            this.mCtrl_Main_Bool3.SmartEnable = false;
            this.mCtrl_Main_Bool3.SmartReadOnly = false;
            this.mCtrl_Main_Bool3.TabIndex = 7;
            this.mCtrl_Main_Bool3.TextCustom = "";
            this.mCtrl_Main_Bool3.Value = false;
            this.mCtrl_Main_Bool3.Value_Changed = null;
            //
            // mCtrl_Main_Int17
            //
            this.mCtrl_Main_Int17.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int17.Binding_Changed = null;
            this.mCtrl_Main_Int17.DebugItem = false;
            this.mCtrl_Main_Int17.Enable_Changed = null;
            this.mCtrl_Main_Int17.EventAllowed = true;
            this.mCtrl_Main_Int17.Location = new System.Drawing.Point(9, 70);
            this.mCtrl_Main_Int17.MC_BindingId = -1;
            this.mCtrl_Main_Int17.MC_BindingName = "Main - ObsCRD - Average speed FIFO depth for observer equations";
            this.mCtrl_Main_Int17.MC_BindingObject = "";
            this.mCtrl_Main_Int17.MC_Variable = null;
            this.mCtrl_Main_Int17.Name = "mCtrl_Main_Int17";
            this.mCtrl_Main_Int17.Name_Width = 270;
            this.mCtrl_Main_Int17.ShowData = false;
            this.mCtrl_Main_Int17.Simple = false;
            this.mCtrl_Main_Int17.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int17.SmartEnable = false;
            this.mCtrl_Main_Int17.SmartReadOnly = false;
            this.mCtrl_Main_Int17.TabIndex = 2;
            this.mCtrl_Main_Int17.TextCustom = "";
            this.mCtrl_Main_Int17.Unit_Position = 375;
            this.mCtrl_Main_Int17.Unit_Visible = false;
            this.mCtrl_Main_Int17.Unit_Width = 80;
            this.mCtrl_Main_Int17.Value = 0;
            this.mCtrl_Main_Int17.Value_Changed = null;
            this.mCtrl_Main_Int17.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int17.Value_Position = 275;
            this.mCtrl_Main_Int17.Value_Width = 90;
            //
            // Panel_Main_ObserverPLL
            //
            this.Panel_Main_ObserverPLL.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Main_ObserverPLL.Controls.Add(this.GroupBoxObserverPLL);
            this.Panel_Main_ObserverPLL.Location = new System.Drawing.Point(10, 60);
            this.Panel_Main_ObserverPLL.Name = "Panel_Main_ObserverPLL";
            this.Panel_Main_ObserverPLL.Size = new System.Drawing.Size(775, 578);
            this.Panel_Main_ObserverPLL.TabIndex = 2;
            //
            // GroupBoxObserverPLL
            //
            this.GroupBoxObserverPLL.Controls.Add(this.mCtrl_Main_Float3);
            this.GroupBoxObserverPLL.Controls.Add(this.groupBox1);
            this.GroupBoxObserverPLL.Controls.Add(this.groupBox2);
            this.GroupBoxObserverPLL.Controls.Add(this.mCtrl_Main_Int6);
            this.GroupBoxObserverPLL.Controls.Add(this.mCtrl_Main_Bool2);
            this.GroupBoxObserverPLL.Controls.Add(this.mCtrl_Main_Int7);
            this.GroupBoxObserverPLL.Controls.Add(this.mCtrl_Main_Float9);
            this.GroupBoxObserverPLL.Controls.Add(this.mCtrl_Main_Float8);
            this.GroupBoxObserverPLL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxObserverPLL.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxObserverPLL.Name = "GroupBoxObserverPLL";
            this.GroupBoxObserverPLL.Size = new System.Drawing.Size(775, 578);
            this.GroupBoxObserverPLL.TabIndex = 2;
            this.GroupBoxObserverPLL.TabStop = false;
            this.GroupBoxObserverPLL.Text = "Observer+PLL";
            //
            // mCtrl_Main_Float3
            //
            this.mCtrl_Main_Float3.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float3.Binding_Changed = null;
            this.mCtrl_Main_Float3.DebugItem = false;
            this.mCtrl_Main_Float3.Enable_Changed = null;
            this.mCtrl_Main_Float3.EventAllowed = true;
            this.mCtrl_Main_Float3.Location = new System.Drawing.Point(9, 20);
            this.mCtrl_Main_Float3.MC_BindingId = -1;
            this.mCtrl_Main_Float3.MC_BindingName = "Main - ObsPLL - Variance threshold";
            this.mCtrl_Main_Float3.MC_BindingObject = "";
            this.mCtrl_Main_Float3.MC_Variable = null;
            this.mCtrl_Main_Float3.Name = "mCtrl_Main_Float3";
            this.mCtrl_Main_Float3.Name_Width = 270;
            this.mCtrl_Main_Float3.ShowData = false;
            this.mCtrl_Main_Float3.Simple = false;
            this.mCtrl_Main_Float3.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float3.SmartEnable = false;
            this.mCtrl_Main_Float3.SmartReadOnly = false;
            this.mCtrl_Main_Float3.TabIndex = 0;
            this.mCtrl_Main_Float3.TextCustom = "";
            this.mCtrl_Main_Float3.Unit_Position = 375;
            this.mCtrl_Main_Float3.Unit_Visible = false;
            this.mCtrl_Main_Float3.Unit_Width = 80;
            this.mCtrl_Main_Float3.Value = 0D;
            this.mCtrl_Main_Float3.Value_Changed = null;
            this.mCtrl_Main_Float3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float3.Value_Position = 275;
            this.mCtrl_Main_Float3.Value_Width = 90;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.Label_Main_PLLGK2);
            this.groupBox1.Controls.Add(this.mCtrl_Main_Bool4);
            this.groupBox1.Controls.Add(this.Label_Main_PLLGK1);
            this.groupBox1.Controls.Add(this.mCtrl_Main_Int9);
            this.groupBox1.Controls.Add(this.mCtrl_Main_Int11);
            this.groupBox1.Controls.Add(this.mCtrl_Main_Int8);
            this.groupBox1.Controls.Add(this.mCtrl_Main_Int10);
            this.groupBox1.Location = new System.Drawing.Point(9, 220);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 98);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Observer";
            //
            // Label_Main_PLLGK2
            //
            this.Label_Main_PLLGK2.AutoSize = true;
            this.Label_Main_PLLGK2.Location = new System.Drawing.Point(5, 52);
            this.Label_Main_PLLGK2.Name = "Label_Main_PLLGK2";
            this.Label_Main_PLLGK2.Size = new System.Drawing.Size(20, 13);
            this.Label_Main_PLLGK2.TabIndex = 3;
            this.Label_Main_PLLGK2.Text = "A2";
            //
            // mCtrl_Main_Bool4
            //
            this.mCtrl_Main_Bool4.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool4.Binding_Changed = null;
            this.mCtrl_Main_Bool4.DebugItem = false;
            this.mCtrl_Main_Bool4.Enable_Changed = null;
            this.mCtrl_Main_Bool4.EventAllowed = true;
            this.mCtrl_Main_Bool4.Location = new System.Drawing.Point(6, 70);
            this.mCtrl_Main_Bool4.MC_BindingId = -1;
            this.mCtrl_Main_Bool4.MC_BindingName = "Main - ObsPLL - Back compatibility";
            this.mCtrl_Main_Bool4.MC_BindingObject = "";
            this.mCtrl_Main_Bool4.MC_Bool_AutoSize = false;
            this.mCtrl_Main_Bool4.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool4.MC_Bool_Right = false;
            this.mCtrl_Main_Bool4.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mCtrl_Main_Bool4.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtrl_Main_Bool4.MC_Variable = null;
            this.mCtrl_Main_Bool4.Name = "mCtrl_Main_Bool4";
            this.mCtrl_Main_Bool4.ShowData = false;
            this.mCtrl_Main_Bool4.Simple = false;
            this.mCtrl_Main_Bool4.Size = new System.Drawing.Size(148, 22);
            this.mCtrl_Main_Bool4.SmartEnable = false;
            this.mCtrl_Main_Bool4.SmartReadOnly = false;
            this.mCtrl_Main_Bool4.TabIndex = 2;
            this.mCtrl_Main_Bool4.TextCustom = "";
            this.mCtrl_Main_Bool4.Value = false;
            this.mCtrl_Main_Bool4.Value_Changed = null;
            //
            // Label_Main_PLLGK1
            //
            this.Label_Main_PLLGK1.AutoSize = true;
            this.Label_Main_PLLGK1.Location = new System.Drawing.Point(5, 24);
            this.Label_Main_PLLGK1.Name = "Label_Main_PLLGK1";
            this.Label_Main_PLLGK1.Size = new System.Drawing.Size(20, 13);
            this.Label_Main_PLLGK1.TabIndex = 0;
            this.Label_Main_PLLGK1.Text = "A1";
            //
            // mCtrl_Main_Int9
            //
            this.mCtrl_Main_Int9.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int9.Binding_Changed = null;
            this.mCtrl_Main_Int9.DebugItem = false;
            this.mCtrl_Main_Int9.Enable_Changed = null;
            this.mCtrl_Main_Int9.EventAllowed = true;
            this.mCtrl_Main_Int9.Location = new System.Drawing.Point(28, 47);
            this.mCtrl_Main_Int9.MC_BindingId = -1;
            this.mCtrl_Main_Int9.MC_BindingName = "Main - ObsPLL - G2";
            this.mCtrl_Main_Int9.MC_BindingObject = "";
            this.mCtrl_Main_Int9.MC_Variable = null;
            this.mCtrl_Main_Int9.Name = "mCtrl_Main_Int9";
            this.mCtrl_Main_Int9.Name_Width = 180;
            this.mCtrl_Main_Int9.ShowData = false;
            this.mCtrl_Main_Int9.Simple = true;
            this.mCtrl_Main_Int9.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int9.SmartEnable = false;
            this.mCtrl_Main_Int9.SmartReadOnly = false;
            this.mCtrl_Main_Int9.TabIndex = 1;
            this.mCtrl_Main_Int9.TextCustom = "";
            this.mCtrl_Main_Int9.Unit_Position = 280;
            this.mCtrl_Main_Int9.Unit_Visible = false;
            this.mCtrl_Main_Int9.Unit_Width = 80;
            this.mCtrl_Main_Int9.Value = 0;
            this.mCtrl_Main_Int9.Value_Changed = null;
            this.mCtrl_Main_Int9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int9.Value_Position = 0;
            this.mCtrl_Main_Int9.Value_Width = 115;
            //
            // mCtrl_Main_Int11
            //
            this.mCtrl_Main_Int11.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int11.Binding_Changed = null;
            this.mCtrl_Main_Int11.DebugItem = false;
            this.mCtrl_Main_Int11.Enable_Changed = null;
            this.mCtrl_Main_Int11.EventAllowed = true;
            this.mCtrl_Main_Int11.Location = new System.Drawing.Point(28, 47);
            this.mCtrl_Main_Int11.MC_BindingId = -1;
            this.mCtrl_Main_Int11.MC_BindingName = "Main - ObsPLL - K2";
            this.mCtrl_Main_Int11.MC_BindingObject = "";
            this.mCtrl_Main_Int11.MC_Variable = null;
            this.mCtrl_Main_Int11.Name = "mCtrl_Main_Int11";
            this.mCtrl_Main_Int11.Name_Width = 180;
            this.mCtrl_Main_Int11.ShowData = false;
            this.mCtrl_Main_Int11.Simple = true;
            this.mCtrl_Main_Int11.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int11.SmartEnable = false;
            this.mCtrl_Main_Int11.SmartReadOnly = false;
            this.mCtrl_Main_Int11.TabIndex = 5;
            this.mCtrl_Main_Int11.TextCustom = "";
            this.mCtrl_Main_Int11.Unit_Position = 280;
            this.mCtrl_Main_Int11.Unit_Visible = false;
            this.mCtrl_Main_Int11.Unit_Width = 80;
            this.mCtrl_Main_Int11.Value = 0;
            this.mCtrl_Main_Int11.Value_Changed = null;
            this.mCtrl_Main_Int11.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int11.Value_Position = 0;
            this.mCtrl_Main_Int11.Value_Width = 115;
            //
            // mCtrl_Main_Int8
            //
            this.mCtrl_Main_Int8.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int8.Binding_Changed = null;
            this.mCtrl_Main_Int8.DebugItem = false;
            this.mCtrl_Main_Int8.Enable_Changed = null;
            this.mCtrl_Main_Int8.EventAllowed = true;
            this.mCtrl_Main_Int8.Location = new System.Drawing.Point(28, 19);
            this.mCtrl_Main_Int8.MC_BindingId = -1;
            this.mCtrl_Main_Int8.MC_BindingName = "Main - ObsPLL - G1";
            this.mCtrl_Main_Int8.MC_BindingObject = "";
            this.mCtrl_Main_Int8.MC_Variable = null;
            this.mCtrl_Main_Int8.Name = "mCtrl_Main_Int8";
            this.mCtrl_Main_Int8.Name_Width = 180;
            this.mCtrl_Main_Int8.ShowData = false;
            this.mCtrl_Main_Int8.Simple = true;
            this.mCtrl_Main_Int8.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int8.SmartEnable = false;
            this.mCtrl_Main_Int8.SmartReadOnly = false;
            this.mCtrl_Main_Int8.TabIndex = 0;
            this.mCtrl_Main_Int8.TextCustom = "";
            this.mCtrl_Main_Int8.Unit_Position = 280;
            this.mCtrl_Main_Int8.Unit_Visible = false;
            this.mCtrl_Main_Int8.Unit_Width = 80;
            this.mCtrl_Main_Int8.Value = 0;
            this.mCtrl_Main_Int8.Value_Changed = null;
            this.mCtrl_Main_Int8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int8.Value_Position = 0;
            this.mCtrl_Main_Int8.Value_Width = 115;
            //
            // mCtrl_Main_Int10
            //
            this.mCtrl_Main_Int10.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int10.Binding_Changed = null;
            this.mCtrl_Main_Int10.DebugItem = false;
            this.mCtrl_Main_Int10.Enable_Changed = null;
            this.mCtrl_Main_Int10.EventAllowed = true;
            this.mCtrl_Main_Int10.Location = new System.Drawing.Point(28, 19);
            this.mCtrl_Main_Int10.MC_BindingId = -1;
            this.mCtrl_Main_Int10.MC_BindingName = "Main - ObsPLL - K1";
            this.mCtrl_Main_Int10.MC_BindingObject = "";
            this.mCtrl_Main_Int10.MC_Variable = null;
            this.mCtrl_Main_Int10.Name = "mCtrl_Main_Int10";
            this.mCtrl_Main_Int10.Name_Width = 180;
            this.mCtrl_Main_Int10.ShowData = false;
            this.mCtrl_Main_Int10.Simple = true;
            this.mCtrl_Main_Int10.Size = new System.Drawing.Size(115, 25);
            this.mCtrl_Main_Int10.SmartEnable = false;
            this.mCtrl_Main_Int10.SmartReadOnly = false;
            this.mCtrl_Main_Int10.TabIndex = 2;
            this.mCtrl_Main_Int10.TextCustom = "";
            this.mCtrl_Main_Int10.Unit_Position = 280;
            this.mCtrl_Main_Int10.Unit_Visible = false;
            this.mCtrl_Main_Int10.Unit_Width = 80;
            this.mCtrl_Main_Int10.Value = 0;
            this.mCtrl_Main_Int10.Value_Changed = null;
            this.mCtrl_Main_Int10.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int10.Value_Position = 0;
            this.mCtrl_Main_Int10.Value_Width = 115;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.mCtrl_Main_Int15);
            this.groupBox2.Controls.Add(this.mCtrl_Main_Int14);
            this.groupBox2.Controls.Add(this.mCtrl_Main_Int12);
            this.groupBox2.Controls.Add(this.mCtrl_Main_Int13);
            this.groupBox2.Location = new System.Drawing.Point(175, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(236, 98);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PLL";
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(209, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(209, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "P";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "/";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(103, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "/";
            //
            // mCtrl_Main_Int15
            //
            this.mCtrl_Main_Int15.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int15.Binding_Changed = null;
            this.mCtrl_Main_Int15.DebugItem = false;
            this.mCtrl_Main_Int15.Enable_Changed = null;
            this.mCtrl_Main_Int15.EventAllowed = true;
            this.mCtrl_Main_Int15.Location = new System.Drawing.Point(116, 47);
            this.mCtrl_Main_Int15.MC_BindingId = -1;
            this.mCtrl_Main_Int15.MC_BindingName = "Main - ObsPLL - I divisor";
            this.mCtrl_Main_Int15.MC_BindingObject = "";
            this.mCtrl_Main_Int15.MC_Variable = null;
            this.mCtrl_Main_Int15.Name = "mCtrl_Main_Int15";
            this.mCtrl_Main_Int15.Name_Width = 180;
            this.mCtrl_Main_Int15.ShowData = false;
            this.mCtrl_Main_Int15.Simple = true;
            this.mCtrl_Main_Int15.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Main_Int15.SmartEnable = false;
            this.mCtrl_Main_Int15.SmartReadOnly = false;
            this.mCtrl_Main_Int15.TabIndex = 3;
            this.mCtrl_Main_Int15.TextCustom = "";
            this.mCtrl_Main_Int15.Unit_Position = 280;
            this.mCtrl_Main_Int15.Unit_Visible = false;
            this.mCtrl_Main_Int15.Unit_Width = 80;
            this.mCtrl_Main_Int15.Value = 0;
            this.mCtrl_Main_Int15.Value_Changed = null;
            this.mCtrl_Main_Int15.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int15.Value_Position = 0;
            this.mCtrl_Main_Int15.Value_Width = 90;
            //
            // mCtrl_Main_Int14
            //
            this.mCtrl_Main_Int14.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int14.Binding_Changed = null;
            this.mCtrl_Main_Int14.DebugItem = false;
            this.mCtrl_Main_Int14.Enable_Changed = null;
            this.mCtrl_Main_Int14.EventAllowed = true;
            this.mCtrl_Main_Int14.Location = new System.Drawing.Point(116, 19);
            this.mCtrl_Main_Int14.MC_BindingId = -1;
            this.mCtrl_Main_Int14.MC_BindingName = "Main - ObsPLL - P divisor";
            this.mCtrl_Main_Int14.MC_BindingObject = "";
            this.mCtrl_Main_Int14.MC_Variable = null;
            this.mCtrl_Main_Int14.Name = "mCtrl_Main_Int14";
            this.mCtrl_Main_Int14.Name_Width = 180;
            this.mCtrl_Main_Int14.ShowData = false;
            this.mCtrl_Main_Int14.Simple = true;
            this.mCtrl_Main_Int14.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Main_Int14.SmartEnable = false;
            this.mCtrl_Main_Int14.SmartReadOnly = false;
            this.mCtrl_Main_Int14.TabIndex = 2;
            this.mCtrl_Main_Int14.TextCustom = "";
            this.mCtrl_Main_Int14.Unit_Position = 280;
            this.mCtrl_Main_Int14.Unit_Visible = false;
            this.mCtrl_Main_Int14.Unit_Width = 80;
            this.mCtrl_Main_Int14.Value = 0;
            this.mCtrl_Main_Int14.Value_Changed = null;
            this.mCtrl_Main_Int14.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int14.Value_Position = 0;
            this.mCtrl_Main_Int14.Value_Width = 90;
            //
            // mCtrl_Main_Int12
            //
            this.mCtrl_Main_Int12.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int12.Binding_Changed = null;
            this.mCtrl_Main_Int12.DebugItem = false;
            this.mCtrl_Main_Int12.Enable_Changed = null;
            this.mCtrl_Main_Int12.EventAllowed = true;
            this.mCtrl_Main_Int12.Location = new System.Drawing.Point(12, 19);
            this.mCtrl_Main_Int12.MC_BindingId = -1;
            this.mCtrl_Main_Int12.MC_BindingName = "Main - ObsPLL - P dividend";
            this.mCtrl_Main_Int12.MC_BindingObject = "";
            this.mCtrl_Main_Int12.MC_Variable = null;
            this.mCtrl_Main_Int12.Name = "mCtrl_Main_Int12";
            this.mCtrl_Main_Int12.Name_Width = 180;
            this.mCtrl_Main_Int12.ShowData = false;
            this.mCtrl_Main_Int12.Simple = true;
            this.mCtrl_Main_Int12.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Main_Int12.SmartEnable = false;
            this.mCtrl_Main_Int12.SmartReadOnly = false;
        }
    }
}
