using LORBEREX.Engine.UI;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
    partial class CS_AI_Form
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelParams = new System.Windows.Forms.Panel();
            this.CurrentSensingTopologyGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mCtrl_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool_TwoChoice();
            this.OverCurrentProtectionTopologyGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.rdbNone = new System.Windows.Forms.RadioButton();
            this.rdbOCU = new System.Windows.Forms.RadioButton();
            this.rdbHWOCP = new System.Windows.Forms.RadioButton();
            this.ADCGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.ADCPinMap1ChGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List37 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.ADCPinMap3ChGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.ADCSettingGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_Int4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.OpampGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.OpampPinMap1ChGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List17 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List16 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.OpampSettingGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.btnAmplifyingNetworkGainCalculate = new System.Windows.Forms.Button();
            this.mC_Ctrl_List6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_Double6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Double1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Bool2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Int5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_List39 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List40 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.OpampPinMap3ChGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.OpampNotInvertingGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.OpampOutputGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_Opamp3_Output = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.OpampInvertingGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_Opamp3_Inverting = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List10 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.ProtectionGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.CompPinMap3ChGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.pnl_protection_G4 = new System.Windows.Forms.Panel();
            this.mC_Ctrl_List113 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List112 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List111 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List110 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List109 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List108 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_M1_ch_v_inv_dac = new System.Windows.Forms.Label();
            this.lbl_M1_ch_w_inv_dac = new System.Windows.Forms.Label();
            this.lbl_M1_ch_u_inv_dac = new System.Windows.Forms.Label();
            this.mC_Ctrl_List105 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List106 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List107 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mC_Ctrl_InvInputPin = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.CompOutputGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List24 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List25 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List26 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.CompNotInvertingGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List23 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.ProtectionSettingGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.PCF_PRO_InvInput_CompInvTh_ComboBox = new System.Windows.Forms.ComboBox();
            this.mC_Ctrl_List14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_Double2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Double3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Bool4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.CompPinMap1ChGroupBox = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List50 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List49 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List51 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List48 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.groupBox14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List32 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List31 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List33 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List34 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_Bool5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.BVF_PRO_InvInput_CompInvTh_ComboBox = new System.Windows.Forms.ComboBox();
            this.mC_Ctrl_List47 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List30 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_Double5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Double4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_Bool6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBusVoltagePartitioning = new System.Windows.Forms.Button();
            this.mC_Ctrl_Double11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_useR3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List29 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mCtrl_List5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List28 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox17 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.groupBox18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List36 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox16 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mCtrl_List6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List35 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnl_F303 = new System.Windows.Forms.Panel();
            this.grp_PFC_CurrentSensingTopology = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Bool_TwoChoice1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool_TwoChoice();
            this.grp_PFC_OverCurrentProtectionTopology = new System.Windows.Forms.GroupBox();
            this.rb_OCP_Embedded_HW = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Radio();
            this.rb_OCP_External = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Radio();
            this.rb_OCP_NoProtection = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Radio();
            this.grp_PFC_Protection = new System.Windows.Forms.GroupBox();
            this.grp_PFC_protection_Pin = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.lst_PFC_Protection_Pin_Out = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List60 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List61 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List62 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_GroupBox8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.pnl_protection = new System.Windows.Forms.Panel();
            this.cmb_PFC_Protection_inverting_input = new System.Windows.Forms.ComboBox();
            this.lst_PFC_Protection_inverting_input = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_Double8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.chk_PFC_Protection_Output_Enable = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.PFC_Protection_inverting_input = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_List63 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.grp_PFC_currentSensing = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_GroupBox3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List53 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_GroupBox4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List54 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List55 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.grp_PFC_voltageSensing = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_GroupBox13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List75 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_GroupBox14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List76 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List77 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.grp_PFC_sensing_OPAMP = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_GroupBox5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List56 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.lst_PFC_OPAMP_Pin_Inv = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List58 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_GroupBox1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_Double9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mC_Ctrl_List27 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.lst_PFC_InternalGain = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.lst_PFC_OPAMP_GainType = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.pnl_F103 = new System.Windows.Forms.Panel();
            this.groupBox22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.groupBox23 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List42 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox24 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List43 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List44 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.groupBox20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List41 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
            this.mC_Ctrl_List45 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List46 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelParams.SuspendLayout();
            this.CurrentSensingTopologyGroupBox.SuspendLayout();
            this.OverCurrentProtectionTopologyGroupBox.SuspendLayout();
            this.ADCGroupBox.SuspendLayout();
            this.ADCPinMap1ChGroupBox.SuspendLayout();
            this.ADCPinMap3ChGroupBox.SuspendLayout();
            this.ADCSettingGroupBox.SuspendLayout();
            this.OpampGroupBox.SuspendLayout();
            this.OpampPinMap1ChGroupBox.SuspendLayout();
            this.OpampSettingGroupBox.SuspendLayout();
            this.OpampPinMap3ChGroupBox.SuspendLayout();
            this.OpampNotInvertingGroupBox.SuspendLayout();
            this.OpampOutputGroupBox.SuspendLayout();
            this.OpampInvertingGroupBox.SuspendLayout();
            this.ProtectionGroupBox.SuspendLayout();
            this.CompPinMap3ChGroupBox.SuspendLayout();
            this.pnl_protection_G4.SuspendLayout();
            this.CompOutputGroupBox.SuspendLayout();
            this.CompNotInvertingGroupBox.SuspendLayout();
            this.ProtectionSettingGroupBox.SuspendLayout();
            this.CompPinMap1ChGroupBox.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnl_F303.SuspendLayout();
            this.grp_PFC_CurrentSensingTopology.SuspendLayout();
            this.grp_PFC_OverCurrentProtectionTopology.SuspendLayout();
            this.grp_PFC_Protection.SuspendLayout();
            this.grp_PFC_protection_Pin.SuspendLayout();
            this.mC_Ctrl_GroupBox8.SuspendLayout();
            this.pnl_protection.SuspendLayout();
            this.grp_PFC_currentSensing.SuspendLayout();
            this.mC_Ctrl_GroupBox3.SuspendLayout();
            this.mC_Ctrl_GroupBox4.SuspendLayout();
            this.grp_PFC_voltageSensing.SuspendLayout();
            this.mC_Ctrl_GroupBox13.SuspendLayout();
            this.mC_Ctrl_GroupBox14.SuspendLayout();
            this.grp_PFC_sensing_OPAMP.SuspendLayout();
            this.mC_Ctrl_GroupBox5.SuspendLayout();
            this.mC_Ctrl_GroupBox1.SuspendLayout();
            this.pnl_F103.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(683, 718);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(803, 703);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panelParams);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(795, 677);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Phase current feedback";
            // 
            // panelParams
            // 
            this.panelParams.BackColor = System.Drawing.SystemColors.Control;
            this.panelParams.Controls.Add(this.CurrentSensingTopologyGroupBox);
            this.panelParams.Controls.Add(this.OverCurrentProtectionTopologyGroupBox);
            this.panelParams.Controls.Add(this.ADCGroupBox);
            this.panelParams.Controls.Add(this.OpampGroupBox);
            this.panelParams.Controls.Add(this.ProtectionGroupBox);
            this.panelParams.Location = new System.Drawing.Point(2, 2);
            this.panelParams.Name = "panelParams";
            this.panelParams.Size = new System.Drawing.Size(790, 647);
            this.panelParams.TabIndex = 7;
            // 
            // CurrentSensingTopologyGroupBox
            // 
            this.CurrentSensingTopologyGroupBox.Controls.Add(this.mCtrl_Bool1);
            this.CurrentSensingTopologyGroupBox.Location = new System.Drawing.Point(6, 6);
            this.CurrentSensingTopologyGroupBox.MC_BindingAuto = true;
            this.CurrentSensingTopologyGroupBox.MC_BindingId = -1;
            this.CurrentSensingTopologyGroupBox.MC_BindingName = "";
            this.CurrentSensingTopologyGroupBox.MC_BindingObject = "";
            this.CurrentSensingTopologyGroupBox.MC_Variable = null;
            this.CurrentSensingTopologyGroupBox.Name = "CurrentSensingTopologyGroupBox";
            this.CurrentSensingTopologyGroupBox.Size = new System.Drawing.Size(190, 72);
            this.CurrentSensingTopologyGroupBox.TabIndex = 0;
            this.CurrentSensingTopologyGroupBox.TabStop = false;
            this.CurrentSensingTopologyGroupBox.Text = "Current Sensing Topology";
            // 
            // mCtrl_Bool1
            // 
            this.mCtrl_Bool1.Binding_Changed = null;
            this.mCtrl_Bool1.DebugItem = false;
            this.mCtrl_Bool1.Enable_Changed = null;
            this.mCtrl_Bool1.EventAllowed = true;
            this.mCtrl_Bool1.Location = new System.Drawing.Point(20, 17);
            this.mCtrl_Bool1.MC_BindingId = -1;
            this.mCtrl_Bool1.MC_BindingName = "AI - PCF - PGA";
            this.mCtrl_Bool1.MC_BindingObject = "";
            this.mCtrl_Bool1.MC_Variable = null;
            this.mCtrl_Bool1.Name = "mCtrl_Bool1";
            this.mCtrl_Bool1.ShowData = false;
            this.mCtrl_Bool1.Simple = false;
            this.mCtrl_Bool1.Size = new System.Drawing.Size(154, 47);
            this.mCtrl_Bool1.SmartEnable = false;
            this.mCtrl_Bool1.SmartReadOnly = false;
            this.mCtrl_Bool1.TabIndex = 0;
            this.mCtrl_Bool1.TextCustom = "Embedded PGA;External OPAMP";
            this.mCtrl_Bool1.Value = false;
            this.mCtrl_Bool1.Value_Changed = null;
            // 
            // OverCurrentProtectionTopologyGroupBox
            // 
            this.OverCurrentProtectionTopologyGroupBox.Controls.Add(this.rdbNone);
            this.OverCurrentProtectionTopologyGroupBox.Controls.Add(this.rdbOCU);
            this.OverCurrentProtectionTopologyGroupBox.Controls.Add(this.rdbHWOCP);
            this.OverCurrentProtectionTopologyGroupBox.Location = new System.Drawing.Point(200, 6);
            this.OverCurrentProtectionTopologyGroupBox.MC_BindingAuto = false;
            this.OverCurrentProtectionTopologyGroupBox.MC_BindingId = -1;
            this.OverCurrentProtectionTopologyGroupBox.MC_BindingName = "AI - PCF - Protection - Over current using";
            this.OverCurrentProtectionTopologyGroupBox.MC_BindingObject = "";
            this.OverCurrentProtectionTopologyGroupBox.MC_Variable = null;
            this.OverCurrentProtectionTopologyGroupBox.Name = "OverCurrentProtectionTopologyGroupBox";
            this.OverCurrentProtectionTopologyGroupBox.Size = new System.Drawing.Size(190, 72);
            this.OverCurrentProtectionTopologyGroupBox.TabIndex = 1;
            this.OverCurrentProtectionTopologyGroupBox.TabStop = false;
            this.OverCurrentProtectionTopologyGroupBox.Text = "Over Current Protection Topology";
            // 
            // rdbNone
            // 
            this.rdbNone.AutoSize = true;
            this.rdbNone.Location = new System.Drawing.Point(37, 50);
            this.rdbNone.Name = "rdbNone";
            this.rdbNone.Size = new System.Drawing.Size(89, 17);
            this.rdbNone.TabIndex = 2;
            this.rdbNone.TabStop = true;
            this.rdbNone.Tag = "0";
            this.rdbNone.Text = "No protection";
            this.rdbNone.UseVisualStyleBackColor = true;
            this.rdbNone.CheckedChanged += new System.EventHandler(this.PCF_HW_OCP_TopologyChanged_CheckedChanged);
            // 
            // rdbOCU
            // 
            this.rdbOCU.AutoSize = true;
            this.rdbOCU.Location = new System.Drawing.Point(37, 32);
            this.rdbOCU.Name = "rdbOCU";
            this.rdbOCU.Size = new System.Drawing.Size(114, 17);
            this.rdbOCU.TabIndex = 1;
            this.rdbOCU.TabStop = true;
            this.rdbOCU.Tag = "1";
            this.rdbOCU.Text = "External Protection";
            this.rdbOCU.UseVisualStyleBackColor = true;
            this.rdbOCU.CheckedChanged += new System.EventHandler(this.PCF_HW_OCP_TopologyChanged_CheckedChanged);
            // 
            // rdbHWOCP
            // 
            this.rdbHWOCP.AutoSize = true;
            this.rdbHWOCP.Location = new System.Drawing.Point(37, 15);
            this.rdbHWOCP.Name = "rdbHWOCP";
            this.rdbHWOCP.Size = new System.Drawing.Size(123, 17);
            this.rdbHWOCP.TabIndex = 0;
            this.rdbHWOCP.TabStop = true;
            this.rdbHWOCP.Tag = "3";
            this.rdbHWOCP.Text = "Embedded HW OCP";
            this.rdbHWOCP.UseVisualStyleBackColor = true;
            this.rdbHWOCP.CheckedChanged += new System.EventHandler(this.PCF_HW_OCP_TopologyChanged_CheckedChanged);
            // 
            // ADCGroupBox
            // 
            this.ADCGroupBox.Controls.Add(this.ADCPinMap1ChGroupBox);
            this.ADCGroupBox.Controls.Add(this.ADCPinMap3ChGroupBox);
            this.ADCGroupBox.Controls.Add(this.ADCSettingGroupBox);
            this.ADCGroupBox.Location = new System.Drawing.Point(6, 80);
            this.ADCGroupBox.MC_BindingAuto = false;
            this.ADCGroupBox.MC_BindingId = -1;
            this.ADCGroupBox.MC_BindingName = "";
            this.ADCGroupBox.MC_BindingObject = "";
            this.ADCGroupBox.MC_Variable = null;
            this.ADCGroupBox.Name = "ADCGroupBox";
            this.ADCGroupBox.Size = new System.Drawing.Size(780, 156);
            this.ADCGroupBox.TabIndex = 2;
            this.ADCGroupBox.TabStop = false;
            this.ADCGroupBox.Text = "Sensing";
            // 
            // ADCPinMap1ChGroupBox
            // 
            this.ADCPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List37);
            this.ADCPinMap1ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.ADCPinMap1ChGroupBox.MC_BindingAuto = false;
            this.ADCPinMap1ChGroupBox.MC_BindingId = -1;
            this.ADCPinMap1ChGroupBox.MC_BindingName = "";
            this.ADCPinMap1ChGroupBox.MC_BindingObject = "";
            this.ADCPinMap1ChGroupBox.MC_Variable = null;
            this.ADCPinMap1ChGroupBox.Name = "ADCPinMap1ChGroupBox";
            this.ADCPinMap1ChGroupBox.Size = new System.Drawing.Size(263, 132);
            this.ADCPinMap1ChGroupBox.TabIndex = 2;
            this.ADCPinMap1ChGroupBox.TabStop = false;
            this.ADCPinMap1ChGroupBox.Text = "Pin Map";
            // 
            // mC_Ctrl_List37
            // 
            this.mC_Ctrl_List37.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List37.Binding_Changed = null;
            this.mC_Ctrl_List37.DebugItem = false;
            this.mC_Ctrl_List37.Enable_Changed = null;
            this.mC_Ctrl_List37.EventAllowed = true;
            this.mC_Ctrl_List37.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List37.Location = new System.Drawing.Point(15, 19);
            this.mC_Ctrl_List37.MC_BindingId = -1;
            this.mC_Ctrl_List37.MC_BindingName = "AI - PCF - Sens - Pin - ADC Ch - single";
            this.mC_Ctrl_List37.MC_BindingObject = "";
            this.mC_Ctrl_List37.MC_Variable = null;
            this.mC_Ctrl_List37.MultiColumn = true;
            this.mC_Ctrl_List37.Name = "mC_Ctrl_List37";
            this.mC_Ctrl_List37.Name_Width = 100;
            this.mC_Ctrl_List37.ShowData = false;
            this.mC_Ctrl_List37.Simple = false;
            this.mC_Ctrl_List37.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List37.SmartEnable = false;
            this.mC_Ctrl_List37.SmartReadOnly = false;
            this.mC_Ctrl_List37.TabIndex = 0;
            this.mC_Ctrl_List37.TextCustom = "";
            this.mC_Ctrl_List37.Unit_Position = 291;
            this.mC_Ctrl_List37.Unit_Visible = false;
            this.mC_Ctrl_List37.Unit_Width = 108;
            this.mC_Ctrl_List37.Value = 0;
            this.mC_Ctrl_List37.Value_Changed = null;
            this.mC_Ctrl_List37.Value_Position = 105;
            this.mC_Ctrl_List37.Value_Width = 130;
            // 
            // ADCPinMap3ChGroupBox
            // 
            this.ADCPinMap3ChGroupBox.Controls.Add(this.mC_Ctrl_List3);
            this.ADCPinMap3ChGroupBox.Controls.Add(this.mC_Ctrl_List4);
            this.ADCPinMap3ChGroupBox.Controls.Add(this.mC_Ctrl_List5);
            this.ADCPinMap3ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.ADCPinMap3ChGroupBox.MC_BindingAuto = false;
            this.ADCPinMap3ChGroupBox.MC_BindingId = -1;
            this.ADCPinMap3ChGroupBox.MC_BindingName = "";
            this.ADCPinMap3ChGroupBox.MC_BindingObject = "";
            this.ADCPinMap3ChGroupBox.MC_Variable = null;
            this.ADCPinMap3ChGroupBox.Name = "ADCPinMap3ChGroupBox";
            this.ADCPinMap3ChGroupBox.Size = new System.Drawing.Size(370, 132);
            this.ADCPinMap3ChGroupBox.TabIndex = 1;
            this.ADCPinMap3ChGroupBox.TabStop = false;
            this.ADCPinMap3ChGroupBox.Text = "Pin map";
            // 
            // mC_Ctrl_List3
            // 
            this.mC_Ctrl_List3.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List3.Binding_Changed = null;
            this.mC_Ctrl_List3.DebugItem = false;
            this.mC_Ctrl_List3.Enable_Changed = null;
            this.mC_Ctrl_List3.EventAllowed = true;
            this.mC_Ctrl_List3.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List3.Location = new System.Drawing.Point(15, 19);
            this.mC_Ctrl_List3.MC_BindingId = -1;
            this.mC_Ctrl_List3.MC_BindingName = "AI - PCF - Sens - Pin - ADC Ch - phase U";
            this.mC_Ctrl_List3.MC_BindingObject = "";
            this.mC_Ctrl_List3.MC_Variable = null;
            this.mC_Ctrl_List3.MultiColumn = true;
            this.mC_Ctrl_List3.Name = "mC_Ctrl_List3";
            this.mC_Ctrl_List3.Name_Width = 100;
            this.mC_Ctrl_List3.ShowData = false;
            this.mC_Ctrl_List3.Simple = false;
            this.mC_Ctrl_List3.Size = new System.Drawing.Size(339, 22);
            this.mC_Ctrl_List3.SmartEnable = false;
            this.mC_Ctrl_List3.SmartReadOnly = false;
            this.mC_Ctrl_List3.TabIndex = 0;
            this.mC_Ctrl_List3.TextCustom = "";
            this.mC_Ctrl_List3.Unit_Position = 315;
            this.mC_Ctrl_List3.Unit_Visible = false;
            this.mC_Ctrl_List3.Unit_Width = 108;
            this.mC_Ctrl_List3.Value = 0;
            this.mC_Ctrl_List3.Value_Changed = null;
            this.mC_Ctrl_List3.Value_Position = 105;
            this.mC_Ctrl_List3.Value_Width = 200;
            // 
            // mC_Ctrl_List4
            // 
            this.mC_Ctrl_List4.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List4.Binding_Changed = null;
            this.mC_Ctrl_List4.DebugItem = false;
            this.mC_Ctrl_List4.Enable_Changed = null;
            this.mC_Ctrl_List4.EventAllowed = true;
            this.mC_Ctrl_List4.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List4.Location = new System.Drawing.Point(15, 47);
            this.mC_Ctrl_List4.MC_BindingId = -1;
            this.mC_Ctrl_List4.MC_BindingName = "AI - PCF - Sens - Pin - ADC Ch - phase V";
            this.mC_Ctrl_List4.MC_BindingObject = "";
            this.mC_Ctrl_List4.MC_Variable = null;
            this.mC_Ctrl_List4.MultiColumn = true;
            this.mC_Ctrl_List4.Name = "mC_Ctrl_List4";
            this.mC_Ctrl_List4.Name_Width = 100;
            this.mC_Ctrl_List4.ShowData = false;
            this.mC_Ctrl_List4.Simple = false;
            this.mC_Ctrl_List4.Size = new System.Drawing.Size(339, 22);
            this.mC_Ctrl_List4.SmartEnable = false;
            this.mC_Ctrl_List4.SmartReadOnly = false;
            this.mC_Ctrl_List4.TabIndex = 1;
            this.mC_Ctrl_List4.TextCustom = "";
            this.mC_Ctrl_List4.Unit_Position = 315;
            this.mC_Ctrl_List4.Unit_Visible = false;
            this.mC_Ctrl_List4.Unit_Width = 108;
            this.mC_Ctrl_List4.Value = 0;
            this.mC_Ctrl_List4.Value_Changed = null;
            this.mC_Ctrl_List4.Value_Position = 105;
            this.mC_Ctrl_List4.Value_Width = 200;
            // 
            // mC_Ctrl_List5
            // 
            this.mC_Ctrl_List5.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List5.Binding_Changed = null;
            this.mC_Ctrl_List5.DebugItem = false;
            this.mC_Ctrl_List5.Enable_Changed = null;
            this.mC_Ctrl_List5.EventAllowed = true;
            this.mC_Ctrl_List5.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List5.Location = new System.Drawing.Point(15, 75);
            this.mC_Ctrl_List5.MC_BindingId = -1;
            this.mC_Ctrl_List5.MC_BindingName = "AI - PCF - Sens - Pin - ADC Ch - phase W";
            this.mC_Ctrl_List5.MC_BindingObject = "";
            this.mC_Ctrl_List5.MC_Variable = null;
            this.mC_Ctrl_List5.MultiColumn = true;
            this.mC_Ctrl_List5.Name = "mC_Ctrl_List5";
            this.mC_Ctrl_List5.Name_Width = 100;
            this.mC_Ctrl_List5.ShowData = false;
            this.mC_Ctrl_List5.Simple = false;
            this.mC_Ctrl_List5.Size = new System.Drawing.Size(339, 22);
            this.mC_Ctrl_List5.SmartEnable = false;
            this.mC_Ctrl_List5.SmartReadOnly = false;
            this.mC_Ctrl_List5.TabIndex = 2;
            this.mC_Ctrl_List5.TextCustom = "";
            this.mC_Ctrl_List5.Unit_Position = 315;
            this.mC_Ctrl_List5.Unit_Visible = false;
            this.mC_Ctrl_List5.Unit_Width = 108;
            this.mC_Ctrl_List5.Value = 0;
            this.mC_Ctrl_List5.Value_Changed = null;
            this.mC_Ctrl_List5.Value_Position = 105;
            this.mC_Ctrl_List5.Value_Width = 200;
            // 
            // ADCSettingGroupBox
            // 
            this.ADCSettingGroupBox.Controls.Add(this.mC_Ctrl_Int4);
            this.ADCSettingGroupBox.Controls.Add(this.mCtrl_List1);
            this.ADCSettingGroupBox.Controls.Add(this.mC_Ctrl_List2);
            this.ADCSettingGroupBox.Controls.Add(this.mC_Ctrl_Int1);
            this.ADCSettingGroupBox.Location = new System.Drawing.Point(15, 15);
            this.ADCSettingGroupBox.MC_BindingAuto = false;
            this.ADCSettingGroupBox.MC_BindingId = -1;
            this.ADCSettingGroupBox.MC_BindingName = "";
            this.ADCSettingGroupBox.MC_BindingObject = "";
            this.ADCSettingGroupBox.MC_Variable = null;
            this.ADCSettingGroupBox.Name = "ADCSettingGroupBox";
            this.ADCSettingGroupBox.Size = new System.Drawing.Size(277, 132);
            this.ADCSettingGroupBox.TabIndex = 0;
            this.ADCSettingGroupBox.TabStop = false;
            this.ADCSettingGroupBox.Text = "Setting";
            // 
            // mC_Ctrl_Int4
            // 
            this.mC_Ctrl_Int4.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int4.Binding_Changed = null;
            this.mC_Ctrl_Int4.DebugItem = false;
            this.mC_Ctrl_Int4.Enable_Changed = null;
            this.mC_Ctrl_Int4.EventAllowed = true;
            this.mC_Ctrl_Int4.Location = new System.Drawing.Point(10, 37);
            this.mC_Ctrl_Int4.MC_BindingId = -1;
            this.mC_Ctrl_Int4.MC_BindingName = "AI - PCF - Sens - Setting - Sampling Time Converted";
            this.mC_Ctrl_Int4.MC_BindingObject = "";
            this.mC_Ctrl_Int4.MC_Variable = null;
            this.mC_Ctrl_Int4.Name = "mC_Ctrl_Int4";
            this.mC_Ctrl_Int4.Name_Width = 130;
            this.mC_Ctrl_Int4.ShowData = true;
            this.mC_Ctrl_Int4.Simple = false;
            this.mC_Ctrl_Int4.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Int4.SmartEnable = false;
            this.mC_Ctrl_Int4.SmartReadOnly = false;
            this.mC_Ctrl_Int4.TabIndex = 1;
            this.mC_Ctrl_Int4.TextCustom = "Sampling Time";
            this.mC_Ctrl_Int4.Unit_Position = 200;
            this.mC_Ctrl_Int4.Unit_Visible = false;
            this.mC_Ctrl_Int4.Unit_Width = 80;
            this.mC_Ctrl_Int4.Value = 0;
            this.mC_Ctrl_Int4.Value_Changed = null;
            this.mC_Ctrl_Int4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Simple;
            this.mC_Ctrl_Int4.Value_Position = 135;
            this.mC_Ctrl_Int4.Value_Width = 60;
            // 
            // mCtrl_List1
            // 
            this.mCtrl_List1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_List1.Binding_Changed = null;
            this.mCtrl_List1.DebugItem = false;
            this.mCtrl_List1.Enable_Changed = null;
            this.mCtrl_List1.EventAllowed = true;
            this.mCtrl_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_List1.Location = new System.Drawing.Point(10, 12);
            this.mCtrl_List1.MC_BindingId = -1;
            this.mCtrl_List1.MC_BindingName = "AI - PCF - Sens - Setting - Sampling Time";
            this.mCtrl_List1.MC_BindingObject = "";
            this.mCtrl_List1.MC_Variable = null;
            this.mCtrl_List1.MultiColumn = false;
            this.mCtrl_List1.Name = "mCtrl_List1";
            this.mCtrl_List1.Name_Width = 130;
            this.mCtrl_List1.ShowData = false;
            this.mCtrl_List1.Simple = false;
            this.mCtrl_List1.Size = new System.Drawing.Size(261, 22);
            this.mCtrl_List1.SmartEnable = false;
            this.mCtrl_List1.SmartReadOnly = false;
            this.mCtrl_List1.TabIndex = 0;
            this.mCtrl_List1.TextCustom = "";
            this.mCtrl_List1.Unit_Position = 200;
            this.mCtrl_List1.Unit_Visible = false;
            this.mCtrl_List1.Unit_Width = 108;
            this.mCtrl_List1.Value = 0;
            this.mCtrl_List1.Value_Changed = null;
            this.mCtrl_List1.Value_Position = 135;
            this.mCtrl_List1.Value_Width = 60;
            // 
            // mC_Ctrl_List2
            // 
            this.mC_Ctrl_List2.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List2.Binding_Changed = null;
            this.mC_Ctrl_List2.DebugItem = false;
            this.mC_Ctrl_List2.Enable_Changed = null;
            this.mC_Ctrl_List2.EventAllowed = true;
            this.mC_Ctrl_List2.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List2.Location = new System.Drawing.Point(10, 87);
            this.mC_Ctrl_List2.MC_BindingId = -1;
            this.mC_Ctrl_List2.MC_BindingName = "AI - PCF - Sens - Setting - ADC Peripheral selection";
            this.mC_Ctrl_List2.MC_BindingObject = "";
            this.mC_Ctrl_List2.MC_Variable = null;
            this.mC_Ctrl_List2.MultiColumn = false;
            this.mC_Ctrl_List2.Name = "mC_Ctrl_List2";
            this.mC_Ctrl_List2.Name_Width = 130;
            this.mC_Ctrl_List2.ShowData = false;
            this.mC_Ctrl_List2.Simple = false;
            this.mC_Ctrl_List2.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_List2.SmartEnable = false;
            this.mC_Ctrl_List2.SmartReadOnly = false;
            this.mC_Ctrl_List2.TabIndex = 3;
            this.mC_Ctrl_List2.TextCustom = "";
            this.mC_Ctrl_List2.Unit_Position = 290;
            this.mC_Ctrl_List2.Unit_Visible = false;
            this.mC_Ctrl_List2.Unit_Width = 108;
            this.mC_Ctrl_List2.Value = 0;
            this.mC_Ctrl_List2.Value_Changed = null;
            this.mC_Ctrl_List2.Value_Position = 135;
            this.mC_Ctrl_List2.Value_Width = 120;
            // 
            // mC_Ctrl_Int1
            // 
            this.mC_Ctrl_Int1.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int1.Binding_Changed = null;
            this.mC_Ctrl_Int1.DebugItem = false;
            this.mC_Ctrl_Int1.Enable_Changed = null;
            this.mC_Ctrl_Int1.EventAllowed = true;
            this.mC_Ctrl_Int1.Location = new System.Drawing.Point(10, 62);
            this.mC_Ctrl_Int1.MC_BindingId = -1;
            this.mC_Ctrl_Int1.MC_BindingName = "AI - PCF - Sens - Setting - MMI";
            this.mC_Ctrl_Int1.MC_BindingObject = "";
            this.mC_Ctrl_Int1.MC_Variable = null;
            this.mC_Ctrl_Int1.Name = "mC_Ctrl_Int1";
            this.mC_Ctrl_Int1.Name_Width = 130;
            this.mC_Ctrl_Int1.ShowData = true;
            this.mC_Ctrl_Int1.Simple = false;
            this.mC_Ctrl_Int1.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Int1.SmartEnable = false;
            this.mC_Ctrl_Int1.SmartReadOnly = false;
            this.mC_Ctrl_Int1.TabIndex = 2;
            this.mC_Ctrl_Int1.TextCustom = "";
            this.mC_Ctrl_Int1.Unit_Position = 200;
            this.mC_Ctrl_Int1.Unit_Visible = false;
            this.mC_Ctrl_Int1.Unit_Width = 80;
            this.mC_Ctrl_Int1.Value = 0;
            this.mC_Ctrl_Int1.Value_Changed = null;
            this.mC_Ctrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Simple;
            this.mC_Ctrl_Int1.Value_Position = 135;
            this.mC_Ctrl_Int1.Value_Width = 60;
            // 
            // OpampGroupBox
            // 
            this.OpampGroupBox.Controls.Add(this.OpampPinMap1ChGroupBox);
            this.OpampGroupBox.Controls.Add(this.OpampSettingGroupBox);
            this.OpampGroupBox.Controls.Add(this.OpampPinMap3ChGroupBox);
            this.OpampGroupBox.Location = new System.Drawing.Point(6, 240);
            this.OpampGroupBox.MC_BindingAuto = false;
            this.OpampGroupBox.MC_BindingId = -1;
            this.OpampGroupBox.MC_BindingName = "";
            this.OpampGroupBox.MC_BindingObject = "";
            this.OpampGroupBox.MC_Variable = null;
            this.OpampGroupBox.Name = "OpampGroupBox";
            this.OpampGroupBox.Size = new System.Drawing.Size(780, 213);
            this.OpampGroupBox.TabIndex = 3;
            this.OpampGroupBox.TabStop = false;
            this.OpampGroupBox.Text = "Sensing OPAMP";
            // 
            // OpampPinMap1ChGroupBox
            // 
            this.OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List17);
            this.OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List16);
            this.OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List1);
            this.OpampPinMap1ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.OpampPinMap1ChGroupBox.MC_BindingAuto = true;
            this.OpampPinMap1ChGroupBox.MC_BindingId = -1;
            this.OpampPinMap1ChGroupBox.MC_BindingName = "";
            this.OpampPinMap1ChGroupBox.MC_BindingObject = "";
            this.OpampPinMap1ChGroupBox.MC_Variable = null;
            this.OpampPinMap1ChGroupBox.Name = "OpampPinMap1ChGroupBox";
            this.OpampPinMap1ChGroupBox.Size = new System.Drawing.Size(263, 140);
            this.OpampPinMap1ChGroupBox.TabIndex = 2;
            this.OpampPinMap1ChGroupBox.TabStop = false;
            this.OpampPinMap1ChGroupBox.Text = "Pin map";
            // 
            // mC_Ctrl_List17
            // 
            this.mC_Ctrl_List17.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List17.Binding_Changed = null;
            this.mC_Ctrl_List17.DebugItem = false;
            this.mC_Ctrl_List17.Enable_Changed = null;
            this.mC_Ctrl_List17.EventAllowed = true;
            this.mC_Ctrl_List17.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List17.Location = new System.Drawing.Point(15, 75);
            this.mC_Ctrl_List17.MC_BindingId = -1;
            this.mC_Ctrl_List17.MC_BindingName = "AI - PCF - Sens - OPAMP - Pin - single - Output";
            this.mC_Ctrl_List17.MC_BindingObject = "";
            this.mC_Ctrl_List17.MC_Variable = null;
            this.mC_Ctrl_List17.MultiColumn = false;
            this.mC_Ctrl_List17.Name = "mC_Ctrl_List17";
            this.mC_Ctrl_List17.Name_Width = 120;
            this.mC_Ctrl_List17.ShowData = false;
            this.mC_Ctrl_List17.Simple = false;
            this.mC_Ctrl_List17.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List17.SmartEnable = false;
            this.mC_Ctrl_List17.SmartReadOnly = false;
            this.mC_Ctrl_List17.TabIndex = 2;
            this.mC_Ctrl_List17.TextCustom = "";
            this.mC_Ctrl_List17.Unit_Position = 291;
            this.mC_Ctrl_List17.Unit_Visible = false;
            this.mC_Ctrl_List17.Unit_Width = 108;
            this.mC_Ctrl_List17.Value = 0;
            this.mC_Ctrl_List17.Value_Changed = null;
            this.mC_Ctrl_List17.Value_Position = 120;
            this.mC_Ctrl_List17.Value_Width = 45;
            // 
            // mC_Ctrl_List16
            // 
            this.mC_Ctrl_List16.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List16.Binding_Changed = null;
            this.mC_Ctrl_List16.DebugItem = false;
            this.mC_Ctrl_List16.Enable_Changed = null;
            this.mC_Ctrl_List16.EventAllowed = true;
            this.mC_Ctrl_List16.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List16.Location = new System.Drawing.Point(15, 47);
            this.mC_Ctrl_List16.MC_BindingId = -1;
            this.mC_Ctrl_List16.MC_BindingName = "AI - PCF - Sens - OPAMP - Pin - single - Inverting";
            this.mC_Ctrl_List16.MC_BindingObject = "";
            this.mC_Ctrl_List16.MC_Variable = null;
            this.mC_Ctrl_List16.MultiColumn = false;
            this.mC_Ctrl_List16.Name = "mC_Ctrl_List16";
            this.mC_Ctrl_List16.Name_Width = 120;
            this.mC_Ctrl_List16.ShowData = false;
            this.mC_Ctrl_List16.Simple = false;
            this.mC_Ctrl_List16.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List16.SmartEnable = false;
            this.mC_Ctrl_List16.SmartReadOnly = false;
            this.mC_Ctrl_List16.TabIndex = 1;
            this.mC_Ctrl_List16.TextCustom = "";
            this.mC_Ctrl_List16.Unit_Position = 291;
            this.mC_Ctrl_List16.Unit_Visible = false;
            this.mC_Ctrl_List16.Unit_Width = 108;
            this.mC_Ctrl_List16.Value = 0;
            this.mC_Ctrl_List16.Value_Changed = null;
            this.mC_Ctrl_List16.Value_Position = 120;
            this.mC_Ctrl_List16.Value_Width = 45;
            // 
            // mC_Ctrl_List1
            // 
            this.mC_Ctrl_List1.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List1.Binding_Changed = null;
            this.mC_Ctrl_List1.DebugItem = false;
            this.mC_Ctrl_List1.Enable_Changed = null;
            this.mC_Ctrl_List1.EventAllowed = true;
            this.mC_Ctrl_List1.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List1.Location = new System.Drawing.Point(15, 19);
            this.mC_Ctrl_List1.MC_BindingId = -1;
            this.mC_Ctrl_List1.MC_BindingName = "AI - PCF - Sens - OPAMP - Pin - single - No inverting";
            this.mC_Ctrl_List1.MC_BindingObject = "";
            this.mC_Ctrl_List1.MC_Variable = null;
            this.mC_Ctrl_List1.MultiColumn = false;
            this.mC_Ctrl_List1.Name = "mC_Ctrl_List1";
            this.mC_Ctrl_List1.Name_Width = 120;
            this.mC_Ctrl_List1.ShowData = false;
            this.mC_Ctrl_List1.Simple = false;
            this.mC_Ctrl_List1.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List1.SmartEnable = false;
            this.mC_Ctrl_List1.SmartReadOnly = false;
            this.mC_Ctrl_List1.TabIndex = 0;
            this.mC_Ctrl_List1.TextCustom = "";
            this.mC_Ctrl_List1.Unit_Position = 291;
            this.mC_Ctrl_List1.Unit_Visible = false;
            this.mC_Ctrl_List1.Unit_Width = 108;
            this.mC_Ctrl_List1.Value = 0;
            this.mC_Ctrl_List1.Value_Changed = null;
            this.mC_Ctrl_List1.Value_Position = 120;
            this.mC_Ctrl_List1.Value_Width = 45;
            // 
            // OpampSettingGroupBox
            // 
            this.OpampSettingGroupBox.Controls.Add(this.btnAmplifyingNetworkGainCalculate);
            this.OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List6);
            this.OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Double6);
            this.OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Double1);
            this.OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Bool2);
            this.OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Int5);
            this.OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List39);
            this.OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List40);
            this.OpampSettingGroupBox.Location = new System.Drawing.Point(15, 15);
            this.OpampSettingGroupBox.MC_BindingAuto = true;
            this.OpampSettingGroupBox.MC_BindingId = -1;
            this.OpampSettingGroupBox.MC_BindingName = "";
            this.OpampSettingGroupBox.MC_BindingObject = "";
            this.OpampSettingGroupBox.MC_Variable = null;
            this.OpampSettingGroupBox.Name = "OpampSettingGroupBox";
            this.OpampSettingGroupBox.Size = new System.Drawing.Size(277, 191);
            this.OpampSettingGroupBox.TabIndex = 0;
            this.OpampSettingGroupBox.TabStop = false;
            this.OpampSettingGroupBox.Text = "Setting";
            // 
            // btnAmplifyingNetworkGainCalculate
            // 
            this.btnAmplifyingNetworkGainCalculate.Location = new System.Drawing.Point(208, 87);
            this.btnAmplifyingNetworkGainCalculate.Name = "btnAmplifyingNetworkGainCalculate";
            this.btnAmplifyingNetworkGainCalculate.Size = new System.Drawing.Size(64, 23);
            this.btnAmplifyingNetworkGainCalculate.TabIndex = 4;
            this.btnAmplifyingNetworkGainCalculate.Text = "Calculate";
            this.btnAmplifyingNetworkGainCalculate.UseVisualStyleBackColor = true;
            this.btnAmplifyingNetworkGainCalculate.Click += new System.EventHandler(this.btnAmplifyingNetworkGainCalculate_Click);
            // 
            // mC_Ctrl_List6
            // 
            this.mC_Ctrl_List6.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List6.Binding_Changed = null;
            this.mC_Ctrl_List6.DebugItem = false;
            this.mC_Ctrl_List6.Enable_Changed = null;
            this.mC_Ctrl_List6.EventAllowed = true;
            this.mC_Ctrl_List6.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List6.Location = new System.Drawing.Point(10, 12);
            this.mC_Ctrl_List6.MC_BindingId = -1;
            this.mC_Ctrl_List6.MC_BindingName = "AI - PCF - Sens - OPAMP - Setting - Selection";
            this.mC_Ctrl_List6.MC_BindingObject = "";
            this.mC_Ctrl_List6.MC_Variable = null;
            this.mC_Ctrl_List6.MultiColumn = false;
            this.mC_Ctrl_List6.Name = "mC_Ctrl_List6";
            this.mC_Ctrl_List6.Name_Width = 130;
            this.mC_Ctrl_List6.ShowData = false;
            this.mC_Ctrl_List6.Simple = false;
            this.mC_Ctrl_List6.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List6.SmartEnable = false;
            this.mC_Ctrl_List6.SmartReadOnly = false;
            this.mC_Ctrl_List6.TabIndex = 0;
            this.mC_Ctrl_List6.TextCustom = "";
            this.mC_Ctrl_List6.Unit_Position = 291;
            this.mC_Ctrl_List6.Unit_Visible = false;
            this.mC_Ctrl_List6.Unit_Width = 108;
            this.mC_Ctrl_List6.Value = 0;
            this.mC_Ctrl_List6.Value_Changed = null;
            this.mC_Ctrl_List6.Value_Position = 135;
            this.mC_Ctrl_List6.Value_Width = 120;
            // 
            // mC_Ctrl_Double6
            // 
            this.mC_Ctrl_Double6.Binding_Changed = null;
            this.mC_Ctrl_Double6.DebugItem = false;
            this.mC_Ctrl_Double6.Enable_Changed = null;
            this.mC_Ctrl_Double6.EventAllowed = true;
            this.mC_Ctrl_Double6.Location = new System.Drawing.Point(10, 112);
            this.mC_Ctrl_Double6.MC_BindingId = -1;
            this.mC_Ctrl_Double6.MC_BindingName = "AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol";
            this.mC_Ctrl_Double6.MC_BindingObject = "";
            this.mC_Ctrl_Double6.MC_Variable = null;
            this.mC_Ctrl_Double6.Name = "mC_Ctrl_Double6";
            this.mC_Ctrl_Double6.Name_Width = 130;
            this.mC_Ctrl_Double6.ShowData = false;
            this.mC_Ctrl_Double6.Simple = false;
            this.mC_Ctrl_Double6.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Double6.SmartEnable = false;
            this.mC_Ctrl_Double6.SmartReadOnly = false;
            this.mC_Ctrl_Double6.TabIndex = 5;
            this.mC_Ctrl_Double6.TextCustom = "";
            this.mC_Ctrl_Double6.Unit_Position = 200;
            this.mC_Ctrl_Double6.Unit_Visible = false;
            this.mC_Ctrl_Double6.Unit_Width = 80;
            this.mC_Ctrl_Double6.Value = 0;
            this.mC_Ctrl_Double6.Value_Changed = null;
            this.mC_Ctrl_Double6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Simple;
            this.mC_Ctrl_Double6.Value_Position = 135;
            this.mC_Ctrl_Double6.Value_Width = 60;
            // 
            // mC_Ctrl_Double1
            // 
            this.mC_Ctrl_Double1.Binding_Changed = null;
            this.mC_Ctrl_Double1.DebugItem = false;
            this.mC_Ctrl_Double1.Enable_Changed = null;
            this.mC_Ctrl_Double1.EventAllowed = true;
            this.mC_Ctrl_Double1.Location = new System.Drawing.Point(10, 87);
            this.mC_Ctrl_Double1.MC_BindingId = -1;
            this.mC_Ctrl_Double1.MC_BindingName = "AI - PCF - Sens - OPAMP - Setting - Overall network gain";
            this.mC_Ctrl_Double1.MC_BindingObject = "";
            this.mC_Ctrl_Double1.MC_Variable = null;
            this.mC_Ctrl_Double1.Name = "mC_Ctrl_Double1";
            this.mC_Ctrl_Double1.Name_Width = 130;
            this.mC_Ctrl_Double1.ShowData = false;
            this.mC_Ctrl_Double1.Simple = false;
            this.mC_Ctrl_Double1.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Double1.SmartEnable = false;
            this.mC_Ctrl_Double1.SmartReadOnly = false;
            this.mC_Ctrl_Double1.TabIndex = 3;
            this.mC_Ctrl_Double1.TextCustom = "";
            this.mC_Ctrl_Double1.Unit_Position = 200;
            this.mC_Ctrl_Double1.Unit_Visible = false;
            this.mC_Ctrl_Double1.Unit_Width = 80;
            this.mC_Ctrl_Double1.Value = 0;
            this.mC_Ctrl_Double1.Value_Changed = null;
            this.mC_Ctrl_Double1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Simple;
            this.mC_Ctrl_Double1.Value_Position = 135;
            this.mC_Ctrl_Double1.Value_Width = 60;
            // 
            // mC_Ctrl_Bool2
            // 
            this.mC_Ctrl_Bool2.Binding_Changed = null;
            this.mC_Ctrl_Bool2.DebugItem = false;
            this.mC_Ctrl_Bool2.Enable_Changed = null;
            this.mC_Ctrl_Bool2.EventAllowed = true;
            this.mC_Ctrl_Bool2.Location = new System.Drawing.Point(10, 162);
            this.mC_Ctrl_Bool2.MC_BindingId = -1;
            this.mC_Ctrl_Bool2.MC_BindingName = "AI - PCF - Sens - OPAMP - Setting - Feedback net filtering";
            this.mC_Ctrl_Bool2.MC_BindingObject = "";
            this.mC_Ctrl_Bool2.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool2.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool2.MC_Bool_Right = false;
            this.mC_Ctrl_Bool2.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool2.MC_Variable = null;
            this.mC_Ctrl_Bool2.Name = "mC_Ctrl_Bool2";
            this.mC_Ctrl_Bool2.ShowData = false;
            this.mC_Ctrl_Bool2.Simple = false;
            this.mC_Ctrl_Bool2.Size = new System.Drawing.Size(248, 22);
            this.mC_Ctrl_Bool2.SmartEnable = false;
            this.mC_Ctrl_Bool2.SmartReadOnly = false;
            this.mC_Ctrl_Bool2.TabIndex = 7;
            this.mC_Ctrl_Bool2.TextCustom = "";
            this.mC_Ctrl_Bool2.Value = false;
            this.mC_Ctrl_Bool2.Value_Changed = null;
            // 
            // mC_Ctrl_Int5
            // 
            this.mC_Ctrl_Int5.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int5.Binding_Changed = null;
            this.mC_Ctrl_Int5.DebugItem = false;
            this.mC_Ctrl_Int5.Enable_Changed = null;
            this.mC_Ctrl_Int5.EventAllowed = true;
            this.mC_Ctrl_Int5.Location = new System.Drawing.Point(10, 137);
            this.mC_Ctrl_Int5.MC_BindingId = -1;
            this.mC_Ctrl_Int5.MC_BindingName = "AI - PCF - Sens - OPAMP - Setting - Trise";
            this.mC_Ctrl_Int5.MC_BindingObject = "";
            this.mC_Ctrl_Int5.MC_Variable = null;
            this.mC_Ctrl_Int5.Name = "mC_Ctrl_Int5";
            this.mC_Ctrl_Int5.Name_Width = 130;
            this.mC_Ctrl_Int5.ShowData = true;
            this.mC_Ctrl_Int5.Simple = false;
            this.mC_Ctrl_Int5.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Int5.SmartEnable = false;
            this.mC_Ctrl_Int5.SmartReadOnly = false;
            this.mC_Ctrl_Int5.TabIndex = 6;
            this.mC_Ctrl_Int5.TextCustom = "";
            this.mC_Ctrl_Int5.Unit_Position = 200;
            this.mC_Ctrl_Int5.Unit_Visible = false;
            this.mC_Ctrl_Int5.Unit_Width = 80;
            this.mC_Ctrl_Int5.Value = 0;
            this.mC_Ctrl_Int5.Value_Changed = null;
            this.mC_Ctrl_Int5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int5.Value_Position = 135;
            this.mC_Ctrl_Int5.Value_Width = 60;
            // 
            // mC_Ctrl_List39
            // 
            this.mC_Ctrl_List39.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List39.Binding_Changed = null;
            this.mC_Ctrl_List39.DebugItem = false;
            this.mC_Ctrl_List39.Enable_Changed = null;
            this.mC_Ctrl_List39.EventAllowed = true;
            this.mC_Ctrl_List39.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List39.Location = new System.Drawing.Point(10, 62);
            this.mC_Ctrl_List39.MC_BindingId = -1;
            this.mC_Ctrl_List39.MC_BindingName = "AI - PCF - Sens - OPAMP - Setting - Internal gain factor";
            this.mC_Ctrl_List39.MC_BindingObject = "";
            this.mC_Ctrl_List39.MC_Variable = null;
            this.mC_Ctrl_List39.MultiColumn = false;
            this.mC_Ctrl_List39.Name = "mC_Ctrl_List39";
            this.mC_Ctrl_List39.Name_Width = 130;
            this.mC_Ctrl_List39.ShowData = false;
            this.mC_Ctrl_List39.Simple = false;
            this.mC_Ctrl_List39.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_List39.SmartEnable = false;
            this.mC_Ctrl_List39.SmartReadOnly = false;
            this.mC_Ctrl_List39.TabIndex = 2;
            this.mC_Ctrl_List39.TextCustom = "Int gain type";
            this.mC_Ctrl_List39.Unit_Position = 200;
            this.mC_Ctrl_List39.Unit_Visible = false;
            this.mC_Ctrl_List39.Unit_Width = 108;
            this.mC_Ctrl_List39.Value = 0;
            this.mC_Ctrl_List39.Value_Changed = null;
            this.mC_Ctrl_List39.Value_Position = 135;
            this.mC_Ctrl_List39.Value_Width = 80;
            // 
            // mC_Ctrl_List40
            // 
            this.mC_Ctrl_List40.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List40.Binding_Changed = null;
            this.mC_Ctrl_List40.DebugItem = false;
            this.mC_Ctrl_List40.Enable_Changed = null;
            this.mC_Ctrl_List40.EventAllowed = true;
            this.mC_Ctrl_List40.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List40.Location = new System.Drawing.Point(10, 37);
            this.mC_Ctrl_List40.MC_BindingId = -1;
            this.mC_Ctrl_List40.MC_BindingName = "AI - PCF - Sens - OPAMP - Setting - Type Gain";
            this.mC_Ctrl_List40.MC_BindingObject = "";
            this.mC_Ctrl_List40.MC_Variable = null;
            this.mC_Ctrl_List40.MultiColumn = false;
            this.mC_Ctrl_List40.Name = "mC_Ctrl_List40";
            this.mC_Ctrl_List40.Name_Width = 130;
            this.mC_Ctrl_List40.ShowData = false;
            this.mC_Ctrl_List40.Simple = false;
            this.mC_Ctrl_List40.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_List40.SmartEnable = false;
            this.mC_Ctrl_List40.SmartReadOnly = false;
            this.mC_Ctrl_List40.TabIndex = 1;
            this.mC_Ctrl_List40.TextCustom = "";
            this.mC_Ctrl_List40.Unit_Position = 200;
            this.mC_Ctrl_List40.Unit_Visible = false;
            this.mC_Ctrl_List40.Unit_Width = 108;
            this.mC_Ctrl_List40.Value = 0;
            this.mC_Ctrl_List40.Value_Changed = null;
            this.mC_Ctrl_List40.Value_Position = 135;
            this.mC_Ctrl_List40.Value_Width = 80;
            // 
            // OpampPinMap3ChGroupBox
            // 
            this.OpampPinMap3ChGroupBox.Controls.Add(this.OpampNotInvertingGroupBox);
            this.OpampPinMap3ChGroupBox.Controls.Add(this.OpampOutputGroupBox);
            this.OpampPinMap3ChGroupBox.Controls.Add(this.OpampInvertingGroupBox);
            this.OpampPinMap3ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.OpampPinMap3ChGroupBox.MC_BindingAuto = true;
            this.OpampPinMap3ChGroupBox.MC_BindingId = -1;
            this.OpampPinMap3ChGroupBox.MC_BindingName = "";
            this.OpampPinMap3ChGroupBox.MC_BindingObject = "";
            this.OpampPinMap3ChGroupBox.MC_Variable = null;
            this.OpampPinMap3ChGroupBox.Name = "OpampPinMap3ChGroupBox";
            this.OpampPinMap3ChGroupBox.Size = new System.Drawing.Size(370, 140);
            this.OpampPinMap3ChGroupBox.TabIndex = 1;
            this.OpampPinMap3ChGroupBox.TabStop = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
