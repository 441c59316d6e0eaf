using System;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
  public partial class CS_DIO_Form : LORBEREX.Engine.UI.MC_ParametersForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tabMotors = new System.Windows.Forms.TabControl();
      this.tabPageM1 = new System.Windows.Forms.TabPage();
      this.chk_useSameSignalEnable_M1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
      this.mC_Ctrl_GroupBoxFirstLevel1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBoxFirstLevel();
      this.mC_Ctrl_GroupBox3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List61 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List62 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_GroupBox4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List65 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List66 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_GroupBox5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List67 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List68 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBoxFirstLevel();
      this.groupBox24 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List42 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List43 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox23 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List40 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List41 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List23 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List24 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBoxFirstLevel();
      this.groupBox21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List34 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List35 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List36 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List37 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List39 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List25 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List26 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List32 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List33 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox16 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mCtrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mCtrl_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.tabPageM2 = new System.Windows.Forms.TabPage();
      this.chk_useSameSignalEnable_M2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
      this.mC_Ctrl_GroupBoxFirstLevel2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBoxFirstLevel();
      this.mC_Ctrl_GroupBox6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List69 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List70 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_GroupBox7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List71 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List72 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_GroupBox8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List73 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List74 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List10 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List16 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List17 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox28 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBoxFirstLevel();
      this.groupBox29 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List52 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List53 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox30 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List54 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List55 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox31 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List56 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List57 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBoxFirstLevel();
      this.groupBox9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List27 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List38 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox25 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List44 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List45 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List46 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List47 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List31 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List30 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox17 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List28 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List29 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.groupBox35 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.groupBox36 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.mC_Ctrl_List63 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List64 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mCtrl_List12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mCtrl_List13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mCtrl_List11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.groupBox_BTN = new LORBEREX.Engine.UI.Controls.MC_Ctrl_GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.cmb_internalPullUp_Down = new System.Windows.Forms.ComboBox();
      this.mC_Ctrl_List75 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List76 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.mC_Ctrl_List77 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
      this.cmb_M1_EIT_Pin_CH3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.cmb_M2_EIT_Pin_CH3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
      this.tabMotors.SuspendLayout();
      this.tabPageM1.SuspendLayout();
      this.mC_Ctrl_GroupBoxFirstLevel1.SuspendLayout();
      this.mC_Ctrl_GroupBox3.SuspendLayout();
      this.mC_Ctrl_GroupBox4.SuspendLayout();
      this.mC_Ctrl_GroupBox5.SuspendLayout();
      this.groupBox14.SuspendLayout();
      this.groupBox24.SuspendLayout();
      this.groupBox23.SuspendLayout();
      this.groupBox15.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox21.SuspendLayout();
      this.groupBox22.SuspendLayout();
      this.groupBox19.SuspendLayout();
      this.groupBox20.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox16.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.tabPageM2.SuspendLayout();
      this.mC_Ctrl_GroupBoxFirstLevel2.SuspendLayout();
      this.mC_Ctrl_GroupBox6.SuspendLayout();
      this.mC_Ctrl_GroupBox7.SuspendLayout();
      this.mC_Ctrl_GroupBox8.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.groupBox28.SuspendLayout();
      this.groupBox29.SuspendLayout();
      this.groupBox30.SuspendLayout();
      this.groupBox31.SuspendLayout();
      this.groupBox8.SuspendLayout();
      this.groupBox9.SuspendLayout();
      this.groupBox11.SuspendLayout();
      this.groupBox12.SuspendLayout();
      this.groupBox25.SuspendLayout();
      this.groupBox18.SuspendLayout();
      this.groupBox17.SuspendLayout();
      this.groupBox35.SuspendLayout();
      this.groupBox36.SuspendLayout();
      this.groupBox_BTN.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnDone
      // 
      this.btnDone.Location = new System.Drawing.Point(803, 481);
      this.btnDone.TabIndex = 4;
      // 
      // tabMotors
      // 
      this.tabMotors.Controls.Add(this.tabPageM1);
      this.tabMotors.Controls.Add(this.tabPageM2);
      this.tabMotors.Location = new System.Drawing.Point(2, 2);
      this.tabMotors.Name = "tabMotors";
      this.tabMotors.SelectedIndex = 0;
      this.tabMotors.Size = new System.Drawing.Size(896, 314);
      this.tabMotors.TabIndex = 0;
      // 
      // tabPageM1
      // 
      this.tabPageM1.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageM1.Controls.Add(this.chk_useSameSignalEnable_M1);
      this.tabPageM1.Controls.Add(this.mC_Ctrl_GroupBoxFirstLevel1);
      this.tabPageM1.Controls.Add(this.groupBox14);
      this.tabPageM1.Controls.Add(this.groupBox2);
      this.tabPageM1.Controls.Add(this.groupBox1);
      this.tabPageM1.Location = new System.Drawing.Point(4, 22);
      this.tabPageM1.Name = "tabPageM1";
      this.tabPageM1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageM1.Size = new System.Drawing.Size(888, 288);
      this.tabPageM1.TabIndex = 0;
      this.tabPageM1.Text = "Motor 1";
      // 
      // chk_useSameSignalEnable_M1
      // 
      this.chk_useSameSignalEnable_M1.Binding_Changed = null;
      this.chk_useSameSignalEnable_M1.DebugItem = false;
      this.chk_useSameSignalEnable_M1.Enable_Changed = null;
      this.chk_useSameSignalEnable_M1.EventAllowed = true;
      this.chk_useSameSignalEnable_M1.Location = new System.Drawing.Point(251, 242);
      this.chk_useSameSignalEnable_M1.MC_BindingId = -1;
      this.chk_useSameSignalEnable_M1.MC_BindingName = "xAllDriver_signal_enable";
      this.chk_useSameSignalEnable_M1.MC_BindingObject = "PS1";
      this.chk_useSameSignalEnable_M1.MC_Bool_AutoSize = false;
      this.chk_useSameSignalEnable_M1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
      this.chk_useSameSignalEnable_M1.MC_Bool_Right = false;
      this.chk_useSameSignalEnable_M1.MC_Bool_Size = new System.Drawing.Size(340, 20);
      this.chk_useSameSignalEnable_M1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.chk_useSameSignalEnable_M1.MC_Variable = null;
      this.chk_useSameSignalEnable_M1.Name = "chk_useSameSignalEnable_M1";
      this.chk_useSameSignalEnable_M1.ShowData = false;
      this.chk_useSameSignalEnable_M1.Simple = false;
      this.chk_useSameSignalEnable_M1.Size = new System.Drawing.Size(119, 22);
      this.chk_useSameSignalEnable_M1.SmartEnable = false;
      this.chk_useSameSignalEnable_M1.SmartReadOnly = false;
      this.chk_useSameSignalEnable_M1.TabIndex = 4;
      this.chk_useSameSignalEnable_M1.TextCustom = "";
      this.chk_useSameSignalEnable_M1.Value = false;
      this.chk_useSameSignalEnable_M1.Value_Changed = null;
      // 
      // mC_Ctrl_GroupBoxFirstLevel1
      // 
      this.mC_Ctrl_GroupBoxFirstLevel1.Controls.Add(this.mC_Ctrl_GroupBox3);
      this.mC_Ctrl_GroupBoxFirstLevel1.Controls.Add(this.mC_Ctrl_GroupBox4);
      this.mC_Ctrl_GroupBoxFirstLevel1.Controls.Add(this.mC_Ctrl_GroupBox5);
      this.mC_Ctrl_GroupBoxFirstLevel1.Location = new System.Drawing.Point(247, 6);
      this.mC_Ctrl_GroupBoxFirstLevel1.Name = "mC_Ctrl_GroupBoxFirstLevel1";
      this.mC_Ctrl_GroupBoxFirstLevel1.Size = new System.Drawing.Size(127, 271);
      this.mC_Ctrl_GroupBoxFirstLevel1.TabIndex = 1;
      this.mC_Ctrl_GroupBoxFirstLevel1.TabStop = false;
      this.mC_Ctrl_GroupBoxFirstLevel1.Text = "Signal Enabler";
      // 
      // mC_Ctrl_GroupBox3
      // 
      this.mC_Ctrl_GroupBox3.Controls.Add(this.mC_Ctrl_List61);
      this.mC_Ctrl_GroupBox3.Controls.Add(this.mC_Ctrl_List62);
      this.mC_Ctrl_GroupBox3.Location = new System.Drawing.Point(6, 161);
      this.mC_Ctrl_GroupBox3.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox3.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox3.MC_BindingName = "M1 - DIO - MCT - Enb - CH3 - Port";
      this.mC_Ctrl_GroupBox3.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox3.MC_Variable = null;
      this.mC_Ctrl_GroupBox3.Name = "mC_Ctrl_GroupBox3";
      this.mC_Ctrl_GroupBox3.Size = new System.Drawing.Size(114, 69);
      this.mC_Ctrl_GroupBox3.TabIndex = 2;
      this.mC_Ctrl_GroupBox3.TabStop = false;
      this.mC_Ctrl_GroupBox3.Text = "CH3";
      // 
      // mC_Ctrl_List61
      // 
      this.mC_Ctrl_List61.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List61.Binding_Changed = null;
      this.mC_Ctrl_List61.DebugItem = false;
      this.mC_Ctrl_List61.Enable_Changed = null;
      this.mC_Ctrl_List61.EventAllowed = true;
      this.mC_Ctrl_List61.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List61.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List61.MC_BindingId = -1;
      this.mC_Ctrl_List61.MC_BindingName = "M1 - DIO - MCT - Enb - CH3 - Pin";
      this.mC_Ctrl_List61.MC_BindingObject = "";
      this.mC_Ctrl_List61.MC_Variable = null;
      this.mC_Ctrl_List61.MultiColumn = false;
      this.mC_Ctrl_List61.Name = "mC_Ctrl_List61";
      this.mC_Ctrl_List61.Name_Width = 35;
      this.mC_Ctrl_List61.ShowData = false;
      this.mC_Ctrl_List61.Simple = false;
      this.mC_Ctrl_List61.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List61.SmartEnable = false;
      this.mC_Ctrl_List61.SmartReadOnly = false;
      this.mC_Ctrl_List61.TabIndex = 1;
      this.mC_Ctrl_List61.TextCustom = "";
      this.mC_Ctrl_List61.Unit_Position = 291;
      this.mC_Ctrl_List61.Unit_Visible = false;
      this.mC_Ctrl_List61.Unit_Width = 50;
      this.mC_Ctrl_List61.Value = 0;
      this.mC_Ctrl_List61.Value_Changed = null;
      this.mC_Ctrl_List61.Value_Position = 35;
      this.mC_Ctrl_List61.Value_Width = 60;
      // 
      // mC_Ctrl_List62
      // 
      this.mC_Ctrl_List62.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List62.Binding_Changed = null;
      this.mC_Ctrl_List62.DebugItem = false;
      this.mC_Ctrl_List62.Enable_Changed = null;
      this.mC_Ctrl_List62.EventAllowed = true;
      this.mC_Ctrl_List62.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List62.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List62.MC_BindingId = -1;
      this.mC_Ctrl_List62.MC_BindingName = "M1 - DIO - MCT - Enb - CH3 - Port";
      this.mC_Ctrl_List62.MC_BindingObject = "";
      this.mC_Ctrl_List62.MC_Variable = null;
      this.mC_Ctrl_List62.MultiColumn = false;
      this.mC_Ctrl_List62.Name = "mC_Ctrl_List62";
      this.mC_Ctrl_List62.Name_Width = 35;
      this.mC_Ctrl_List62.ShowData = false;
      this.mC_Ctrl_List62.Simple = false;
      this.mC_Ctrl_List62.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List62.SmartEnable = false;
      this.mC_Ctrl_List62.SmartReadOnly = false;
      this.mC_Ctrl_List62.TabIndex = 0;
      this.mC_Ctrl_List62.TextCustom = "";
      this.mC_Ctrl_List62.Unit_Position = 291;
      this.mC_Ctrl_List62.Unit_Visible = false;
      this.mC_Ctrl_List62.Unit_Width = 50;
      this.mC_Ctrl_List62.Value = 0;
      this.mC_Ctrl_List62.Value_Changed = null;
      this.mC_Ctrl_List62.Value_Position = 35;
      this.mC_Ctrl_List62.Value_Width = 60;
      // 
      // mC_Ctrl_GroupBox4
      // 
      this.mC_Ctrl_GroupBox4.Controls.Add(this.mC_Ctrl_List65);
      this.mC_Ctrl_GroupBox4.Controls.Add(this.mC_Ctrl_List66);
      this.mC_Ctrl_GroupBox4.Location = new System.Drawing.Point(6, 88);
      this.mC_Ctrl_GroupBox4.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox4.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox4.MC_BindingName = "M1 - DIO - MCT - Enb - CH2 - Port";
      this.mC_Ctrl_GroupBox4.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox4.MC_Variable = null;
      this.mC_Ctrl_GroupBox4.Name = "mC_Ctrl_GroupBox4";
      this.mC_Ctrl_GroupBox4.Size = new System.Drawing.Size(114, 69);
      this.mC_Ctrl_GroupBox4.TabIndex = 1;
      this.mC_Ctrl_GroupBox4.TabStop = false;
      this.mC_Ctrl_GroupBox4.Text = "CH2";
      // 
      // mC_Ctrl_List65
      // 
      this.mC_Ctrl_List65.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List65.Binding_Changed = null;
      this.mC_Ctrl_List65.DebugItem = false;
      this.mC_Ctrl_List65.Enable_Changed = null;
      this.mC_Ctrl_List65.EventAllowed = true;
      this.mC_Ctrl_List65.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List65.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List65.MC_BindingId = -1;
      this.mC_Ctrl_List65.MC_BindingName = "M1 - DIO - MCT - Enb - CH2 - Pin";
      this.mC_Ctrl_List65.MC_BindingObject = "";
      this.mC_Ctrl_List65.MC_Variable = null;
      this.mC_Ctrl_List65.MultiColumn = false;
      this.mC_Ctrl_List65.Name = "mC_Ctrl_List65";
      this.mC_Ctrl_List65.Name_Width = 35;
      this.mC_Ctrl_List65.ShowData = false;
      this.mC_Ctrl_List65.Simple = false;
      this.mC_Ctrl_List65.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List65.SmartEnable = false;
      this.mC_Ctrl_List65.SmartReadOnly = false;
      this.mC_Ctrl_List65.TabIndex = 1;
      this.mC_Ctrl_List65.TextCustom = "";
      this.mC_Ctrl_List65.Unit_Position = 291;
      this.mC_Ctrl_List65.Unit_Visible = false;
      this.mC_Ctrl_List65.Unit_Width = 50;
      this.mC_Ctrl_List65.Value = 0;
      this.mC_Ctrl_List65.Value_Changed = null;
      this.mC_Ctrl_List65.Value_Position = 35;
      this.mC_Ctrl_List65.Value_Width = 60;
      // 
      // mC_Ctrl_List66
      // 
      this.mC_Ctrl_List66.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List66.Binding_Changed = null;
      this.mC_Ctrl_List66.DebugItem = false;
      this.mC_Ctrl_List66.Enable_Changed = null;
      this.mC_Ctrl_List66.EventAllowed = true;
      this.mC_Ctrl_List66.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List66.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List66.MC_BindingId = -1;
      this.mC_Ctrl_List66.MC_BindingName = "M1 - DIO - MCT - Enb - CH2 - Port";
      this.mC_Ctrl_List66.MC_BindingObject = "";
      this.mC_Ctrl_List66.MC_Variable = null;
      this.mC_Ctrl_List66.MultiColumn = false;
      this.mC_Ctrl_List66.Name = "mC_Ctrl_List66";
      this.mC_Ctrl_List66.Name_Width = 35;
      this.mC_Ctrl_List66.ShowData = false;
      this.mC_Ctrl_List66.Simple = false;
      this.mC_Ctrl_List66.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List66.SmartEnable = false;
      this.mC_Ctrl_List66.SmartReadOnly = false;
      this.mC_Ctrl_List66.TabIndex = 0;
      this.mC_Ctrl_List66.TextCustom = "";
      this.mC_Ctrl_List66.Unit_Position = 291;
      this.mC_Ctrl_List66.Unit_Visible = false;
      this.mC_Ctrl_List66.Unit_Width = 50;
      this.mC_Ctrl_List66.Value = 0;
      this.mC_Ctrl_List66.Value_Changed = null;
      this.mC_Ctrl_List66.Value_Position = 35;
      this.mC_Ctrl_List66.Value_Width = 60;
      // 
      // mC_Ctrl_GroupBox5
      // 
      this.mC_Ctrl_GroupBox5.Controls.Add(this.mC_Ctrl_List67);
      this.mC_Ctrl_GroupBox5.Controls.Add(this.mC_Ctrl_List68);
      this.mC_Ctrl_GroupBox5.Location = new System.Drawing.Point(6, 20);
      this.mC_Ctrl_GroupBox5.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox5.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox5.MC_BindingName = "M1 - DIO - MCT - Enb - CH1 - Port";
      this.mC_Ctrl_GroupBox5.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox5.MC_Variable = null;
      this.mC_Ctrl_GroupBox5.Name = "mC_Ctrl_GroupBox5";
      this.mC_Ctrl_GroupBox5.Size = new System.Drawing.Size(114, 69);
      this.mC_Ctrl_GroupBox5.TabIndex = 0;
      this.mC_Ctrl_GroupBox5.TabStop = false;
      this.mC_Ctrl_GroupBox5.Text = "CH1";
      // 
      // mC_Ctrl_List67
      // 
      this.mC_Ctrl_List67.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List67.Binding_Changed = null;
      this.mC_Ctrl_List67.DebugItem = false;
      this.mC_Ctrl_List67.Enable_Changed = null;
      this.mC_Ctrl_List67.EventAllowed = true;
      this.mC_Ctrl_List67.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List67.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List67.MC_BindingId = -1;
      this.mC_Ctrl_List67.MC_BindingName = "M1 - DIO - MCT - Enb - CH1 - Pin";
      this.mC_Ctrl_List67.MC_BindingObject = "";
      this.mC_Ctrl_List67.MC_Variable = null;
      this.mC_Ctrl_List67.MultiColumn = false;
      this.mC_Ctrl_List67.Name = "mC_Ctrl_List67";
      this.mC_Ctrl_List67.Name_Width = 35;
      this.mC_Ctrl_List67.ShowData = false;
      this.mC_Ctrl_List67.Simple = false;
      this.mC_Ctrl_List67.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List67.SmartEnable = false;
      this.mC_Ctrl_List67.SmartReadOnly = false;
      this.mC_Ctrl_List67.TabIndex = 1;
      this.mC_Ctrl_List67.TextCustom = "";
      this.mC_Ctrl_List67.Unit_Position = 291;
      this.mC_Ctrl_List67.Unit_Visible = false;
      this.mC_Ctrl_List67.Unit_Width = 50;
      this.mC_Ctrl_List67.Value = 0;
      this.mC_Ctrl_List67.Value_Changed = null;
      this.mC_Ctrl_List67.Value_Position = 35;
      this.mC_Ctrl_List67.Value_Width = 60;
      // 
      // mC_Ctrl_List68
      // 
      this.mC_Ctrl_List68.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List68.Binding_Changed = null;
      this.mC_Ctrl_List68.DebugItem = false;
      this.mC_Ctrl_List68.Enable_Changed = null;
      this.mC_Ctrl_List68.EventAllowed = true;
      this.mC_Ctrl_List68.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List68.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List68.MC_BindingId = -1;
      this.mC_Ctrl_List68.MC_BindingName = "M1 - DIO - MCT - Enb - CH1 - Port";
      this.mC_Ctrl_List68.MC_BindingObject = "";
      this.mC_Ctrl_List68.MC_Variable = null;
      this.mC_Ctrl_List68.MultiColumn = false;
      this.mC_Ctrl_List68.Name = "mC_Ctrl_List68";
      this.mC_Ctrl_List68.Name_Width = 35;
      this.mC_Ctrl_List68.ShowData = false;
      this.mC_Ctrl_List68.Simple = false;
      this.mC_Ctrl_List68.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List68.SmartEnable = false;
      this.mC_Ctrl_List68.SmartReadOnly = false;
      this.mC_Ctrl_List68.TabIndex = 0;
      this.mC_Ctrl_List68.TextCustom = "";
      this.mC_Ctrl_List68.Unit_Position = 291;
      this.mC_Ctrl_List68.Unit_Visible = false;
      this.mC_Ctrl_List68.Unit_Width = 50;
      this.mC_Ctrl_List68.Value = 0;
      this.mC_Ctrl_List68.Value_Changed = null;
      this.mC_Ctrl_List68.Value_Position = 35;
      this.mC_Ctrl_List68.Value_Width = 60;
      // 
      // groupBox14
      // 
      this.groupBox14.Controls.Add(this.groupBox24);
      this.groupBox14.Controls.Add(this.groupBox23);
      this.groupBox14.Controls.Add(this.groupBox15);
      this.groupBox14.Location = new System.Drawing.Point(755, 6);
      this.groupBox14.Name = "groupBox14";
      this.groupBox14.Size = new System.Drawing.Size(127, 271);
      this.groupBox14.TabIndex = 3;
      this.groupBox14.TabStop = false;
      this.groupBox14.Text = "Direct GPIO";
      // 
      // groupBox24
      // 
      this.groupBox24.Controls.Add(this.mC_Ctrl_List42);
      this.groupBox24.Controls.Add(this.mC_Ctrl_List43);
      this.groupBox24.Location = new System.Drawing.Point(6, 161);
      this.groupBox24.MC_BindingAuto = true;
      this.groupBox24.MC_BindingId = -1;
      this.groupBox24.MC_BindingName = "";
      this.groupBox24.MC_BindingObject = "";
      this.groupBox24.MC_Variable = null;
      this.groupBox24.Name = "groupBox24";
      this.groupBox24.Size = new System.Drawing.Size(114, 69);
      this.groupBox24.TabIndex = 2;
      this.groupBox24.TabStop = false;
      this.groupBox24.Text = "OCP disabling";
      // 
      // mC_Ctrl_List42
      // 
      this.mC_Ctrl_List42.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List42.Binding_Changed = null;
      this.mC_Ctrl_List42.DebugItem = false;
      this.mC_Ctrl_List42.Enable_Changed = null;
      this.mC_Ctrl_List42.EventAllowed = true;
      this.mC_Ctrl_List42.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List42.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List42.MC_BindingId = -1;
      this.mC_Ctrl_List42.MC_BindingName = "M1 - DIO - OCPD - Pin";
      this.mC_Ctrl_List42.MC_BindingObject = "";
      this.mC_Ctrl_List42.MC_Variable = null;
      this.mC_Ctrl_List42.MultiColumn = false;
      this.mC_Ctrl_List42.Name = "mC_Ctrl_List42";
      this.mC_Ctrl_List42.Name_Width = 35;
      this.mC_Ctrl_List42.ShowData = false;
      this.mC_Ctrl_List42.Simple = false;
      this.mC_Ctrl_List42.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List42.SmartEnable = false;
      this.mC_Ctrl_List42.SmartReadOnly = false;
      this.mC_Ctrl_List42.TabIndex = 1;
      this.mC_Ctrl_List42.TextCustom = "";
      this.mC_Ctrl_List42.Unit_Position = 291;
      this.mC_Ctrl_List42.Unit_Visible = false;
      this.mC_Ctrl_List42.Unit_Width = 50;
      this.mC_Ctrl_List42.Value = 0;
      this.mC_Ctrl_List42.Value_Changed = null;
      this.mC_Ctrl_List42.Value_Position = 35;
      this.mC_Ctrl_List42.Value_Width = 60;
      // 
      // mC_Ctrl_List43
      // 
      this.mC_Ctrl_List43.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List43.Binding_Changed = null;
      this.mC_Ctrl_List43.DebugItem = false;
      this.mC_Ctrl_List43.Enable_Changed = null;
      this.mC_Ctrl_List43.EventAllowed = true;
      this.mC_Ctrl_List43.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List43.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List43.MC_BindingId = -1;
      this.mC_Ctrl_List43.MC_BindingName = "M1 - DIO - OCPD - Port";
      this.mC_Ctrl_List43.MC_BindingObject = "";
      this.mC_Ctrl_List43.MC_Variable = null;
      this.mC_Ctrl_List43.MultiColumn = false;
      this.mC_Ctrl_List43.Name = "mC_Ctrl_List43";
      this.mC_Ctrl_List43.Name_Width = 35;
      this.mC_Ctrl_List43.ShowData = false;
      this.mC_Ctrl_List43.Simple = false;
      this.mC_Ctrl_List43.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List43.SmartEnable = false;
      this.mC_Ctrl_List43.SmartReadOnly = false;
      this.mC_Ctrl_List43.TabIndex = 0;
      this.mC_Ctrl_List43.TextCustom = "";
      this.mC_Ctrl_List43.Unit_Position = 291;
      this.mC_Ctrl_List43.Unit_Visible = false;
      this.mC_Ctrl_List43.Unit_Width = 50;
      this.mC_Ctrl_List43.Value = 0;
      this.mC_Ctrl_List43.Value_Changed = null;
      this.mC_Ctrl_List43.Value_Position = 35;
      this.mC_Ctrl_List43.Value_Width = 60;
      // 
      // groupBox23
      // 
      this.groupBox23.Controls.Add(this.mC_Ctrl_List40);
      this.groupBox23.Controls.Add(this.mC_Ctrl_List41);
      this.groupBox23.Location = new System.Drawing.Point(6, 90);
      this.groupBox23.MC_BindingAuto = true;
      this.groupBox23.MC_BindingId = -1;
      this.groupBox23.MC_BindingName = "";
      this.groupBox23.MC_BindingObject = "";
      this.groupBox23.MC_Variable = null;
      this.groupBox23.Name = "groupBox23";
      this.groupBox23.Size = new System.Drawing.Size(114, 69);
      this.groupBox23.TabIndex = 1;
      this.groupBox23.TabStop = false;
      this.groupBox23.Text = "ICL";
      // 
      // mC_Ctrl_List40
      // 
      this.mC_Ctrl_List40.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List40.Binding_Changed = null;
      this.mC_Ctrl_List40.DebugItem = false;
      this.mC_Ctrl_List40.Enable_Changed = null;
      this.mC_Ctrl_List40.EventAllowed = true;
      this.mC_Ctrl_List40.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List40.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List40.MC_BindingId = -1;
      this.mC_Ctrl_List40.MC_BindingName = "M1 - DIO - ICL - Pin";
      this.mC_Ctrl_List40.MC_BindingObject = "";
      this.mC_Ctrl_List40.MC_Variable = null;
      this.mC_Ctrl_List40.MultiColumn = false;
      this.mC_Ctrl_List40.Name = "mC_Ctrl_List40";
      this.mC_Ctrl_List40.Name_Width = 35;
      this.mC_Ctrl_List40.ShowData = false;
      this.mC_Ctrl_List40.Simple = false;
      this.mC_Ctrl_List40.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List40.SmartEnable = false;
      this.mC_Ctrl_List40.SmartReadOnly = false;
      this.mC_Ctrl_List40.TabIndex = 1;
      this.mC_Ctrl_List40.TextCustom = "";
      this.mC_Ctrl_List40.Unit_Position = 291;
      this.mC_Ctrl_List40.Unit_Visible = false;
      this.mC_Ctrl_List40.Unit_Width = 50;
      this.mC_Ctrl_List40.Value = 0;
      this.mC_Ctrl_List40.Value_Changed = null;
      this.mC_Ctrl_List40.Value_Position = 35;
      this.mC_Ctrl_List40.Value_Width = 60;
      // 
      // mC_Ctrl_List41
      // 
      this.mC_Ctrl_List41.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List41.Binding_Changed = null;
      this.mC_Ctrl_List41.DebugItem = false;
      this.mC_Ctrl_List41.Enable_Changed = null;
      this.mC_Ctrl_List41.EventAllowed = true;
      this.mC_Ctrl_List41.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List41.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List41.MC_BindingId = -1;
      this.mC_Ctrl_List41.MC_BindingName = "M1 - DIO - ICL - Port";
      this.mC_Ctrl_List41.MC_BindingObject = "";
      this.mC_Ctrl_List41.MC_Variable = null;
      this.mC_Ctrl_List41.MultiColumn = false;
      this.mC_Ctrl_List41.Name = "mC_Ctrl_List41";
      this.mC_Ctrl_List41.Name_Width = 35;
      this.mC_Ctrl_List41.ShowData = false;
      this.mC_Ctrl_List41.Simple = false;
      this.mC_Ctrl_List41.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List41.SmartEnable = false;
      this.mC_Ctrl_List41.SmartReadOnly = false;
      this.mC_Ctrl_List41.TabIndex = 0;
      this.mC_Ctrl_List41.TextCustom = "";
      this.mC_Ctrl_List41.Unit_Position = 291;
      this.mC_Ctrl_List41.Unit_Visible = false;
      this.mC_Ctrl_List41.Unit_Width = 50;
      this.mC_Ctrl_List41.Value = 0;
      this.mC_Ctrl_List41.Value_Changed = null;
      this.mC_Ctrl_List41.Value_Position = 35;
      this.mC_Ctrl_List41.Value_Width = 60;
      // 
      // groupBox15
      // 
      this.groupBox15.Controls.Add(this.mC_Ctrl_List23);
      this.groupBox15.Controls.Add(this.mC_Ctrl_List24);
      this.groupBox15.Location = new System.Drawing.Point(6, 19);
      this.groupBox15.MC_BindingAuto = true;
      this.groupBox15.MC_BindingId = -1;
      this.groupBox15.MC_BindingName = "";
      this.groupBox15.MC_BindingObject = "";
      this.groupBox15.MC_Variable = null;
      this.groupBox15.Name = "groupBox15";
      this.groupBox15.Size = new System.Drawing.Size(114, 69);
      this.groupBox15.TabIndex = 0;
      this.groupBox15.TabStop = false;
      this.groupBox15.Text = "DBO";
      // 
      // mC_Ctrl_List23
      // 
      this.mC_Ctrl_List23.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List23.Binding_Changed = null;
      this.mC_Ctrl_List23.DebugItem = false;
      this.mC_Ctrl_List23.Enable_Changed = null;
      this.mC_Ctrl_List23.EventAllowed = true;
      this.mC_Ctrl_List23.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List23.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List23.MC_BindingId = -1;
      this.mC_Ctrl_List23.MC_BindingName = "M1 - DIO - DBO - Pin";
      this.mC_Ctrl_List23.MC_BindingObject = "";
      this.mC_Ctrl_List23.MC_Variable = null;
      this.mC_Ctrl_List23.MultiColumn = false;
      this.mC_Ctrl_List23.Name = "mC_Ctrl_List23";
      this.mC_Ctrl_List23.Name_Width = 35;
      this.mC_Ctrl_List23.ShowData = false;
      this.mC_Ctrl_List23.Simple = false;
      this.mC_Ctrl_List23.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List23.SmartEnable = false;
      this.mC_Ctrl_List23.SmartReadOnly = false;
      this.mC_Ctrl_List23.TabIndex = 1;
      this.mC_Ctrl_List23.TextCustom = "";
      this.mC_Ctrl_List23.Unit_Position = 291;
      this.mC_Ctrl_List23.Unit_Visible = false;
      this.mC_Ctrl_List23.Unit_Width = 50;
      this.mC_Ctrl_List23.Value = 0;
      this.mC_Ctrl_List23.Value_Changed = null;
      this.mC_Ctrl_List23.Value_Position = 35;
      this.mC_Ctrl_List23.Value_Width = 60;
      // 
      // mC_Ctrl_List24
      // 
      this.mC_Ctrl_List24.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List24.Binding_Changed = null;
      this.mC_Ctrl_List24.DebugItem = false;
      this.mC_Ctrl_List24.Enable_Changed = null;
      this.mC_Ctrl_List24.EventAllowed = true;
      this.mC_Ctrl_List24.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List24.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List24.MC_BindingId = -1;
      this.mC_Ctrl_List24.MC_BindingName = "M1 - DIO - DBO - Port";
      this.mC_Ctrl_List24.MC_BindingObject = "";
      this.mC_Ctrl_List24.MC_Variable = null;
      this.mC_Ctrl_List24.MultiColumn = false;
      this.mC_Ctrl_List24.Name = "mC_Ctrl_List24";
      this.mC_Ctrl_List24.Name_Width = 35;
      this.mC_Ctrl_List24.ShowData = false;
      this.mC_Ctrl_List24.Simple = false;
      this.mC_Ctrl_List24.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List24.SmartEnable = false;
      this.mC_Ctrl_List24.SmartReadOnly = false;
      this.mC_Ctrl_List24.TabIndex = 0;
      this.mC_Ctrl_List24.TextCustom = "";
      this.mC_Ctrl_List24.Unit_Position = 291;
      this.mC_Ctrl_List24.Unit_Visible = false;
      this.mC_Ctrl_List24.Unit_Width = 50;
      this.mC_Ctrl_List24.Value = 0;
      this.mC_Ctrl_List24.Value_Changed = null;
      this.mC_Ctrl_List24.Value_Position = 35;
      this.mC_Ctrl_List24.Value_Width = 60;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.groupBox21);
      this.groupBox2.Controls.Add(this.groupBox19);
      this.groupBox2.Location = new System.Drawing.Point(380, 6);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(369, 271);
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Speed/position feedback";
      // 
      // groupBox21
      // 
      this.groupBox21.Controls.Add(this.groupBox22);
      this.groupBox21.Controls.Add(this.mC_Ctrl_List37);
      this.groupBox21.Controls.Add(this.mC_Ctrl_List39);
      this.groupBox21.Location = new System.Drawing.Point(189, 14);
      this.groupBox21.MC_BindingAuto = true;
      this.groupBox21.MC_BindingId = -1;
      this.groupBox21.MC_BindingName = "";
      this.groupBox21.MC_BindingObject = "";
      this.groupBox21.MC_Variable = null;
      this.groupBox21.Name = "groupBox21";
      this.groupBox21.Size = new System.Drawing.Size(173, 219);
      this.groupBox21.TabIndex = 1;
      this.groupBox21.TabStop = false;
      this.groupBox21.Text = "Hall sensors interface";
      // 
      // groupBox22
      // 
      this.groupBox22.Controls.Add(this.mC_Ctrl_List34);
      this.groupBox22.Controls.Add(this.mC_Ctrl_List35);
      this.groupBox22.Controls.Add(this.mC_Ctrl_List36);
      this.groupBox22.Location = new System.Drawing.Point(9, 76);
      this.groupBox22.MC_BindingAuto = false;
      this.groupBox22.MC_BindingId = -1;
      this.groupBox22.MC_BindingName = "";
      this.groupBox22.MC_BindingObject = "";
      this.groupBox22.MC_Variable = null;
      this.groupBox22.Name = "groupBox22";
      this.groupBox22.Size = new System.Drawing.Size(156, 133);
      this.groupBox22.TabIndex = 0;
      this.groupBox22.TabStop = false;
      this.groupBox22.Text = "Pin Map";
      // 
      // mC_Ctrl_List34
      // 
      this.mC_Ctrl_List34.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List34.Binding_Changed = null;
      this.mC_Ctrl_List34.DebugItem = false;
      this.mC_Ctrl_List34.Enable_Changed = null;
      this.mC_Ctrl_List34.EventAllowed = true;
      this.mC_Ctrl_List34.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List34.Location = new System.Drawing.Point(6, 44);
      this.mC_Ctrl_List34.MC_BindingId = -1;
      this.mC_Ctrl_List34.MC_BindingName = "M1 - DIO - HIT - Pin - CH2";
      this.mC_Ctrl_List34.MC_BindingObject = "";
      this.mC_Ctrl_List34.MC_Variable = null;
      this.mC_Ctrl_List34.MultiColumn = false;
      this.mC_Ctrl_List34.Name = "mC_Ctrl_List34";
      this.mC_Ctrl_List34.Name_Width = 40;
      this.mC_Ctrl_List34.ShowData = false;
      this.mC_Ctrl_List34.Simple = false;
      this.mC_Ctrl_List34.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List34.SmartEnable = false;
      this.mC_Ctrl_List34.SmartReadOnly = false;
      this.mC_Ctrl_List34.TabIndex = 1;
      this.mC_Ctrl_List34.TextCustom = "";
      this.mC_Ctrl_List34.Unit_Position = 291;
      this.mC_Ctrl_List34.Unit_Visible = false;
      this.mC_Ctrl_List34.Unit_Width = 108;
      this.mC_Ctrl_List34.Value = 0;
      this.mC_Ctrl_List34.Value_Changed = null;
      this.mC_Ctrl_List34.Value_Position = 40;
      this.mC_Ctrl_List34.Value_Width = 45;
      // 
      // mC_Ctrl_List35
      // 
      this.mC_Ctrl_List35.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List35.Binding_Changed = null;
      this.mC_Ctrl_List35.DebugItem = false;
      this.mC_Ctrl_List35.Enable_Changed = null;
      this.mC_Ctrl_List35.EventAllowed = true;
      this.mC_Ctrl_List35.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List35.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List35.MC_BindingId = -1;
      this.mC_Ctrl_List35.MC_BindingName = "M1 - DIO - HIT - Pin - CH1";
      this.mC_Ctrl_List35.MC_BindingObject = "";
      this.mC_Ctrl_List35.MC_Variable = null;
      this.mC_Ctrl_List35.MultiColumn = false;
      this.mC_Ctrl_List35.Name = "mC_Ctrl_List35";
      this.mC_Ctrl_List35.Name_Width = 40;
      this.mC_Ctrl_List35.ShowData = false;
      this.mC_Ctrl_List35.Simple = false;
      this.mC_Ctrl_List35.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List35.SmartEnable = false;
      this.mC_Ctrl_List35.SmartReadOnly = false;
      this.mC_Ctrl_List35.TabIndex = 0;
      this.mC_Ctrl_List35.TextCustom = "";
      this.mC_Ctrl_List35.Unit_Position = 291;
      this.mC_Ctrl_List35.Unit_Visible = false;
      this.mC_Ctrl_List35.Unit_Width = 108;
      this.mC_Ctrl_List35.Value = 0;
      this.mC_Ctrl_List35.Value_Changed = null;
      this.mC_Ctrl_List35.Value_Position = 40;
      this.mC_Ctrl_List35.Value_Width = 45;
      // 
      // mC_Ctrl_List36
      // 
      this.mC_Ctrl_List36.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List36.Binding_Changed = null;
      this.mC_Ctrl_List36.DebugItem = false;
      this.mC_Ctrl_List36.Enable_Changed = null;
      this.mC_Ctrl_List36.EventAllowed = true;
      this.mC_Ctrl_List36.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List36.Location = new System.Drawing.Point(6, 71);
      this.mC_Ctrl_List36.MC_BindingId = -1;
      this.mC_Ctrl_List36.MC_BindingName = "M1 - DIO - HIT - Pin - CH3";
      this.mC_Ctrl_List36.MC_BindingObject = "";
      this.mC_Ctrl_List36.MC_Variable = null;
      this.mC_Ctrl_List36.MultiColumn = false;
      this.mC_Ctrl_List36.Name = "mC_Ctrl_List36";
      this.mC_Ctrl_List36.Name_Width = 40;
      this.mC_Ctrl_List36.ShowData = false;
      this.mC_Ctrl_List36.Simple = false;
      this.mC_Ctrl_List36.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List36.SmartEnable = false;
      this.mC_Ctrl_List36.SmartReadOnly = false;
      this.mC_Ctrl_List36.TabIndex = 2;
      this.mC_Ctrl_List36.TextCustom = "";
      this.mC_Ctrl_List36.Unit_Position = 291;
      this.mC_Ctrl_List36.Unit_Visible = false;
      this.mC_Ctrl_List36.Unit_Width = 108;
      this.mC_Ctrl_List36.Value = 0;
      this.mC_Ctrl_List36.Value_Changed = null;
      this.mC_Ctrl_List36.Value_Position = 40;
      this.mC_Ctrl_List36.Value_Width = 45;
      // 
      // mC_Ctrl_List37
      // 
      this.mC_Ctrl_List37.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List37.Binding_Changed = null;
      this.mC_Ctrl_List37.DebugItem = false;
      this.mC_Ctrl_List37.Enable_Changed = null;
      this.mC_Ctrl_List37.EventAllowed = true;
      this.mC_Ctrl_List37.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List37.Location = new System.Drawing.Point(8, 47);
      this.mC_Ctrl_List37.MC_BindingId = -1;
      this.mC_Ctrl_List37.MC_BindingName = "M1 - DIO - HIT - Remap";
      this.mC_Ctrl_List37.MC_BindingObject = "";
      this.mC_Ctrl_List37.MC_Variable = null;
      this.mC_Ctrl_List37.MultiColumn = false;
      this.mC_Ctrl_List37.Name = "mC_Ctrl_List37";
      this.mC_Ctrl_List37.Name_Width = 45;
      this.mC_Ctrl_List37.ShowData = false;
      this.mC_Ctrl_List37.Simple = false;
      this.mC_Ctrl_List37.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List37.SmartEnable = false;
      this.mC_Ctrl_List37.SmartReadOnly = false;
      this.mC_Ctrl_List37.TabIndex = 2;
      this.mC_Ctrl_List37.TextCustom = "";
      this.mC_Ctrl_List37.Unit_Position = 291;
      this.mC_Ctrl_List37.Unit_Visible = false;
      this.mC_Ctrl_List37.Unit_Width = 108;
      this.mC_Ctrl_List37.Value = 0;
      this.mC_Ctrl_List37.Value_Changed = null;
      this.mC_Ctrl_List37.Value_Position = 45;
      this.mC_Ctrl_List37.Value_Width = 110;
      // 
      // mC_Ctrl_List39
      // 
      this.mC_Ctrl_List39.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List39.Binding_Changed = null;
      this.mC_Ctrl_List39.DebugItem = false;
      this.mC_Ctrl_List39.Enable_Changed = null;
      this.mC_Ctrl_List39.EventAllowed = true;
      this.mC_Ctrl_List39.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List39.Location = new System.Drawing.Point(8, 20);
      this.mC_Ctrl_List39.MC_BindingId = -1;
      this.mC_Ctrl_List39.MC_BindingName = "M1 - DIO - HIT - Timer";
      this.mC_Ctrl_List39.MC_BindingObject = "";
      this.mC_Ctrl_List39.MC_Variable = null;
      this.mC_Ctrl_List39.MultiColumn = false;
      this.mC_Ctrl_List39.Name = "mC_Ctrl_List39";
      this.mC_Ctrl_List39.Name_Width = 45;
      this.mC_Ctrl_List39.ShowData = false;
      this.mC_Ctrl_List39.Simple = false;
      this.mC_Ctrl_List39.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List39.SmartEnable = false;
      this.mC_Ctrl_List39.SmartReadOnly = false;
      this.mC_Ctrl_List39.TabIndex = 1;
      this.mC_Ctrl_List39.TextCustom = "";
      this.mC_Ctrl_List39.Unit_Position = 291;
      this.mC_Ctrl_List39.Unit_Visible = false;
      this.mC_Ctrl_List39.Unit_Width = 108;
      this.mC_Ctrl_List39.Value = 0;
      this.mC_Ctrl_List39.Value_Changed = null;
      this.mC_Ctrl_List39.Value_Position = 45;
      this.mC_Ctrl_List39.Value_Width = 110;
      // 
      // groupBox19
      // 
      this.groupBox19.Controls.Add(this.groupBox20);
      this.groupBox19.Controls.Add(this.mC_Ctrl_List32);
      this.groupBox19.Controls.Add(this.mC_Ctrl_List33);
      this.groupBox19.Location = new System.Drawing.Point(10, 14);
      this.groupBox19.MC_BindingAuto = true;
      this.groupBox19.MC_BindingId = -1;
      this.groupBox19.MC_BindingName = "";
      this.groupBox19.MC_BindingObject = "";
      this.groupBox19.MC_Variable = null;
      this.groupBox19.Name = "groupBox19";
      this.groupBox19.Size = new System.Drawing.Size(173, 219);
      this.groupBox19.TabIndex = 0;
      this.groupBox19.TabStop = false;
      this.groupBox19.Text = "Encoder interface";
      // 
      // groupBox20
      // 
      this.groupBox20.Controls.Add(this.cmb_M1_EIT_Pin_CH3);
      this.groupBox20.Controls.Add(this.mC_Ctrl_List25);
      this.groupBox20.Controls.Add(this.mC_Ctrl_List26);
      this.groupBox20.Location = new System.Drawing.Point(9, 76);
      this.groupBox20.MC_BindingAuto = false;
      this.groupBox20.MC_BindingId = -1;
      this.groupBox20.MC_BindingName = "";
      this.groupBox20.MC_BindingObject = "";
      this.groupBox20.MC_Variable = null;
      this.groupBox20.Name = "groupBox20";
      this.groupBox20.Size = new System.Drawing.Size(156, 133);
      this.groupBox20.TabIndex = 2;
      this.groupBox20.TabStop = false;
      this.groupBox20.Text = "Pin Map";
      // 
      // mC_Ctrl_List25
      // 
      this.mC_Ctrl_List25.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List25.Binding_Changed = null;
      this.mC_Ctrl_List25.DebugItem = false;
      this.mC_Ctrl_List25.Enable_Changed = null;
      this.mC_Ctrl_List25.EventAllowed = true;
      this.mC_Ctrl_List25.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List25.Location = new System.Drawing.Point(6, 44);
      this.mC_Ctrl_List25.MC_BindingId = -1;
      this.mC_Ctrl_List25.MC_BindingName = "M1 - DIO - EIT - Pin - CH2";
      this.mC_Ctrl_List25.MC_BindingObject = "";
      this.mC_Ctrl_List25.MC_Variable = null;
      this.mC_Ctrl_List25.MultiColumn = false;
      this.mC_Ctrl_List25.Name = "mC_Ctrl_List25";
      this.mC_Ctrl_List25.Name_Width = 40;
      this.mC_Ctrl_List25.ShowData = false;
      this.mC_Ctrl_List25.Simple = false;
      this.mC_Ctrl_List25.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List25.SmartEnable = false;
      this.mC_Ctrl_List25.SmartReadOnly = false;
      this.mC_Ctrl_List25.TabIndex = 1;
      this.mC_Ctrl_List25.TextCustom = "";
      this.mC_Ctrl_List25.Unit_Position = 291;
      this.mC_Ctrl_List25.Unit_Visible = false;
      this.mC_Ctrl_List25.Unit_Width = 108;
      this.mC_Ctrl_List25.Value = 0;
      this.mC_Ctrl_List25.Value_Changed = null;
      this.mC_Ctrl_List25.Value_Position = 40;
      this.mC_Ctrl_List25.Value_Width = 45;
      // 
      // mC_Ctrl_List26
      // 
      this.mC_Ctrl_List26.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List26.Binding_Changed = null;
      this.mC_Ctrl_List26.DebugItem = false;
      this.mC_Ctrl_List26.Enable_Changed = null;
      this.mC_Ctrl_List26.EventAllowed = true;
      this.mC_Ctrl_List26.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List26.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List26.MC_BindingId = -1;
      this.mC_Ctrl_List26.MC_BindingName = "M1 - DIO - EIT - Pin - CH1";
      this.mC_Ctrl_List26.MC_BindingObject = "";
      this.mC_Ctrl_List26.MC_Variable = null;
      this.mC_Ctrl_List26.MultiColumn = false;
      this.mC_Ctrl_List26.Name = "mC_Ctrl_List26";
      this.mC_Ctrl_List26.Name_Width = 40;
      this.mC_Ctrl_List26.ShowData = false;
      this.mC_Ctrl_List26.Simple = false;
      this.mC_Ctrl_List26.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List26.SmartEnable = false;
      this.mC_Ctrl_List26.SmartReadOnly = false;
      this.mC_Ctrl_List26.TabIndex = 0;
      this.mC_Ctrl_List26.TextCustom = "";
      this.mC_Ctrl_List26.Unit_Position = 291;
      this.mC_Ctrl_List26.Unit_Visible = false;
      this.mC_Ctrl_List26.Unit_Width = 108;
      this.mC_Ctrl_List26.Value = 0;
      this.mC_Ctrl_List26.Value_Changed = null;
      this.mC_Ctrl_List26.Value_Position = 40;
      this.mC_Ctrl_List26.Value_Width = 45;
      // 
      // mC_Ctrl_List32
      // 
      this.mC_Ctrl_List32.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List32.Binding_Changed = null;
      this.mC_Ctrl_List32.DebugItem = false;
      this.mC_Ctrl_List32.Enable_Changed = null;
      this.mC_Ctrl_List32.EventAllowed = true;
      this.mC_Ctrl_List32.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List32.Location = new System.Drawing.Point(8, 47);
      this.mC_Ctrl_List32.MC_BindingId = -1;
      this.mC_Ctrl_List32.MC_BindingName = "M1 - DIO - EIT - Remap";
      this.mC_Ctrl_List32.MC_BindingObject = "";
      this.mC_Ctrl_List32.MC_Variable = null;
      this.mC_Ctrl_List32.MultiColumn = false;
      this.mC_Ctrl_List32.Name = "mC_Ctrl_List32";
      this.mC_Ctrl_List32.Name_Width = 45;
      this.mC_Ctrl_List32.ShowData = false;
      this.mC_Ctrl_List32.Simple = false;
      this.mC_Ctrl_List32.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List32.SmartEnable = false;
      this.mC_Ctrl_List32.SmartReadOnly = false;
      this.mC_Ctrl_List32.TabIndex = 1;
      this.mC_Ctrl_List32.TextCustom = "";
      this.mC_Ctrl_List32.Unit_Position = 291;
      this.mC_Ctrl_List32.Unit_Visible = false;
      this.mC_Ctrl_List32.Unit_Width = 108;
      this.mC_Ctrl_List32.Value = 0;
      this.mC_Ctrl_List32.Value_Changed = null;
      this.mC_Ctrl_List32.Value_Position = 45;
      this.mC_Ctrl_List32.Value_Width = 110;
      // 
      // mC_Ctrl_List33
      // 
      this.mC_Ctrl_List33.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List33.Binding_Changed = null;
      this.mC_Ctrl_List33.DebugItem = false;
      this.mC_Ctrl_List33.Enable_Changed = null;
      this.mC_Ctrl_List33.EventAllowed = true;
      this.mC_Ctrl_List33.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List33.Location = new System.Drawing.Point(8, 20);
      this.mC_Ctrl_List33.MC_BindingId = -1;
      this.mC_Ctrl_List33.MC_BindingName = "M1 - DIO - EIT - Timer";
      this.mC_Ctrl_List33.MC_BindingObject = "";
      this.mC_Ctrl_List33.MC_Variable = null;
      this.mC_Ctrl_List33.MultiColumn = false;
      this.mC_Ctrl_List33.Name = "mC_Ctrl_List33";
      this.mC_Ctrl_List33.Name_Width = 45;
      this.mC_Ctrl_List33.ShowData = false;
      this.mC_Ctrl_List33.Simple = false;
      this.mC_Ctrl_List33.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List33.SmartEnable = false;
      this.mC_Ctrl_List33.SmartReadOnly = false;
      this.mC_Ctrl_List33.TabIndex = 0;
      this.mC_Ctrl_List33.TextCustom = "";
      this.mC_Ctrl_List33.Unit_Position = 291;
      this.mC_Ctrl_List33.Unit_Visible = false;
      this.mC_Ctrl_List33.Unit_Width = 108;
      this.mC_Ctrl_List33.Value = 0;
      this.mC_Ctrl_List33.Value_Changed = null;
      this.mC_Ctrl_List33.Value_Position = 45;
      this.mC_Ctrl_List33.Value_Width = 110;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.groupBox16);
      this.groupBox1.Location = new System.Drawing.Point(6, 6);
      this.groupBox1.MC_BindingAuto = false;
      this.groupBox1.MC_BindingId = -1;
      this.groupBox1.MC_BindingName = "M1 - DIO - MCT - Timer";
      this.groupBox1.MC_BindingObject = "";
      this.groupBox1.MC_Variable = null;
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(235, 271);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Inverter driving signal selection";
      // 
      // groupBox16
      // 
      this.groupBox16.Controls.Add(this.groupBox5);
      this.groupBox16.Controls.Add(this.mCtrl_List1);
      this.groupBox16.Controls.Add(this.mCtrl_List2);
      this.groupBox16.Location = new System.Drawing.Point(9, 14);
      this.groupBox16.MC_BindingAuto = false;
      this.groupBox16.MC_BindingId = -1;
      this.groupBox16.MC_BindingName = "";
      this.groupBox16.MC_BindingObject = "";
      this.groupBox16.MC_Variable = null;
      this.groupBox16.Name = "groupBox16";
      this.groupBox16.Size = new System.Drawing.Size(217, 219);
      this.groupBox16.TabIndex = 0;
      this.groupBox16.TabStop = false;
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.mC_Ctrl_List6);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List5);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List4);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List3);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List2);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List1);
      this.groupBox5.Controls.Add(this.mC_Ctrl_List7);
      this.groupBox5.Location = new System.Drawing.Point(9, 76);
      this.groupBox5.MC_BindingAuto = false;
      this.groupBox5.MC_BindingId = -1;
      this.groupBox5.MC_BindingName = "M1 - DIO - MCT - Pin - CH1";
      this.groupBox5.MC_BindingObject = "";
      this.groupBox5.MC_Variable = null;
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(200, 133);
      this.groupBox5.TabIndex = 2;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Pin Map";
      // 
      // mC_Ctrl_List6
      // 
      this.mC_Ctrl_List6.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List6.Binding_Changed = null;
      this.mC_Ctrl_List6.DebugItem = false;
      this.mC_Ctrl_List6.Enable_Changed = null;
      this.mC_Ctrl_List6.EventAllowed = true;
      this.mC_Ctrl_List6.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List6.Location = new System.Drawing.Point(6, 103);
      this.mC_Ctrl_List6.MC_BindingId = -1;
      this.mC_Ctrl_List6.MC_BindingName = "M1 - DIO - MCT - Pin - BKIN";
      this.mC_Ctrl_List6.MC_BindingObject = "";
      this.mC_Ctrl_List6.MC_Variable = null;
      this.mC_Ctrl_List6.MultiColumn = false;
      this.mC_Ctrl_List6.Name = "mC_Ctrl_List6";
      this.mC_Ctrl_List6.Name_Width = 40;
      this.mC_Ctrl_List6.ShowData = false;
      this.mC_Ctrl_List6.Simple = false;
      this.mC_Ctrl_List6.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List6.SmartEnable = false;
      this.mC_Ctrl_List6.SmartReadOnly = false;
      this.mC_Ctrl_List6.TabIndex = 3;
      this.mC_Ctrl_List6.TextCustom = "";
      this.mC_Ctrl_List6.Unit_Position = 291;
      this.mC_Ctrl_List6.Unit_Visible = false;
      this.mC_Ctrl_List6.Unit_Width = 108;
      this.mC_Ctrl_List6.Value = 0;
      this.mC_Ctrl_List6.Value_Changed = null;
      this.mC_Ctrl_List6.Value_Position = 40;
      this.mC_Ctrl_List6.Value_Width = 45;
      // 
      // mC_Ctrl_List5
      // 
      this.mC_Ctrl_List5.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List5.Binding_Changed = null;
      this.mC_Ctrl_List5.DebugItem = false;
      this.mC_Ctrl_List5.Enable_Changed = null;
      this.mC_Ctrl_List5.EventAllowed = true;
      this.mC_Ctrl_List5.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List5.Location = new System.Drawing.Point(105, 75);
      this.mC_Ctrl_List5.MC_BindingId = -1;
      this.mC_Ctrl_List5.MC_BindingName = "M1 - DIO - MCT - Pin - CH3N";
      this.mC_Ctrl_List5.MC_BindingObject = "";
      this.mC_Ctrl_List5.MC_Variable = null;
      this.mC_Ctrl_List5.MultiColumn = false;
      this.mC_Ctrl_List5.Name = "mC_Ctrl_List5";
      this.mC_Ctrl_List5.Name_Width = 40;
      this.mC_Ctrl_List5.ShowData = false;
      this.mC_Ctrl_List5.Simple = false;
      this.mC_Ctrl_List5.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List5.SmartEnable = false;
      this.mC_Ctrl_List5.SmartReadOnly = false;
      this.mC_Ctrl_List5.TabIndex = 6;
      this.mC_Ctrl_List5.TextCustom = "";
      this.mC_Ctrl_List5.Unit_Position = 291;
      this.mC_Ctrl_List5.Unit_Visible = false;
      this.mC_Ctrl_List5.Unit_Width = 108;
      this.mC_Ctrl_List5.Value = 0;
      this.mC_Ctrl_List5.Value_Changed = null;
      this.mC_Ctrl_List5.Value_Position = 40;
      this.mC_Ctrl_List5.Value_Width = 45;
      // 
      // mC_Ctrl_List4
      // 
      this.mC_Ctrl_List4.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List4.Binding_Changed = null;
      this.mC_Ctrl_List4.DebugItem = false;
      this.mC_Ctrl_List4.Enable_Changed = null;
      this.mC_Ctrl_List4.EventAllowed = true;
      this.mC_Ctrl_List4.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List4.Location = new System.Drawing.Point(105, 47);
      this.mC_Ctrl_List4.MC_BindingId = -1;
      this.mC_Ctrl_List4.MC_BindingName = "M1 - DIO - MCT - Pin - CH2N";
      this.mC_Ctrl_List4.MC_BindingObject = "";
      this.mC_Ctrl_List4.MC_Variable = null;
      this.mC_Ctrl_List4.MultiColumn = false;
      this.mC_Ctrl_List4.Name = "mC_Ctrl_List4";
      this.mC_Ctrl_List4.Name_Width = 40;
      this.mC_Ctrl_List4.ShowData = false;
      this.mC_Ctrl_List4.Simple = false;
      this.mC_Ctrl_List4.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List4.SmartEnable = false;
      this.mC_Ctrl_List4.SmartReadOnly = false;
      this.mC_Ctrl_List4.TabIndex = 5;
      this.mC_Ctrl_List4.TextCustom = "";
      this.mC_Ctrl_List4.Unit_Position = 291;
      this.mC_Ctrl_List4.Unit_Visible = false;
      this.mC_Ctrl_List4.Unit_Width = 108;
      this.mC_Ctrl_List4.Value = 0;
      this.mC_Ctrl_List4.Value_Changed = null;
      this.mC_Ctrl_List4.Value_Position = 40;
      this.mC_Ctrl_List4.Value_Width = 45;
      // 
      // mC_Ctrl_List3
      // 
      this.mC_Ctrl_List3.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List3.Binding_Changed = null;
      this.mC_Ctrl_List3.DebugItem = false;
      this.mC_Ctrl_List3.Enable_Changed = null;
      this.mC_Ctrl_List3.EventAllowed = true;
      this.mC_Ctrl_List3.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List3.Location = new System.Drawing.Point(105, 19);
      this.mC_Ctrl_List3.MC_BindingId = -1;
      this.mC_Ctrl_List3.MC_BindingName = "M1 - DIO - MCT - Pin - CH1N";
      this.mC_Ctrl_List3.MC_BindingObject = "";
      this.mC_Ctrl_List3.MC_Variable = null;
      this.mC_Ctrl_List3.MultiColumn = false;
      this.mC_Ctrl_List3.Name = "mC_Ctrl_List3";
      this.mC_Ctrl_List3.Name_Width = 40;
      this.mC_Ctrl_List3.ShowData = false;
      this.mC_Ctrl_List3.Simple = false;
      this.mC_Ctrl_List3.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List3.SmartEnable = false;
      this.mC_Ctrl_List3.SmartReadOnly = false;
      this.mC_Ctrl_List3.TabIndex = 4;
      this.mC_Ctrl_List3.TextCustom = "";
      this.mC_Ctrl_List3.Unit_Position = 291;
      this.mC_Ctrl_List3.Unit_Visible = false;
      this.mC_Ctrl_List3.Unit_Width = 108;
      this.mC_Ctrl_List3.Value = 0;
      this.mC_Ctrl_List3.Value_Changed = null;
      this.mC_Ctrl_List3.Value_Position = 40;
      this.mC_Ctrl_List3.Value_Width = 45;
      // 
      // mC_Ctrl_List2
      // 
      this.mC_Ctrl_List2.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List2.Binding_Changed = null;
      this.mC_Ctrl_List2.DebugItem = false;
      this.mC_Ctrl_List2.Enable_Changed = null;
      this.mC_Ctrl_List2.EventAllowed = true;
      this.mC_Ctrl_List2.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List2.Location = new System.Drawing.Point(6, 75);
      this.mC_Ctrl_List2.MC_BindingId = -1;
      this.mC_Ctrl_List2.MC_BindingName = "M1 - DIO - MCT - Pin - CH3";
      this.mC_Ctrl_List2.MC_BindingObject = "";
      this.mC_Ctrl_List2.MC_Variable = null;
      this.mC_Ctrl_List2.MultiColumn = false;
      this.mC_Ctrl_List2.Name = "mC_Ctrl_List2";
      this.mC_Ctrl_List2.Name_Width = 40;
      this.mC_Ctrl_List2.ShowData = false;
      this.mC_Ctrl_List2.Simple = false;
      this.mC_Ctrl_List2.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List2.SmartEnable = false;
      this.mC_Ctrl_List2.SmartReadOnly = false;
      this.mC_Ctrl_List2.TabIndex = 2;
      this.mC_Ctrl_List2.TextCustom = "";
      this.mC_Ctrl_List2.Unit_Position = 291;
      this.mC_Ctrl_List2.Unit_Visible = false;
      this.mC_Ctrl_List2.Unit_Width = 108;
      this.mC_Ctrl_List2.Value = 0;
      this.mC_Ctrl_List2.Value_Changed = null;
      this.mC_Ctrl_List2.Value_Position = 40;
      this.mC_Ctrl_List2.Value_Width = 45;
      // 
      // mC_Ctrl_List1
      // 
      this.mC_Ctrl_List1.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List1.Binding_Changed = null;
      this.mC_Ctrl_List1.DebugItem = false;
      this.mC_Ctrl_List1.Enable_Changed = null;
      this.mC_Ctrl_List1.EventAllowed = true;
      this.mC_Ctrl_List1.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List1.Location = new System.Drawing.Point(6, 47);
      this.mC_Ctrl_List1.MC_BindingId = -1;
      this.mC_Ctrl_List1.MC_BindingName = "M1 - DIO - MCT - Pin - CH2";
      this.mC_Ctrl_List1.MC_BindingObject = "";
      this.mC_Ctrl_List1.MC_Variable = null;
      this.mC_Ctrl_List1.MultiColumn = false;
      this.mC_Ctrl_List1.Name = "mC_Ctrl_List1";
      this.mC_Ctrl_List1.Name_Width = 40;
      this.mC_Ctrl_List1.ShowData = false;
      this.mC_Ctrl_List1.Simple = false;
      this.mC_Ctrl_List1.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List1.SmartEnable = false;
      this.mC_Ctrl_List1.SmartReadOnly = false;
      this.mC_Ctrl_List1.TabIndex = 1;
      this.mC_Ctrl_List1.TextCustom = "";
      this.mC_Ctrl_List1.Unit_Position = 291;
      this.mC_Ctrl_List1.Unit_Visible = false;
      this.mC_Ctrl_List1.Unit_Width = 108;
      this.mC_Ctrl_List1.Value = 0;
      this.mC_Ctrl_List1.Value_Changed = null;
      this.mC_Ctrl_List1.Value_Position = 40;
      this.mC_Ctrl_List1.Value_Width = 45;
      // 
      // mC_Ctrl_List7
      // 
      this.mC_Ctrl_List7.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List7.Binding_Changed = null;
      this.mC_Ctrl_List7.DebugItem = false;
      this.mC_Ctrl_List7.Enable_Changed = null;
      this.mC_Ctrl_List7.EventAllowed = true;
      this.mC_Ctrl_List7.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List7.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List7.MC_BindingId = -1;
      this.mC_Ctrl_List7.MC_BindingName = "M1 - DIO - MCT - Pin - CH1";
      this.mC_Ctrl_List7.MC_BindingObject = "";
      this.mC_Ctrl_List7.MC_Variable = null;
      this.mC_Ctrl_List7.MultiColumn = false;
      this.mC_Ctrl_List7.Name = "mC_Ctrl_List7";
      this.mC_Ctrl_List7.Name_Width = 40;
      this.mC_Ctrl_List7.ShowData = false;
      this.mC_Ctrl_List7.Simple = false;
      this.mC_Ctrl_List7.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List7.SmartEnable = false;
      this.mC_Ctrl_List7.SmartReadOnly = false;
      this.mC_Ctrl_List7.TabIndex = 0;
      this.mC_Ctrl_List7.TextCustom = "";
      this.mC_Ctrl_List7.Unit_Position = 291;
      this.mC_Ctrl_List7.Unit_Visible = false;
      this.mC_Ctrl_List7.Unit_Width = 108;
      this.mC_Ctrl_List7.Value = 0;
      this.mC_Ctrl_List7.Value_Changed = null;
      this.mC_Ctrl_List7.Value_Position = 40;
      this.mC_Ctrl_List7.Value_Width = 45;
      // 
      // mCtrl_List1
      // 
      this.mCtrl_List1.BackColor = System.Drawing.Color.Transparent;
      this.mCtrl_List1.Binding_Changed = null;
      this.mCtrl_List1.DebugItem = false;
      this.mCtrl_List1.Enable_Changed = null;
      this.mCtrl_List1.EventAllowed = true;
      this.mCtrl_List1.ItemToBeExcludedByTag = -1;
      this.mCtrl_List1.Location = new System.Drawing.Point(8, 20);
      this.mCtrl_List1.MC_BindingId = -1;
      this.mCtrl_List1.MC_BindingName = "M1 - DIO - MCT - Timer";
      this.mCtrl_List1.MC_BindingObject = "";
      this.mCtrl_List1.MC_Variable = null;
      this.mCtrl_List1.MultiColumn = false;
      this.mCtrl_List1.Name = "mCtrl_List1";
      this.mCtrl_List1.Name_Width = 45;
      this.mCtrl_List1.ShowData = false;
      this.mCtrl_List1.Simple = false;
      this.mCtrl_List1.Size = new System.Drawing.Size(157, 22);
      this.mCtrl_List1.SmartEnable = false;
      this.mCtrl_List1.SmartReadOnly = false;
      this.mCtrl_List1.TabIndex = 0;
      this.mCtrl_List1.TextCustom = "";
      this.mCtrl_List1.Unit_Position = 291;
      this.mCtrl_List1.Unit_Visible = false;
      this.mCtrl_List1.Unit_Width = 108;
      this.mCtrl_List1.Value = 0;
      this.mCtrl_List1.Value_Changed = null;
      this.mCtrl_List1.Value_Position = 45;
      this.mCtrl_List1.Value_Width = 110;
      // 
      // mCtrl_List2
      // 
      this.mCtrl_List2.BackColor = System.Drawing.Color.Transparent;
      this.mCtrl_List2.Binding_Changed = null;
      this.mCtrl_List2.DebugItem = false;
      this.mCtrl_List2.Enable_Changed = null;
      this.mCtrl_List2.EventAllowed = true;
      this.mCtrl_List2.ItemToBeExcludedByTag = -1;
      this.mCtrl_List2.Location = new System.Drawing.Point(8, 47);
      this.mCtrl_List2.MC_BindingId = -1;
      this.mCtrl_List2.MC_BindingName = "M1 - DIO - MCT - Remap";
      this.mCtrl_List2.MC_BindingObject = "";
      this.mCtrl_List2.MC_Variable = null;
      this.mCtrl_List2.MultiColumn = false;
      this.mCtrl_List2.Name = "mCtrl_List2";
      this.mCtrl_List2.Name_Width = 45;
      this.mCtrl_List2.ShowData = false;
      this.mCtrl_List2.Simple = false;
      this.mCtrl_List2.Size = new System.Drawing.Size(157, 22);
      this.mCtrl_List2.SmartEnable = false;
      this.mCtrl_List2.SmartReadOnly = false;
      this.mCtrl_List2.TabIndex = 1;
      this.mCtrl_List2.TextCustom = "";
      this.mCtrl_List2.Unit_Position = 291;
      this.mCtrl_List2.Unit_Visible = false;
      this.mCtrl_List2.Unit_Width = 108;
      this.mCtrl_List2.Value = 0;
      this.mCtrl_List2.Value_Changed = null;
      this.mCtrl_List2.Value_Position = 45;
      this.mCtrl_List2.Value_Width = 110;
      // 
      // tabPageM2
      // 
      this.tabPageM2.BackColor = System.Drawing.SystemColors.Control;
      this.tabPageM2.Controls.Add(this.chk_useSameSignalEnable_M2);
      this.tabPageM2.Controls.Add(this.mC_Ctrl_GroupBoxFirstLevel2);
      this.tabPageM2.Controls.Add(this.groupBox3);
      this.tabPageM2.Controls.Add(this.groupBox28);
      this.tabPageM2.Controls.Add(this.groupBox8);
      this.tabPageM2.Location = new System.Drawing.Point(4, 22);
      this.tabPageM2.Name = "tabPageM2";
      this.tabPageM2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageM2.Size = new System.Drawing.Size(888, 288);
      this.tabPageM2.TabIndex = 1;
      this.tabPageM2.Text = "Motor 2";
      // 
      // chk_useSameSignalEnable_M2
      // 
      this.chk_useSameSignalEnable_M2.Binding_Changed = null;
      this.chk_useSameSignalEnable_M2.DebugItem = false;
      this.chk_useSameSignalEnable_M2.Enable_Changed = null;
      this.chk_useSameSignalEnable_M2.EventAllowed = true;
      this.chk_useSameSignalEnable_M2.Location = new System.Drawing.Point(251, 242);
      this.chk_useSameSignalEnable_M2.MC_BindingId = -1;
      this.chk_useSameSignalEnable_M2.MC_BindingName = "xAllDriver_signal_enable";
      this.chk_useSameSignalEnable_M2.MC_BindingObject = "PS2";
      this.chk_useSameSignalEnable_M2.MC_Bool_AutoSize = false;
      this.chk_useSameSignalEnable_M2.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
      this.chk_useSameSignalEnable_M2.MC_Bool_Right = false;
      this.chk_useSameSignalEnable_M2.MC_Bool_Size = new System.Drawing.Size(340, 20);
      this.chk_useSameSignalEnable_M2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.chk_useSameSignalEnable_M2.MC_Variable = null;
      this.chk_useSameSignalEnable_M2.Name = "chk_useSameSignalEnable_M2";
      this.chk_useSameSignalEnable_M2.ShowData = false;
      this.chk_useSameSignalEnable_M2.Simple = false;
      this.chk_useSameSignalEnable_M2.Size = new System.Drawing.Size(119, 22);
      this.chk_useSameSignalEnable_M2.SmartEnable = false;
      this.chk_useSameSignalEnable_M2.SmartReadOnly = false;
      this.chk_useSameSignalEnable_M2.TabIndex = 5;
      this.chk_useSameSignalEnable_M2.TextCustom = "";
      this.chk_useSameSignalEnable_M2.Value = false;
      this.chk_useSameSignalEnable_M2.Value_Changed = null;
      // 
      // mC_Ctrl_GroupBoxFirstLevel2
      // 
      this.mC_Ctrl_GroupBoxFirstLevel2.Controls.Add(this.mC_Ctrl_GroupBox6);
      this.mC_Ctrl_GroupBoxFirstLevel2.Controls.Add(this.mC_Ctrl_GroupBox7);
      this.mC_Ctrl_GroupBoxFirstLevel2.Controls.Add(this.mC_Ctrl_GroupBox8);
      this.mC_Ctrl_GroupBoxFirstLevel2.Location = new System.Drawing.Point(247, 6);
      this.mC_Ctrl_GroupBoxFirstLevel2.Name = "mC_Ctrl_GroupBoxFirstLevel2";
      this.mC_Ctrl_GroupBoxFirstLevel2.Size = new System.Drawing.Size(127, 271);
      this.mC_Ctrl_GroupBoxFirstLevel2.TabIndex = 1;
      this.mC_Ctrl_GroupBoxFirstLevel2.TabStop = false;
      this.mC_Ctrl_GroupBoxFirstLevel2.Text = "Signal Enabler";
      // 
      // mC_Ctrl_GroupBox6
      // 
      this.mC_Ctrl_GroupBox6.Controls.Add(this.mC_Ctrl_List69);
      this.mC_Ctrl_GroupBox6.Controls.Add(this.mC_Ctrl_List70);
      this.mC_Ctrl_GroupBox6.Location = new System.Drawing.Point(6, 161);
      this.mC_Ctrl_GroupBox6.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox6.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox6.MC_BindingName = "M2 - DIO - MCT - Enb - CH3 - Port";
      this.mC_Ctrl_GroupBox6.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox6.MC_Variable = null;
      this.mC_Ctrl_GroupBox6.Name = "mC_Ctrl_GroupBox6";
      this.mC_Ctrl_GroupBox6.Size = new System.Drawing.Size(114, 69);
      this.mC_Ctrl_GroupBox6.TabIndex = 2;
      this.mC_Ctrl_GroupBox6.TabStop = false;
      this.mC_Ctrl_GroupBox6.Text = "CH3";
      // 
      // mC_Ctrl_List69
      // 
      this.mC_Ctrl_List69.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List69.Binding_Changed = null;
      this.mC_Ctrl_List69.DebugItem = false;
      this.mC_Ctrl_List69.Enable_Changed = null;
      this.mC_Ctrl_List69.EventAllowed = true;
      this.mC_Ctrl_List69.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List69.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List69.MC_BindingId = -1;
      this.mC_Ctrl_List69.MC_BindingName = "M2 - DIO - MCT - Enb - CH3 - Pin";
      this.mC_Ctrl_List69.MC_BindingObject = "";
      this.mC_Ctrl_List69.MC_Variable = null;
      this.mC_Ctrl_List69.MultiColumn = false;
      this.mC_Ctrl_List69.Name = "mC_Ctrl_List69";
      this.mC_Ctrl_List69.Name_Width = 35;
      this.mC_Ctrl_List69.ShowData = false;
      this.mC_Ctrl_List69.Simple = false;
      this.mC_Ctrl_List69.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List69.SmartEnable = false;
      this.mC_Ctrl_List69.SmartReadOnly = false;
      this.mC_Ctrl_List69.TabIndex = 1;
      this.mC_Ctrl_List69.TextCustom = "";
      this.mC_Ctrl_List69.Unit_Position = 291;
      this.mC_Ctrl_List69.Unit_Visible = false;
      this.mC_Ctrl_List69.Unit_Width = 50;
      this.mC_Ctrl_List69.Value = 0;
      this.mC_Ctrl_List69.Value_Changed = null;
      this.mC_Ctrl_List69.Value_Position = 35;
      this.mC_Ctrl_List69.Value_Width = 60;
      // 
      // mC_Ctrl_List70
      // 
      this.mC_Ctrl_List70.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List70.Binding_Changed = null;
      this.mC_Ctrl_List70.DebugItem = false;
      this.mC_Ctrl_List70.Enable_Changed = null;
      this.mC_Ctrl_List70.EventAllowed = true;
      this.mC_Ctrl_List70.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List70.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List70.MC_BindingId = -1;
      this.mC_Ctrl_List70.MC_BindingName = "M2 - DIO - MCT - Enb - CH3 - Port";
      this.mC_Ctrl_List70.MC_BindingObject = "";
      this.mC_Ctrl_List70.MC_Variable = null;
      this.mC_Ctrl_List70.MultiColumn = false;
      this.mC_Ctrl_List70.Name = "mC_Ctrl_List70";
      this.mC_Ctrl_List70.Name_Width = 35;
      this.mC_Ctrl_List70.ShowData = false;
      this.mC_Ctrl_List70.Simple = false;
      this.mC_Ctrl_List70.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List70.SmartEnable = false;
      this.mC_Ctrl_List70.SmartReadOnly = false;
      this.mC_Ctrl_List70.TabIndex = 0;
      this.mC_Ctrl_List70.TextCustom = "";
      this.mC_Ctrl_List70.Unit_Position = 291;
      this.mC_Ctrl_List70.Unit_Visible = false;
      this.mC_Ctrl_List70.Unit_Width = 50;
      this.mC_Ctrl_List70.Value = 0;
      this.mC_Ctrl_List70.Value_Changed = null;
      this.mC_Ctrl_List70.Value_Position = 35;
      this.mC_Ctrl_List70.Value_Width = 60;
      // 
      // mC_Ctrl_GroupBox7
      // 
      this.mC_Ctrl_GroupBox7.Controls.Add(this.mC_Ctrl_List71);
      this.mC_Ctrl_GroupBox7.Controls.Add(this.mC_Ctrl_List72);
      this.mC_Ctrl_GroupBox7.Location = new System.Drawing.Point(6, 88);
      this.mC_Ctrl_GroupBox7.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox7.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox7.MC_BindingName = "M2 - DIO - MCT - Enb - CH2 - Port";
      this.mC_Ctrl_GroupBox7.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox7.MC_Variable = null;
      this.mC_Ctrl_GroupBox7.Name = "mC_Ctrl_GroupBox7";
      this.mC_Ctrl_GroupBox7.Size = new System.Drawing.Size(114, 69);
      this.mC_Ctrl_GroupBox7.TabIndex = 1;
      this.mC_Ctrl_GroupBox7.TabStop = false;
      this.mC_Ctrl_GroupBox7.Text = "CH2";
      // 
      // mC_Ctrl_List71
      // 
      this.mC_Ctrl_List71.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List71.Binding_Changed = null;
      this.mC_Ctrl_List71.DebugItem = false;
      this.mC_Ctrl_List71.Enable_Changed = null;
      this.mC_Ctrl_List71.EventAllowed = true;
      this.mC_Ctrl_List71.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List71.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List71.MC_BindingId = -1;
      this.mC_Ctrl_List71.MC_BindingName = "M2 - DIO - MCT - Enb - CH2 - Pin";
      this.mC_Ctrl_List71.MC_BindingObject = "";
      this.mC_Ctrl_List71.MC_Variable = null;
      this.mC_Ctrl_List71.MultiColumn = false;
      this.mC_Ctrl_List71.Name = "mC_Ctrl_List71";
      this.mC_Ctrl_List71.Name_Width = 35;
      this.mC_Ctrl_List71.ShowData = false;
      this.mC_Ctrl_List71.Simple = false;
      this.mC_Ctrl_List71.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List71.SmartEnable = false;
      this.mC_Ctrl_List71.SmartReadOnly = false;
      this.mC_Ctrl_List71.TabIndex = 1;
      this.mC_Ctrl_List71.TextCustom = "";
      this.mC_Ctrl_List71.Unit_Position = 291;
      this.mC_Ctrl_List71.Unit_Visible = false;
      this.mC_Ctrl_List71.Unit_Width = 50;
      this.mC_Ctrl_List71.Value = 0;
      this.mC_Ctrl_List71.Value_Changed = null;
      this.mC_Ctrl_List71.Value_Position = 35;
      this.mC_Ctrl_List71.Value_Width = 60;
      // 
      // mC_Ctrl_List72
      // 
      this.mC_Ctrl_List72.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List72.Binding_Changed = null;
      this.mC_Ctrl_List72.DebugItem = false;
      this.mC_Ctrl_List72.Enable_Changed = null;
      this.mC_Ctrl_List72.EventAllowed = true;
      this.mC_Ctrl_List72.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List72.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List72.MC_BindingId = -1;
      this.mC_Ctrl_List72.MC_BindingName = "M2 - DIO - MCT - Enb - CH2 - Port";
      this.mC_Ctrl_List72.MC_BindingObject = "";
      this.mC_Ctrl_List72.MC_Variable = null;
      this.mC_Ctrl_List72.MultiColumn = false;
      this.mC_Ctrl_List72.Name = "mC_Ctrl_List72";
      this.mC_Ctrl_List72.Name_Width = 35;
      this.mC_Ctrl_List72.ShowData = false;
      this.mC_Ctrl_List72.Simple = false;
      this.mC_Ctrl_List72.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List72.SmartEnable = false;
      this.mC_Ctrl_List72.SmartReadOnly = false;
      this.mC_Ctrl_List72.TabIndex = 0;
      this.mC_Ctrl_List72.TextCustom = "";
      this.mC_Ctrl_List72.Unit_Position = 291;
      this.mC_Ctrl_List72.Unit_Visible = false;
      this.mC_Ctrl_List72.Unit_Width = 50;
      this.mC_Ctrl_List72.Value = 0;
      this.mC_Ctrl_List72.Value_Changed = null;
      this.mC_Ctrl_List72.Value_Position = 35;
      this.mC_Ctrl_List72.Value_Width = 60;
      // 
      // mC_Ctrl_GroupBox8
      // 
      this.mC_Ctrl_GroupBox8.Controls.Add(this.mC_Ctrl_List73);
      this.mC_Ctrl_GroupBox8.Controls.Add(this.mC_Ctrl_List74);
      this.mC_Ctrl_GroupBox8.Location = new System.Drawing.Point(6, 20);
      this.mC_Ctrl_GroupBox8.MC_BindingAuto = false;
      this.mC_Ctrl_GroupBox8.MC_BindingId = -1;
      this.mC_Ctrl_GroupBox8.MC_BindingName = "M2 - DIO - MCT - Enb - CH1 - Port";
      this.mC_Ctrl_GroupBox8.MC_BindingObject = "";
      this.mC_Ctrl_GroupBox8.MC_Variable = null;
      this.mC_Ctrl_GroupBox8.Name = "mC_Ctrl_GroupBox8";
      this.mC_Ctrl_GroupBox8.Size = new System.Drawing.Size(114, 69);
      this.mC_Ctrl_GroupBox8.TabIndex = 0;
      this.mC_Ctrl_GroupBox8.TabStop = false;
      this.mC_Ctrl_GroupBox8.Text = "CH1";
      // 
      // mC_Ctrl_List73
      // 
      this.mC_Ctrl_List73.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List73.Binding_Changed = null;
      this.mC_Ctrl_List73.DebugItem = false;
      this.mC_Ctrl_List73.Enable_Changed = null;
      this.mC_Ctrl_List73.EventAllowed = true;
      this.mC_Ctrl_List73.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List73.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List73.MC_BindingId = -1;
      this.mC_Ctrl_List73.MC_BindingName = "M2 - DIO - MCT - Enb - CH1 - Pin";
      this.mC_Ctrl_List73.MC_BindingObject = "";
      this.mC_Ctrl_List73.MC_Variable = null;
      this.mC_Ctrl_List73.MultiColumn = false;
      this.mC_Ctrl_List73.Name = "mC_Ctrl_List73";
      this.mC_Ctrl_List73.Name_Width = 35;
      this.mC_Ctrl_List73.ShowData = false;
      this.mC_Ctrl_List73.Simple = false;
      this.mC_Ctrl_List73.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List73.SmartEnable = false;
      this.mC_Ctrl_List73.SmartReadOnly = false;
      this.mC_Ctrl_List73.TabIndex = 1;
      this.mC_Ctrl_List73.TextCustom = "";
      this.mC_Ctrl_List73.Unit_Position = 291;
      this.mC_Ctrl_List73.Unit_Visible = false;
      this.mC_Ctrl_List73.Unit_Width = 50;
      this.mC_Ctrl_List73.Value = 0;
      this.mC_Ctrl_List73.Value_Changed = null;
      this.mC_Ctrl_List73.Value_Position = 35;
      this.mC_Ctrl_List73.Value_Width = 60;
      // 
      // mC_Ctrl_List74
      // 
      this.mC_Ctrl_List74.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List74.Binding_Changed = null;
      this.mC_Ctrl_List74.DebugItem = false;
      this.mC_Ctrl_List74.Enable_Changed = null;
      this.mC_Ctrl_List74.EventAllowed = true;
      this.mC_Ctrl_List74.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List74.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List74.MC_BindingId = -1;
      this.mC_Ctrl_List74.MC_BindingName = "M2 - DIO - MCT - Enb - CH1 - Port";
      this.mC_Ctrl_List74.MC_BindingObject = "";
      this.mC_Ctrl_List74.MC_Variable = null;
      this.mC_Ctrl_List74.MultiColumn = false;
      this.mC_Ctrl_List74.Name = "mC_Ctrl_List74";
      this.mC_Ctrl_List74.Name_Width = 35;
      this.mC_Ctrl_List74.ShowData = false;
      this.mC_Ctrl_List74.Simple = false;
      this.mC_Ctrl_List74.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List74.SmartEnable = false;
      this.mC_Ctrl_List74.SmartReadOnly = false;
      this.mC_Ctrl_List74.TabIndex = 0;
      this.mC_Ctrl_List74.TextCustom = "";
      this.mC_Ctrl_List74.Unit_Position = 291;
      this.mC_Ctrl_List74.Unit_Visible = false;
      this.mC_Ctrl_List74.Unit_Width = 50;
      this.mC_Ctrl_List74.Value = 0;
      this.mC_Ctrl_List74.Value_Changed = null;
      this.mC_Ctrl_List74.Value_Position = 35;
      this.mC_Ctrl_List74.Value_Width = 60;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.groupBox4);
      this.groupBox3.Location = new System.Drawing.Point(6, 6);
      this.groupBox3.MC_BindingAuto = false;
      this.groupBox3.MC_BindingId = -1;
      this.groupBox3.MC_BindingName = "M2 - DIO - MCT - Timer";
      this.groupBox3.MC_BindingObject = "";
      this.groupBox3.MC_Variable = null;
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(235, 271);
      this.groupBox3.TabIndex = 0;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Inverter driving signal selection";
      this.toolTip1.SetToolTip(this.groupBox3, "Inverter driving signal selection");
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.groupBox6);
      this.groupBox4.Controls.Add(this.mC_Ctrl_List17);
      this.groupBox4.Controls.Add(this.mC_Ctrl_List18);
      this.groupBox4.Location = new System.Drawing.Point(9, 14);
      this.groupBox4.MC_BindingAuto = false;
      this.groupBox4.MC_BindingId = -1;
      this.groupBox4.MC_BindingName = "";
      this.groupBox4.MC_BindingObject = "";
      this.groupBox4.MC_Variable = null;
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(217, 219);
      this.groupBox4.TabIndex = 0;
      this.groupBox4.TabStop = false;
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.mC_Ctrl_List8);
      this.groupBox6.Controls.Add(this.mC_Ctrl_List9);
      this.groupBox6.Controls.Add(this.mC_Ctrl_List10);
      this.groupBox6.Controls.Add(this.mC_Ctrl_List11);
      this.groupBox6.Controls.Add(this.mC_Ctrl_List12);
      this.groupBox6.Controls.Add(this.mC_Ctrl_List15);
      this.groupBox6.Controls.Add(this.mC_Ctrl_List16);
      this.groupBox6.Location = new System.Drawing.Point(9, 76);
      this.groupBox6.MC_BindingAuto = false;
      this.groupBox6.MC_BindingId = -1;
      this.groupBox6.MC_BindingName = "M2 - DIO - MCT - Pin - CH1";
      this.groupBox6.MC_BindingObject = "";
      this.groupBox6.MC_Variable = null;
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(200, 133);
      this.groupBox6.TabIndex = 2;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Pin Map";
      // 
      // mC_Ctrl_List8
      // 
      this.mC_Ctrl_List8.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List8.Binding_Changed = null;
      this.mC_Ctrl_List8.DebugItem = false;
      this.mC_Ctrl_List8.Enable_Changed = null;
      this.mC_Ctrl_List8.EventAllowed = true;
      this.mC_Ctrl_List8.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List8.Location = new System.Drawing.Point(6, 103);
      this.mC_Ctrl_List8.MC_BindingId = -1;
      this.mC_Ctrl_List8.MC_BindingName = "M2 - DIO - MCT - Pin - BKIN";
      this.mC_Ctrl_List8.MC_BindingObject = "";
      this.mC_Ctrl_List8.MC_Variable = null;
      this.mC_Ctrl_List8.MultiColumn = false;
      this.mC_Ctrl_List8.Name = "mC_Ctrl_List8";
      this.mC_Ctrl_List8.Name_Width = 40;
      this.mC_Ctrl_List8.ShowData = false;
      this.mC_Ctrl_List8.Simple = false;
      this.mC_Ctrl_List8.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List8.SmartEnable = false;
      this.mC_Ctrl_List8.SmartReadOnly = false;
      this.mC_Ctrl_List8.TabIndex = 3;
      this.mC_Ctrl_List8.TextCustom = "";
      this.mC_Ctrl_List8.Unit_Position = 291;
      this.mC_Ctrl_List8.Unit_Visible = false;
      this.mC_Ctrl_List8.Unit_Width = 108;
      this.mC_Ctrl_List8.Value = 0;
      this.mC_Ctrl_List8.Value_Changed = null;
      this.mC_Ctrl_List8.Value_Position = 40;
      this.mC_Ctrl_List8.Value_Width = 45;
      // 
      // mC_Ctrl_List9
      // 
      this.mC_Ctrl_List9.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List9.Binding_Changed = null;
      this.mC_Ctrl_List9.DebugItem = false;
      this.mC_Ctrl_List9.Enable_Changed = null;
      this.mC_Ctrl_List9.EventAllowed = true;
      this.mC_Ctrl_List9.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List9.Location = new System.Drawing.Point(105, 75);
      this.mC_Ctrl_List9.MC_BindingId = -1;
      this.mC_Ctrl_List9.MC_BindingName = "M2 - DIO - MCT - Pin - CH3N";
      this.mC_Ctrl_List9.MC_BindingObject = "";
      this.mC_Ctrl_List9.MC_Variable = null;
      this.mC_Ctrl_List9.MultiColumn = false;
      this.mC_Ctrl_List9.Name = "mC_Ctrl_List9";
      this.mC_Ctrl_List9.Name_Width = 40;
      this.mC_Ctrl_List9.ShowData = false;
      this.mC_Ctrl_List9.Simple = false;
      this.mC_Ctrl_List9.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List9.SmartEnable = false;
      this.mC_Ctrl_List9.SmartReadOnly = false;
      this.mC_Ctrl_List9.TabIndex = 6;
      this.mC_Ctrl_List9.TextCustom = "";
      this.mC_Ctrl_List9.Unit_Position = 291;
      this.mC_Ctrl_List9.Unit_Visible = false;
      this.mC_Ctrl_List9.Unit_Width = 108;
      this.mC_Ctrl_List9.Value = 0;
      this.mC_Ctrl_List9.Value_Changed = null;
      this.mC_Ctrl_List9.Value_Position = 40;
      this.mC_Ctrl_List9.Value_Width = 45;
      // 
      // mC_Ctrl_List10
      // 
      this.mC_Ctrl_List10.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List10.Binding_Changed = null;
      this.mC_Ctrl_List10.DebugItem = false;
      this.mC_Ctrl_List10.Enable_Changed = null;
      this.mC_Ctrl_List10.EventAllowed = true;
      this.mC_Ctrl_List10.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List10.Location = new System.Drawing.Point(105, 47);
      this.mC_Ctrl_List10.MC_BindingId = -1;
      this.mC_Ctrl_List10.MC_BindingName = "M2 - DIO - MCT - Pin - CH2N";
      this.mC_Ctrl_List10.MC_BindingObject = "";
      this.mC_Ctrl_List10.MC_Variable = null;
      this.mC_Ctrl_List10.MultiColumn = false;
      this.mC_Ctrl_List10.Name = "mC_Ctrl_List10";
      this.mC_Ctrl_List10.Name_Width = 40;
      this.mC_Ctrl_List10.ShowData = false;
      this.mC_Ctrl_List10.Simple = false;
      this.mC_Ctrl_List10.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List10.SmartEnable = false;
      this.mC_Ctrl_List10.SmartReadOnly = false;
      this.mC_Ctrl_List10.TabIndex = 5;
      this.mC_Ctrl_List10.TextCustom = "";
      this.mC_Ctrl_List10.Unit_Position = 291;
      this.mC_Ctrl_List10.Unit_Visible = false;
      this.mC_Ctrl_List10.Unit_Width = 108;
      this.mC_Ctrl_List10.Value = 0;
      this.mC_Ctrl_List10.Value_Changed = null;
      this.mC_Ctrl_List10.Value_Position = 40;
      this.mC_Ctrl_List10.Value_Width = 45;
      // 
      // mC_Ctrl_List11
      // 
      this.mC_Ctrl_List11.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List11.Binding_Changed = null;
      this.mC_Ctrl_List11.DebugItem = false;
      this.mC_Ctrl_List11.Enable_Changed = null;
      this.mC_Ctrl_List11.EventAllowed = true;
      this.mC_Ctrl_List11.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List11.Location = new System.Drawing.Point(105, 19);
      this.mC_Ctrl_List11.MC_BindingId = -1;
      this.mC_Ctrl_List11.MC_BindingName = "M2 - DIO - MCT - Pin - CH1N";
      this.mC_Ctrl_List11.MC_BindingObject = "";
      this.mC_Ctrl_List11.MC_Variable = null;
      this.mC_Ctrl_List11.MultiColumn = false;
      this.mC_Ctrl_List11.Name = "mC_Ctrl_List11";
      this.mC_Ctrl_List11.Name_Width = 40;
      this.mC_Ctrl_List11.ShowData = false;
      this.mC_Ctrl_List11.Simple = false;
      this.mC_Ctrl_List11.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List11.SmartEnable = false;
      this.mC_Ctrl_List11.SmartReadOnly = false;
      this.mC_Ctrl_List11.TabIndex = 4;
      this.mC_Ctrl_List11.TextCustom = "";
      this.mC_Ctrl_List11.Unit_Position = 291;
      this.mC_Ctrl_List11.Unit_Visible = false;
      this.mC_Ctrl_List11.Unit_Width = 108;
      this.mC_Ctrl_List11.Value = 0;
      this.mC_Ctrl_List11.Value_Changed = null;
      this.mC_Ctrl_List11.Value_Position = 40;
      this.mC_Ctrl_List11.Value_Width = 45;
      // 
      // mC_Ctrl_List12
      // 
      this.mC_Ctrl_List12.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List12.Binding_Changed = null;
      this.mC_Ctrl_List12.DebugItem = false;
      this.mC_Ctrl_List12.Enable_Changed = null;
      this.mC_Ctrl_List12.EventAllowed = true;
      this.mC_Ctrl_List12.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List12.Location = new System.Drawing.Point(6, 75);
      this.mC_Ctrl_List12.MC_BindingId = -1;
      this.mC_Ctrl_List12.MC_BindingName = "M2 - DIO - MCT - Pin - CH3";
      this.mC_Ctrl_List12.MC_BindingObject = "";
      this.mC_Ctrl_List12.MC_Variable = null;
      this.mC_Ctrl_List12.MultiColumn = false;
      this.mC_Ctrl_List12.Name = "mC_Ctrl_List12";
      this.mC_Ctrl_List12.Name_Width = 40;
      this.mC_Ctrl_List12.ShowData = false;
      this.mC_Ctrl_List12.Simple = false;
      this.mC_Ctrl_List12.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List12.SmartEnable = false;
      this.mC_Ctrl_List12.SmartReadOnly = false;
      this.mC_Ctrl_List12.TabIndex = 2;
      this.mC_Ctrl_List12.TextCustom = "";
      this.mC_Ctrl_List12.Unit_Position = 291;
      this.mC_Ctrl_List12.Unit_Visible = false;
      this.mC_Ctrl_List12.Unit_Width = 108;
      this.mC_Ctrl_List12.Value = 0;
      this.mC_Ctrl_List12.Value_Changed = null;
      this.mC_Ctrl_List12.Value_Position = 40;
      this.mC_Ctrl_List12.Value_Width = 45;
      // 
      // mC_Ctrl_List15
      // 
      this.mC_Ctrl_List15.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List15.Binding_Changed = null;
      this.mC_Ctrl_List15.DebugItem = false;
      this.mC_Ctrl_List15.Enable_Changed = null;
      this.mC_Ctrl_List15.EventAllowed = true;
      this.mC_Ctrl_List15.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List15.Location = new System.Drawing.Point(6, 47);
      this.mC_Ctrl_List15.MC_BindingId = -1;
      this.mC_Ctrl_List15.MC_BindingName = "M2 - DIO - MCT - Pin - CH2";
      this.mC_Ctrl_List15.MC_BindingObject = "";
      this.mC_Ctrl_List15.MC_Variable = null;
      this.mC_Ctrl_List15.MultiColumn = false;
      this.mC_Ctrl_List15.Name = "mC_Ctrl_List15";
      this.mC_Ctrl_List15.Name_Width = 40;
      this.mC_Ctrl_List15.ShowData = false;
      this.mC_Ctrl_List15.Simple = false;
      this.mC_Ctrl_List15.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List15.SmartEnable = false;
      this.mC_Ctrl_List15.SmartReadOnly = false;
      this.mC_Ctrl_List15.TabIndex = 1;
      this.mC_Ctrl_List15.TextCustom = "";
      this.mC_Ctrl_List15.Unit_Position = 291;
      this.mC_Ctrl_List15.Unit_Visible = false;
      this.mC_Ctrl_List15.Unit_Width = 108;
      this.mC_Ctrl_List15.Value = 0;
      this.mC_Ctrl_List15.Value_Changed = null;
      this.mC_Ctrl_List15.Value_Position = 40;
      this.mC_Ctrl_List15.Value_Width = 45;
      // 
      // mC_Ctrl_List16
      // 
      this.mC_Ctrl_List16.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List16.Binding_Changed = null;
      this.mC_Ctrl_List16.DebugItem = false;
      this.mC_Ctrl_List16.Enable_Changed = null;
      this.mC_Ctrl_List16.EventAllowed = true;
      this.mC_Ctrl_List16.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List16.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List16.MC_BindingId = -1;
      this.mC_Ctrl_List16.MC_BindingName = "M2 - DIO - MCT - Pin - CH1";
      this.mC_Ctrl_List16.MC_BindingObject = "";
      this.mC_Ctrl_List16.MC_Variable = null;
      this.mC_Ctrl_List16.MultiColumn = false;
      this.mC_Ctrl_List16.Name = "mC_Ctrl_List16";
      this.mC_Ctrl_List16.Name_Width = 40;
      this.mC_Ctrl_List16.ShowData = false;
      this.mC_Ctrl_List16.Simple = false;
      this.mC_Ctrl_List16.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List16.SmartEnable = false;
      this.mC_Ctrl_List16.SmartReadOnly = false;
      this.mC_Ctrl_List16.TabIndex = 0;
      this.mC_Ctrl_List16.TextCustom = "";
      this.mC_Ctrl_List16.Unit_Position = 291;
      this.mC_Ctrl_List16.Unit_Visible = false;
      this.mC_Ctrl_List16.Unit_Width = 108;
      this.mC_Ctrl_List16.Value = 0;
      this.mC_Ctrl_List16.Value_Changed = null;
      this.mC_Ctrl_List16.Value_Position = 40;
      this.mC_Ctrl_List16.Value_Width = 45;
      // 
      // mC_Ctrl_List17
      // 
      this.mC_Ctrl_List17.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List17.Binding_Changed = null;
      this.mC_Ctrl_List17.DebugItem = false;
      this.mC_Ctrl_List17.Enable_Changed = null;
      this.mC_Ctrl_List17.EventAllowed = true;
      this.mC_Ctrl_List17.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List17.Location = new System.Drawing.Point(8, 20);
      this.mC_Ctrl_List17.MC_BindingId = -1;
      this.mC_Ctrl_List17.MC_BindingName = "M2 - DIO - MCT - Timer";
      this.mC_Ctrl_List17.MC_BindingObject = "";
      this.mC_Ctrl_List17.MC_Variable = null;
      this.mC_Ctrl_List17.MultiColumn = false;
      this.mC_Ctrl_List17.Name = "mC_Ctrl_List17";
      this.mC_Ctrl_List17.Name_Width = 45;
      this.mC_Ctrl_List17.ShowData = false;
      this.mC_Ctrl_List17.Simple = false;
      this.mC_Ctrl_List17.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List17.SmartEnable = false;
      this.mC_Ctrl_List17.SmartReadOnly = false;
      this.mC_Ctrl_List17.TabIndex = 0;
      this.mC_Ctrl_List17.TextCustom = "";
      this.mC_Ctrl_List17.Unit_Position = 291;
      this.mC_Ctrl_List17.Unit_Visible = false;
      this.mC_Ctrl_List17.Unit_Width = 108;
      this.mC_Ctrl_List17.Value = 0;
      this.mC_Ctrl_List17.Value_Changed = null;
      this.mC_Ctrl_List17.Value_Position = 45;
      this.mC_Ctrl_List17.Value_Width = 110;
      // 
      // mC_Ctrl_List18
      // 
      this.mC_Ctrl_List18.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List18.Binding_Changed = null;
      this.mC_Ctrl_List18.DebugItem = false;
      this.mC_Ctrl_List18.Enable_Changed = null;
      this.mC_Ctrl_List18.EventAllowed = true;
      this.mC_Ctrl_List18.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List18.Location = new System.Drawing.Point(8, 47);
      this.mC_Ctrl_List18.MC_BindingId = -1;
      this.mC_Ctrl_List18.MC_BindingName = "M2 - DIO - MCT - Remap";
      this.mC_Ctrl_List18.MC_BindingObject = "";
      this.mC_Ctrl_List18.MC_Variable = null;
      this.mC_Ctrl_List18.MultiColumn = false;
      this.mC_Ctrl_List18.Name = "mC_Ctrl_List18";
      this.mC_Ctrl_List18.Name_Width = 45;
      this.mC_Ctrl_List18.ShowData = false;
      this.mC_Ctrl_List18.Simple = false;
      this.mC_Ctrl_List18.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List18.SmartEnable = false;
      this.mC_Ctrl_List18.SmartReadOnly = false;
      this.mC_Ctrl_List18.TabIndex = 1;
      this.mC_Ctrl_List18.TextCustom = "";
      this.mC_Ctrl_List18.Unit_Position = 291;
      this.mC_Ctrl_List18.Unit_Visible = false;
      this.mC_Ctrl_List18.Unit_Width = 108;
      this.mC_Ctrl_List18.Value = 0;
      this.mC_Ctrl_List18.Value_Changed = null;
      this.mC_Ctrl_List18.Value_Position = 45;
      this.mC_Ctrl_List18.Value_Width = 110;
      // 
      // groupBox28
      // 
      this.groupBox28.Controls.Add(this.groupBox29);
      this.groupBox28.Controls.Add(this.groupBox30);
      this.groupBox28.Controls.Add(this.groupBox31);
      this.groupBox28.Location = new System.Drawing.Point(755, 6);
      this.groupBox28.Name = "groupBox28";
      this.groupBox28.Size = new System.Drawing.Size(127, 271);
      this.groupBox28.TabIndex = 3;
      this.groupBox28.TabStop = false;
      this.groupBox28.Text = "Direct GPIO";
      // 
      // groupBox29
      // 
      this.groupBox29.Controls.Add(this.mC_Ctrl_List52);
      this.groupBox29.Controls.Add(this.mC_Ctrl_List53);
      this.groupBox29.Location = new System.Drawing.Point(6, 161);
      this.groupBox29.MC_BindingAuto = true;
      this.groupBox29.MC_BindingId = -1;
      this.groupBox29.MC_BindingName = "";
      this.groupBox29.MC_BindingObject = "";
      this.groupBox29.MC_Variable = null;
      this.groupBox29.Name = "groupBox29";
      this.groupBox29.Size = new System.Drawing.Size(114, 69);
      this.groupBox29.TabIndex = 2;
      this.groupBox29.TabStop = false;
      this.groupBox29.Text = "OCP disabling";
      this.toolTip1.SetToolTip(this.groupBox29, "Over-current protect disabling");
      // 
      // mC_Ctrl_List52
      // 
      this.mC_Ctrl_List52.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List52.Binding_Changed = null;
      this.mC_Ctrl_List52.DebugItem = false;
      this.mC_Ctrl_List52.Enable_Changed = null;
      this.mC_Ctrl_List52.EventAllowed = true;
      this.mC_Ctrl_List52.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List52.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List52.MC_BindingId = -1;
      this.mC_Ctrl_List52.MC_BindingName = "M2 - DIO - OCPD - Pin";
      this.mC_Ctrl_List52.MC_BindingObject = "";
      this.mC_Ctrl_List52.MC_Variable = null;
      this.mC_Ctrl_List52.MultiColumn = false;
      this.mC_Ctrl_List52.Name = "mC_Ctrl_List52";
      this.mC_Ctrl_List52.Name_Width = 35;
      this.mC_Ctrl_List52.ShowData = false;
      this.mC_Ctrl_List52.Simple = false;
      this.mC_Ctrl_List52.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List52.SmartEnable = false;
      this.mC_Ctrl_List52.SmartReadOnly = false;
      this.mC_Ctrl_List52.TabIndex = 1;
      this.mC_Ctrl_List52.TextCustom = "";
      this.mC_Ctrl_List52.Unit_Position = 291;
      this.mC_Ctrl_List52.Unit_Visible = false;
      this.mC_Ctrl_List52.Unit_Width = 50;
      this.mC_Ctrl_List52.Value = 0;
      this.mC_Ctrl_List52.Value_Changed = null;
      this.mC_Ctrl_List52.Value_Position = 35;
      this.mC_Ctrl_List52.Value_Width = 60;
      // 
      // mC_Ctrl_List53
      // 
      this.mC_Ctrl_List53.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List53.Binding_Changed = null;
      this.mC_Ctrl_List53.DebugItem = false;
      this.mC_Ctrl_List53.Enable_Changed = null;
      this.mC_Ctrl_List53.EventAllowed = true;
      this.mC_Ctrl_List53.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List53.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List53.MC_BindingId = -1;
      this.mC_Ctrl_List53.MC_BindingName = "M2 - DIO - OCPD - Port";
      this.mC_Ctrl_List53.MC_BindingObject = "";
      this.mC_Ctrl_List53.MC_Variable = null;
      this.mC_Ctrl_List53.MultiColumn = false;
      this.mC_Ctrl_List53.Name = "mC_Ctrl_List53";
      this.mC_Ctrl_List53.Name_Width = 35;
      this.mC_Ctrl_List53.ShowData = false;
      this.mC_Ctrl_List53.Simple = false;
      this.mC_Ctrl_List53.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List53.SmartEnable = false;
      this.mC_Ctrl_List53.SmartReadOnly = false;
      this.mC_Ctrl_List53.TabIndex = 0;
      this.mC_Ctrl_List53.TextCustom = "";
      this.mC_Ctrl_List53.Unit_Position = 291;
      this.mC_Ctrl_List53.Unit_Visible = false;
      this.mC_Ctrl_List53.Unit_Width = 50;
      this.mC_Ctrl_List53.Value = 0;
      this.mC_Ctrl_List53.Value_Changed = null;
      this.mC_Ctrl_List53.Value_Position = 35;
      this.mC_Ctrl_List53.Value_Width = 60;
      // 
      // groupBox30
      // 
      this.groupBox30.Controls.Add(this.mC_Ctrl_List54);
      this.groupBox30.Controls.Add(this.mC_Ctrl_List55);
      this.groupBox30.Location = new System.Drawing.Point(6, 90);
      this.groupBox30.MC_BindingAuto = true;
      this.groupBox30.MC_BindingId = -1;
      this.groupBox30.MC_BindingName = "";
      this.groupBox30.MC_BindingObject = "";
      this.groupBox30.MC_Variable = null;
      this.groupBox30.Name = "groupBox30";
      this.groupBox30.Size = new System.Drawing.Size(114, 69);
      this.groupBox30.TabIndex = 1;
      this.groupBox30.TabStop = false;
      this.groupBox30.Text = "ICL";
      this.toolTip1.SetToolTip(this.groupBox30, "In-rush current limiter");
      // 
      // mC_Ctrl_List54
      // 
      this.mC_Ctrl_List54.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List54.Binding_Changed = null;
      this.mC_Ctrl_List54.DebugItem = false;
      this.mC_Ctrl_List54.Enable_Changed = null;
      this.mC_Ctrl_List54.EventAllowed = true;
      this.mC_Ctrl_List54.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List54.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List54.MC_BindingId = -1;
      this.mC_Ctrl_List54.MC_BindingName = "M2 - DIO - ICL - Pin";
      this.mC_Ctrl_List54.MC_BindingObject = "";
      this.mC_Ctrl_List54.MC_Variable = null;
      this.mC_Ctrl_List54.MultiColumn = false;
      this.mC_Ctrl_List54.Name = "mC_Ctrl_List54";
      this.mC_Ctrl_List54.Name_Width = 35;
      this.mC_Ctrl_List54.ShowData = false;
      this.mC_Ctrl_List54.Simple = false;
      this.mC_Ctrl_List54.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List54.SmartEnable = false;
      this.mC_Ctrl_List54.SmartReadOnly = false;
      this.mC_Ctrl_List54.TabIndex = 1;
      this.mC_Ctrl_List54.TextCustom = "";
      this.mC_Ctrl_List54.Unit_Position = 291;
      this.mC_Ctrl_List54.Unit_Visible = false;
      this.mC_Ctrl_List54.Unit_Width = 50;
      this.mC_Ctrl_List54.Value = 0;
      this.mC_Ctrl_List54.Value_Changed = null;
      this.mC_Ctrl_List54.Value_Position = 35;
      this.mC_Ctrl_List54.Value_Width = 60;
      // 
      // mC_Ctrl_List55
      // 
      this.mC_Ctrl_List55.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List55.Binding_Changed = null;
      this.mC_Ctrl_List55.DebugItem = false;
      this.mC_Ctrl_List55.Enable_Changed = null;
      this.mC_Ctrl_List55.EventAllowed = true;
      this.mC_Ctrl_List55.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List55.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List55.MC_BindingId = -1;
      this.mC_Ctrl_List55.MC_BindingName = "M2 - DIO - ICL - Port";
      this.mC_Ctrl_List55.MC_BindingObject = "";
      this.mC_Ctrl_List55.MC_Variable = null;
      this.mC_Ctrl_List55.MultiColumn = false;
      this.mC_Ctrl_List55.Name = "mC_Ctrl_List55";
      this.mC_Ctrl_List55.Name_Width = 35;
      this.mC_Ctrl_List55.ShowData = false;
      this.mC_Ctrl_List55.Simple = false;
      this.mC_Ctrl_List55.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List55.SmartEnable = false;
      this.mC_Ctrl_List55.SmartReadOnly = false;
      this.mC_Ctrl_List55.TabIndex = 0;
      this.mC_Ctrl_List55.TextCustom = "";
      this.mC_Ctrl_List55.Unit_Position = 291;
      this.mC_Ctrl_List55.Unit_Visible = false;
      this.mC_Ctrl_List55.Unit_Width = 50;
      this.mC_Ctrl_List55.Value = 0;
      this.mC_Ctrl_List55.Value_Changed = null;
      this.mC_Ctrl_List55.Value_Position = 35;
      this.mC_Ctrl_List55.Value_Width = 60;
      // 
      // groupBox31
      // 
      this.groupBox31.Controls.Add(this.mC_Ctrl_List56);
      this.groupBox31.Controls.Add(this.mC_Ctrl_List57);
      this.groupBox31.Location = new System.Drawing.Point(6, 19);
      this.groupBox31.MC_BindingAuto = true;
      this.groupBox31.MC_BindingId = -1;
      this.groupBox31.MC_BindingName = "";
      this.groupBox31.MC_BindingObject = "";
      this.groupBox31.MC_Variable = null;
      this.groupBox31.Name = "groupBox31";
      this.groupBox31.Size = new System.Drawing.Size(114, 69);
      this.groupBox31.TabIndex = 0;
      this.groupBox31.TabStop = false;
      this.groupBox31.Text = "DBO";
      this.toolTip1.SetToolTip(this.groupBox31, "Dissipative brake output");
      // 
      // mC_Ctrl_List56
      // 
      this.mC_Ctrl_List56.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List56.Binding_Changed = null;
      this.mC_Ctrl_List56.DebugItem = false;
      this.mC_Ctrl_List56.Enable_Changed = null;
      this.mC_Ctrl_List56.EventAllowed = true;
      this.mC_Ctrl_List56.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List56.Location = new System.Drawing.Point(6, 40);
      this.mC_Ctrl_List56.MC_BindingId = -1;
      this.mC_Ctrl_List56.MC_BindingName = "M2 - DIO - DBO - Pin";
      this.mC_Ctrl_List56.MC_BindingObject = "";
      this.mC_Ctrl_List56.MC_Variable = null;
      this.mC_Ctrl_List56.MultiColumn = false;
      this.mC_Ctrl_List56.Name = "mC_Ctrl_List56";
      this.mC_Ctrl_List56.Name_Width = 35;
      this.mC_Ctrl_List56.ShowData = false;
      this.mC_Ctrl_List56.Simple = false;
      this.mC_Ctrl_List56.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List56.SmartEnable = false;
      this.mC_Ctrl_List56.SmartReadOnly = false;
      this.mC_Ctrl_List56.TabIndex = 1;
      this.mC_Ctrl_List56.TextCustom = "";
      this.mC_Ctrl_List56.Unit_Position = 291;
      this.mC_Ctrl_List56.Unit_Visible = false;
      this.mC_Ctrl_List56.Unit_Width = 50;
      this.mC_Ctrl_List56.Value = 0;
      this.mC_Ctrl_List56.Value_Changed = null;
      this.mC_Ctrl_List56.Value_Position = 35;
      this.mC_Ctrl_List56.Value_Width = 60;
      // 
      // mC_Ctrl_List57
      // 
      this.mC_Ctrl_List57.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List57.Binding_Changed = null;
      this.mC_Ctrl_List57.DebugItem = false;
      this.mC_Ctrl_List57.Enable_Changed = null;
      this.mC_Ctrl_List57.EventAllowed = true;
      this.mC_Ctrl_List57.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List57.Location = new System.Drawing.Point(6, 14);
      this.mC_Ctrl_List57.MC_BindingId = -1;
      this.mC_Ctrl_List57.MC_BindingName = "M2 - DIO - DBO - Port";
      this.mC_Ctrl_List57.MC_BindingObject = "";
      this.mC_Ctrl_List57.MC_Variable = null;
      this.mC_Ctrl_List57.MultiColumn = false;
      this.mC_Ctrl_List57.Name = "mC_Ctrl_List57";
      this.mC_Ctrl_List57.Name_Width = 35;
      this.mC_Ctrl_List57.ShowData = false;
      this.mC_Ctrl_List57.Simple = false;
      this.mC_Ctrl_List57.Size = new System.Drawing.Size(105, 22);
      this.mC_Ctrl_List57.SmartEnable = false;
      this.mC_Ctrl_List57.SmartReadOnly = false;
      this.mC_Ctrl_List57.TabIndex = 0;
      this.mC_Ctrl_List57.TextCustom = "";
      this.mC_Ctrl_List57.Unit_Position = 291;
      this.mC_Ctrl_List57.Unit_Visible = false;
      this.mC_Ctrl_List57.Unit_Width = 50;
      this.mC_Ctrl_List57.Value = 0;
      this.mC_Ctrl_List57.Value_Changed = null;
      this.mC_Ctrl_List57.Value_Position = 35;
      this.mC_Ctrl_List57.Value_Width = 60;
      // 
      // groupBox8
      // 
      this.groupBox8.Controls.Add(this.groupBox9);
      this.groupBox8.Controls.Add(this.groupBox12);
      this.groupBox8.Location = new System.Drawing.Point(380, 6);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new System.Drawing.Size(369, 271);
      this.groupBox8.TabIndex = 2;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Speed/position feedback";
      this.toolTip1.SetToolTip(this.groupBox8, "Speed/position feedback");
      // 
      // groupBox9
      // 
      this.groupBox9.Controls.Add(this.groupBox11);
      this.groupBox9.Controls.Add(this.mC_Ctrl_List27);
      this.groupBox9.Controls.Add(this.mC_Ctrl_List38);
      this.groupBox9.Location = new System.Drawing.Point(189, 14);
      this.groupBox9.MC_BindingAuto = true;
      this.groupBox9.MC_BindingId = -1;
      this.groupBox9.MC_BindingName = "";
      this.groupBox9.MC_BindingObject = "";
      this.groupBox9.MC_Variable = null;
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new System.Drawing.Size(173, 219);
      this.groupBox9.TabIndex = 1;
      this.groupBox9.TabStop = false;
      this.groupBox9.Text = "Hall sensors interface";
      // 
      // groupBox11
      // 
      this.groupBox11.Controls.Add(this.mC_Ctrl_List19);
      this.groupBox11.Controls.Add(this.mC_Ctrl_List20);
      this.groupBox11.Controls.Add(this.mC_Ctrl_List21);
      this.groupBox11.Location = new System.Drawing.Point(9, 76);
      this.groupBox11.MC_BindingAuto = false;
      this.groupBox11.MC_BindingId = -1;
      this.groupBox11.MC_BindingName = "";
      this.groupBox11.MC_BindingObject = "";
      this.groupBox11.MC_Variable = null;
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.Size = new System.Drawing.Size(156, 133);
      this.groupBox11.TabIndex = 2;
      this.groupBox11.TabStop = false;
      this.groupBox11.Text = "Pin Map";
      // 
      // mC_Ctrl_List19
      // 
      this.mC_Ctrl_List19.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List19.Binding_Changed = null;
      this.mC_Ctrl_List19.DebugItem = false;
      this.mC_Ctrl_List19.Enable_Changed = null;
      this.mC_Ctrl_List19.EventAllowed = true;
      this.mC_Ctrl_List19.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List19.Location = new System.Drawing.Point(6, 44);
      this.mC_Ctrl_List19.MC_BindingId = -1;
      this.mC_Ctrl_List19.MC_BindingName = "M2 - DIO - HIT - Pin - CH2";
      this.mC_Ctrl_List19.MC_BindingObject = "";
      this.mC_Ctrl_List19.MC_Variable = null;
      this.mC_Ctrl_List19.MultiColumn = false;
      this.mC_Ctrl_List19.Name = "mC_Ctrl_List19";
      this.mC_Ctrl_List19.Name_Width = 40;
      this.mC_Ctrl_List19.ShowData = false;
      this.mC_Ctrl_List19.Simple = false;
      this.mC_Ctrl_List19.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List19.SmartEnable = false;
      this.mC_Ctrl_List19.SmartReadOnly = false;
      this.mC_Ctrl_List19.TabIndex = 1;
      this.mC_Ctrl_List19.TextCustom = "";
      this.mC_Ctrl_List19.Unit_Position = 291;
      this.mC_Ctrl_List19.Unit_Visible = false;
      this.mC_Ctrl_List19.Unit_Width = 108;
      this.mC_Ctrl_List19.Value = 0;
      this.mC_Ctrl_List19.Value_Changed = null;
      this.mC_Ctrl_List19.Value_Position = 40;
      this.mC_Ctrl_List19.Value_Width = 45;
      // 
      // mC_Ctrl_List20
      // 
      this.mC_Ctrl_List20.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List20.Binding_Changed = null;
      this.mC_Ctrl_List20.DebugItem = false;
      this.mC_Ctrl_List20.Enable_Changed = null;
      this.mC_Ctrl_List20.EventAllowed = true;
      this.mC_Ctrl_List20.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List20.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List20.MC_BindingId = -1;
      this.mC_Ctrl_List20.MC_BindingName = "M2 - DIO - HIT - Pin - CH1";
      this.mC_Ctrl_List20.MC_BindingObject = "";
      this.mC_Ctrl_List20.MC_Variable = null;
      this.mC_Ctrl_List20.MultiColumn = false;
      this.mC_Ctrl_List20.Name = "mC_Ctrl_List20";
      this.mC_Ctrl_List20.Name_Width = 40;
      this.mC_Ctrl_List20.ShowData = false;
      this.mC_Ctrl_List20.Simple = false;
      this.mC_Ctrl_List20.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List20.SmartEnable = false;
      this.mC_Ctrl_List20.SmartReadOnly = false;
      this.mC_Ctrl_List20.TabIndex = 0;
      this.mC_Ctrl_List20.TextCustom = "";
      this.mC_Ctrl_List20.Unit_Position = 291;
      this.mC_Ctrl_List20.Unit_Visible = false;
      this.mC_Ctrl_List20.Unit_Width = 108;
      this.mC_Ctrl_List20.Value = 0;
      this.mC_Ctrl_List20.Value_Changed = null;
      this.mC_Ctrl_List20.Value_Position = 40;
      this.mC_Ctrl_List20.Value_Width = 45;
      // 
      // mC_Ctrl_List21
      // 
      this.mC_Ctrl_List21.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List21.Binding_Changed = null;
      this.mC_Ctrl_List21.DebugItem = false;
      this.mC_Ctrl_List21.Enable_Changed = null;
      this.mC_Ctrl_List21.EventAllowed = true;
      this.mC_Ctrl_List21.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List21.Location = new System.Drawing.Point(6, 71);
      this.mC_Ctrl_List21.MC_BindingId = -1;
      this.mC_Ctrl_List21.MC_BindingName = "M2 - DIO - HIT - Pin - CH3";
      this.mC_Ctrl_List21.MC_BindingObject = "";
      this.mC_Ctrl_List21.MC_Variable = null;
      this.mC_Ctrl_List21.MultiColumn = false;
      this.mC_Ctrl_List21.Name = "mC_Ctrl_List21";
      this.mC_Ctrl_List21.Name_Width = 40;
      this.mC_Ctrl_List21.ShowData = false;
      this.mC_Ctrl_List21.Simple = false;
      this.mC_Ctrl_List21.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List21.SmartEnable = false;
      this.mC_Ctrl_List21.SmartReadOnly = false;
      this.mC_Ctrl_List21.TabIndex = 2;
      this.mC_Ctrl_List21.TextCustom = "";
      this.mC_Ctrl_List21.Unit_Position = 291;
      this.mC_Ctrl_List21.Unit_Visible = false;
      this.mC_Ctrl_List21.Unit_Width = 108;
      this.mC_Ctrl_List21.Value = 0;
      this.mC_Ctrl_List21.Value_Changed = null;
      this.mC_Ctrl_List21.Value_Position = 40;
      this.mC_Ctrl_List21.Value_Width = 45;
      // 
      // mC_Ctrl_List27
      // 
      this.mC_Ctrl_List27.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List27.Binding_Changed = null;
      this.mC_Ctrl_List27.DebugItem = false;
      this.mC_Ctrl_List27.Enable_Changed = null;
      this.mC_Ctrl_List27.EventAllowed = true;
      this.mC_Ctrl_List27.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List27.Location = new System.Drawing.Point(8, 47);
      this.mC_Ctrl_List27.MC_BindingId = -1;
      this.mC_Ctrl_List27.MC_BindingName = "M2 - DIO - HIT - Remap";
      this.mC_Ctrl_List27.MC_BindingObject = "";
      this.mC_Ctrl_List27.MC_Variable = null;
      this.mC_Ctrl_List27.MultiColumn = false;
      this.mC_Ctrl_List27.Name = "mC_Ctrl_List27";
      this.mC_Ctrl_List27.Name_Width = 45;
      this.mC_Ctrl_List27.ShowData = false;
      this.mC_Ctrl_List27.Simple = false;
      this.mC_Ctrl_List27.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List27.SmartEnable = false;
      this.mC_Ctrl_List27.SmartReadOnly = false;
      this.mC_Ctrl_List27.TabIndex = 1;
      this.mC_Ctrl_List27.TextCustom = "";
      this.mC_Ctrl_List27.Unit_Position = 291;
      this.mC_Ctrl_List27.Unit_Visible = false;
      this.mC_Ctrl_List27.Unit_Width = 108;
      this.mC_Ctrl_List27.Value = 0;
      this.mC_Ctrl_List27.Value_Changed = null;
      this.mC_Ctrl_List27.Value_Position = 45;
      this.mC_Ctrl_List27.Value_Width = 110;
      // 
      // mC_Ctrl_List38
      // 
      this.mC_Ctrl_List38.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List38.Binding_Changed = null;
      this.mC_Ctrl_List38.DebugItem = false;
      this.mC_Ctrl_List38.Enable_Changed = null;
      this.mC_Ctrl_List38.EventAllowed = true;
      this.mC_Ctrl_List38.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List38.Location = new System.Drawing.Point(8, 20);
      this.mC_Ctrl_List38.MC_BindingId = -1;
      this.mC_Ctrl_List38.MC_BindingName = "M2 - DIO - HIT - Timer";
      this.mC_Ctrl_List38.MC_BindingObject = "";
      this.mC_Ctrl_List38.MC_Variable = null;
      this.mC_Ctrl_List38.MultiColumn = false;
      this.mC_Ctrl_List38.Name = "mC_Ctrl_List38";
      this.mC_Ctrl_List38.Name_Width = 45;
      this.mC_Ctrl_List38.ShowData = false;
      this.mC_Ctrl_List38.Simple = false;
      this.mC_Ctrl_List38.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List38.SmartEnable = false;
      this.mC_Ctrl_List38.SmartReadOnly = false;
      this.mC_Ctrl_List38.TabIndex = 0;
      this.mC_Ctrl_List38.TextCustom = "";
      this.mC_Ctrl_List38.Unit_Position = 291;
      this.mC_Ctrl_List38.Unit_Visible = false;
      this.mC_Ctrl_List38.Unit_Width = 108;
      this.mC_Ctrl_List38.Value = 0;
      this.mC_Ctrl_List38.Value_Changed = null;
      this.mC_Ctrl_List38.Value_Position = 45;
      this.mC_Ctrl_List38.Value_Width = 110;
      // 
      // groupBox12
      // 
      this.groupBox12.Controls.Add(this.groupBox25);
      this.groupBox12.Controls.Add(this.mC_Ctrl_List46);
      this.groupBox12.Controls.Add(this.mC_Ctrl_List47);
      this.groupBox12.Location = new System.Drawing.Point(10, 14);
      this.groupBox12.MC_BindingAuto = true;
      this.groupBox12.MC_BindingId = -1;
      this.groupBox12.MC_BindingName = "";
      this.groupBox12.MC_BindingObject = "";
      this.groupBox12.MC_Variable = null;
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.Size = new System.Drawing.Size(173, 219);
      this.groupBox12.TabIndex = 0;
      this.groupBox12.TabStop = false;
      this.groupBox12.Text = "Encoder interface";
      // 
      // groupBox25
      // 
      this.groupBox25.Controls.Add(this.cmb_M2_EIT_Pin_CH3);
      this.groupBox25.Controls.Add(this.mC_Ctrl_List44);
      this.groupBox25.Controls.Add(this.mC_Ctrl_List45);
      this.groupBox25.Location = new System.Drawing.Point(9, 76);
      this.groupBox25.MC_BindingAuto = false;
      this.groupBox25.MC_BindingId = -1;
      this.groupBox25.MC_BindingName = "";
      this.groupBox25.MC_BindingObject = "";
      this.groupBox25.MC_Variable = null;
      this.groupBox25.Name = "groupBox25";
      this.groupBox25.Size = new System.Drawing.Size(156, 133);
      this.groupBox25.TabIndex = 2;
      this.groupBox25.TabStop = false;
      this.groupBox25.Text = "Pin Map";
      // 
      // mC_Ctrl_List44
      // 
      this.mC_Ctrl_List44.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List44.Binding_Changed = null;
      this.mC_Ctrl_List44.DebugItem = false;
      this.mC_Ctrl_List44.Enable_Changed = null;
      this.mC_Ctrl_List44.EventAllowed = true;
      this.mC_Ctrl_List44.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List44.Location = new System.Drawing.Point(6, 44);
      this.mC_Ctrl_List44.MC_BindingId = -1;
      this.mC_Ctrl_List44.MC_BindingName = "M2 - DIO - EIT - Pin - CH2";
      this.mC_Ctrl_List44.MC_BindingObject = "";
      this.mC_Ctrl_List44.MC_Variable = null;
      this.mC_Ctrl_List44.MultiColumn = false;
      this.mC_Ctrl_List44.Name = "mC_Ctrl_List44";
      this.mC_Ctrl_List44.Name_Width = 40;
      this.mC_Ctrl_List44.ShowData = false;
      this.mC_Ctrl_List44.Simple = false;
      this.mC_Ctrl_List44.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List44.SmartEnable = false;
      this.mC_Ctrl_List44.SmartReadOnly = false;
      this.mC_Ctrl_List44.TabIndex = 1;
      this.mC_Ctrl_List44.TextCustom = "";
      this.mC_Ctrl_List44.Unit_Position = 291;
      this.mC_Ctrl_List44.Unit_Visible = false;
      this.mC_Ctrl_List44.Unit_Width = 108;
      this.mC_Ctrl_List44.Value = 0;
      this.mC_Ctrl_List44.Value_Changed = null;
      this.mC_Ctrl_List44.Value_Position = 40;
      this.mC_Ctrl_List44.Value_Width = 45;
      // 
      // mC_Ctrl_List45
      // 
      this.mC_Ctrl_List45.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List45.Binding_Changed = null;
      this.mC_Ctrl_List45.DebugItem = false;
      this.mC_Ctrl_List45.Enable_Changed = null;
      this.mC_Ctrl_List45.EventAllowed = true;
      this.mC_Ctrl_List45.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List45.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List45.MC_BindingId = -1;
      this.mC_Ctrl_List45.MC_BindingName = "M2 - DIO - EIT - Pin - CH1";
      this.mC_Ctrl_List45.MC_BindingObject = "";
      this.mC_Ctrl_List45.MC_Variable = null;
      this.mC_Ctrl_List45.MultiColumn = false;
      this.mC_Ctrl_List45.Name = "mC_Ctrl_List45";
      this.mC_Ctrl_List45.Name_Width = 40;
      this.mC_Ctrl_List45.ShowData = false;
      this.mC_Ctrl_List45.Simple = false;
      this.mC_Ctrl_List45.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List45.SmartEnable = false;
      this.mC_Ctrl_List45.SmartReadOnly = false;
      this.mC_Ctrl_List45.TabIndex = 0;
      this.mC_Ctrl_List45.TextCustom = "";
      this.mC_Ctrl_List45.Unit_Position = 291;
      this.mC_Ctrl_List45.Unit_Visible = false;
      this.mC_Ctrl_List45.Unit_Width = 108;
      this.mC_Ctrl_List45.Value = 0;
      this.mC_Ctrl_List45.Value_Changed = null;
      this.mC_Ctrl_List45.Value_Position = 40;
      this.mC_Ctrl_List45.Value_Width = 45;
      // 
      // mC_Ctrl_List46
      // 
      this.mC_Ctrl_List46.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List46.Binding_Changed = null;
      this.mC_Ctrl_List46.DebugItem = false;
      this.mC_Ctrl_List46.Enable_Changed = null;
      this.mC_Ctrl_List46.EventAllowed = true;
      this.mC_Ctrl_List46.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List46.Location = new System.Drawing.Point(8, 47);
      this.mC_Ctrl_List46.MC_BindingId = -1;
      this.mC_Ctrl_List46.MC_BindingName = "M2 - DIO - EIT - Remap";
      this.mC_Ctrl_List46.MC_BindingObject = "";
      this.mC_Ctrl_List46.MC_Variable = null;
      this.mC_Ctrl_List46.MultiColumn = false;
      this.mC_Ctrl_List46.Name = "mC_Ctrl_List46";
      this.mC_Ctrl_List46.Name_Width = 45;
      this.mC_Ctrl_List46.ShowData = false;
      this.mC_Ctrl_List46.Simple = false;
      this.mC_Ctrl_List46.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List46.SmartEnable = false;
      this.mC_Ctrl_List46.SmartReadOnly = false;
      this.mC_Ctrl_List46.TabIndex = 1;
      this.mC_Ctrl_List46.TextCustom = "";
      this.mC_Ctrl_List46.Unit_Position = 291;
      this.mC_Ctrl_List46.Unit_Visible = false;
      this.mC_Ctrl_List46.Unit_Width = 108;
      this.mC_Ctrl_List46.Value = 0;
      this.mC_Ctrl_List46.Value_Changed = null;
      this.mC_Ctrl_List46.Value_Position = 45;
      this.mC_Ctrl_List46.Value_Width = 110;
      // 
      // mC_Ctrl_List47
      // 
      this.mC_Ctrl_List47.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List47.Binding_Changed = null;
      this.mC_Ctrl_List47.DebugItem = false;
      this.mC_Ctrl_List47.Enable_Changed = null;
      this.mC_Ctrl_List47.EventAllowed = true;
      this.mC_Ctrl_List47.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List47.Location = new System.Drawing.Point(8, 20);
      this.mC_Ctrl_List47.MC_BindingId = -1;
      this.mC_Ctrl_List47.MC_BindingName = "M2 - DIO - EIT - Timer";
      this.mC_Ctrl_List47.MC_BindingObject = "";
      this.mC_Ctrl_List47.MC_Variable = null;
      this.mC_Ctrl_List47.MultiColumn = false;
      this.mC_Ctrl_List47.Name = "mC_Ctrl_List47";
      this.mC_Ctrl_List47.Name_Width = 45;
      this.mC_Ctrl_List47.ShowData = false;
      this.mC_Ctrl_List47.Simple = false;
      this.mC_Ctrl_List47.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List47.SmartEnable = false;
      this.mC_Ctrl_List47.SmartReadOnly = false;
      this.mC_Ctrl_List47.TabIndex = 0;
      this.mC_Ctrl_List47.TextCustom = "";
      this.mC_Ctrl_List47.Unit_Position = 291;
      this.mC_Ctrl_List47.Unit_Visible = false;
      this.mC_Ctrl_List47.Unit_Width = 108;
      this.mC_Ctrl_List47.Value = 0;
      this.mC_Ctrl_List47.Value_Changed = null;
      this.mC_Ctrl_List47.Value_Position = 45;
      this.mC_Ctrl_List47.Value_Width = 110;
      // 
      // groupBox18
      // 
      this.groupBox18.Controls.Add(this.mC_Ctrl_List31);
      this.groupBox18.Controls.Add(this.mC_Ctrl_List13);
      this.groupBox18.Controls.Add(this.mC_Ctrl_List30);
      this.groupBox18.Controls.Add(this.groupBox17);
      this.groupBox18.Location = new System.Drawing.Point(6, 339);
      this.groupBox18.MC_BindingAuto = true;
      this.groupBox18.MC_BindingId = -1;
      this.groupBox18.MC_BindingName = "";
      this.groupBox18.MC_BindingObject = "";
      this.groupBox18.MC_Variable = null;
      this.groupBox18.Name = "groupBox18";
      this.groupBox18.Size = new System.Drawing.Size(294, 118);
      this.groupBox18.TabIndex = 1;
      this.groupBox18.TabStop = false;
      this.groupBox18.Text = "PFC drive signal and feedback";
      // 
      // mC_Ctrl_List31
      // 
      this.mC_Ctrl_List31.BackColor = System.Drawing.SystemColors.Control;
      this.mC_Ctrl_List31.Binding_Changed = null;
      this.mC_Ctrl_List31.DebugItem = false;
      this.mC_Ctrl_List31.Enable_Changed = null;
      this.mC_Ctrl_List31.EventAllowed = true;
      this.mC_Ctrl_List31.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List31.Location = new System.Drawing.Point(6, 33);
      this.mC_Ctrl_List31.MC_BindingId = -1;
      this.mC_Ctrl_List31.MC_BindingName = "M0 - DIO - PFC - Timer";
      this.mC_Ctrl_List31.MC_BindingObject = "";
      this.mC_Ctrl_List31.MC_Variable = null;
      this.mC_Ctrl_List31.MultiColumn = false;
      this.mC_Ctrl_List31.Name = "mC_Ctrl_List31";
      this.mC_Ctrl_List31.Name_Width = 45;
      this.mC_Ctrl_List31.ShowData = false;
      this.mC_Ctrl_List31.Simple = false;
      this.mC_Ctrl_List31.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List31.SmartEnable = false;
      this.mC_Ctrl_List31.SmartReadOnly = false;
      this.mC_Ctrl_List31.TabIndex = 0;
      this.mC_Ctrl_List31.TextCustom = "";
      this.mC_Ctrl_List31.Unit_Position = 291;
      this.mC_Ctrl_List31.Unit_Visible = false;
      this.mC_Ctrl_List31.Unit_Width = 108;
      this.mC_Ctrl_List31.Value = 0;
      this.mC_Ctrl_List31.Value_Changed = null;
      this.mC_Ctrl_List31.Value_Position = 45;
      this.mC_Ctrl_List31.Value_Width = 110;
      // 
      // mC_Ctrl_List13
      // 
      this.mC_Ctrl_List13.BackColor = System.Drawing.SystemColors.Control;
      this.mC_Ctrl_List13.Binding_Changed = null;
      this.mC_Ctrl_List13.DebugItem = false;
      this.mC_Ctrl_List13.Enable_Changed = null;
      this.mC_Ctrl_List13.EventAllowed = true;
      this.mC_Ctrl_List13.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List13.Location = new System.Drawing.Point(6, 61);
      this.mC_Ctrl_List13.MC_BindingId = -1;
      this.mC_Ctrl_List13.MC_BindingName = "M0 - DIO - PFC - F303TimerAux";
      this.mC_Ctrl_List13.MC_BindingObject = "";
      this.mC_Ctrl_List13.MC_Variable = null;
      this.mC_Ctrl_List13.MultiColumn = false;
      this.mC_Ctrl_List13.Name = "mC_Ctrl_List13";
      this.mC_Ctrl_List13.Name_Width = 45;
      this.mC_Ctrl_List13.ShowData = false;
      this.mC_Ctrl_List13.Simple = false;
      this.mC_Ctrl_List13.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List13.SmartEnable = false;
      this.mC_Ctrl_List13.SmartReadOnly = false;
      this.mC_Ctrl_List13.TabIndex = 1;
      this.mC_Ctrl_List13.TextCustom = "";
      this.mC_Ctrl_List13.Unit_Position = 291;
      this.mC_Ctrl_List13.Unit_Visible = false;
      this.mC_Ctrl_List13.Unit_Width = 108;
      this.mC_Ctrl_List13.Value = 0;
      this.mC_Ctrl_List13.Value_Changed = null;
      this.mC_Ctrl_List13.Value_Position = 45;
      this.mC_Ctrl_List13.Value_Width = 110;
      // 
      // mC_Ctrl_List30
      // 
      this.mC_Ctrl_List30.BackColor = System.Drawing.SystemColors.Control;
      this.mC_Ctrl_List30.Binding_Changed = null;
      this.mC_Ctrl_List30.DebugItem = false;
      this.mC_Ctrl_List30.Enable_Changed = null;
      this.mC_Ctrl_List30.EventAllowed = true;
      this.mC_Ctrl_List30.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List30.Location = new System.Drawing.Point(6, 61);
      this.mC_Ctrl_List30.MC_BindingId = -1;
      this.mC_Ctrl_List30.MC_BindingName = "M0 - DIO - PFC - Remap";
      this.mC_Ctrl_List30.MC_BindingObject = "";
      this.mC_Ctrl_List30.MC_Variable = null;
      this.mC_Ctrl_List30.MultiColumn = false;
      this.mC_Ctrl_List30.Name = "mC_Ctrl_List30";
      this.mC_Ctrl_List30.Name_Width = 45;
      this.mC_Ctrl_List30.ShowData = false;
      this.mC_Ctrl_List30.Simple = false;
      this.mC_Ctrl_List30.Size = new System.Drawing.Size(157, 22);
      this.mC_Ctrl_List30.SmartEnable = false;
      this.mC_Ctrl_List30.SmartReadOnly = false;
      this.mC_Ctrl_List30.TabIndex = 1;
      this.mC_Ctrl_List30.TextCustom = "";
      this.mC_Ctrl_List30.Unit_Position = 291;
      this.mC_Ctrl_List30.Unit_Visible = false;
      this.mC_Ctrl_List30.Unit_Width = 108;
      this.mC_Ctrl_List30.Value = 0;
      this.mC_Ctrl_List30.Value_Changed = null;
      this.mC_Ctrl_List30.Value_Position = 45;
      this.mC_Ctrl_List30.Value_Width = 110;
      // 
      // groupBox17
      // 
      this.groupBox17.Controls.Add(this.mC_Ctrl_List22);
      this.groupBox17.Controls.Add(this.mC_Ctrl_List28);
      this.groupBox17.Controls.Add(this.mC_Ctrl_List29);
      this.groupBox17.Location = new System.Drawing.Point(169, 14);
      this.groupBox17.MC_BindingAuto = false;
      this.groupBox17.MC_BindingId = -1;
      this.groupBox17.MC_BindingName = "";
      this.groupBox17.MC_BindingObject = "";
      this.groupBox17.MC_Variable = null;
      this.groupBox17.Name = "groupBox17";
      this.groupBox17.Size = new System.Drawing.Size(120, 97);
      this.groupBox17.TabIndex = 2;
      this.groupBox17.TabStop = false;
      this.groupBox17.Text = "Pin Map";
      // 
      // mC_Ctrl_List22
      // 
      this.mC_Ctrl_List22.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List22.Binding_Changed = null;
      this.mC_Ctrl_List22.DebugItem = false;
      this.mC_Ctrl_List22.Enable_Changed = null;
      this.mC_Ctrl_List22.EventAllowed = true;
      this.mC_Ctrl_List22.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List22.Location = new System.Drawing.Point(6, 67);
      this.mC_Ctrl_List22.MC_BindingId = -1;
      this.mC_Ctrl_List22.MC_BindingName = "M0 - DIO - PFC - Pin - OvercurrentSignal";
      this.mC_Ctrl_List22.MC_BindingObject = "";
      this.mC_Ctrl_List22.MC_Variable = null;
      this.mC_Ctrl_List22.MultiColumn = false;
      this.mC_Ctrl_List22.Name = "mC_Ctrl_List22";
      this.mC_Ctrl_List22.Name_Width = 60;
      this.mC_Ctrl_List22.ShowData = false;
      this.mC_Ctrl_List22.Simple = false;
      this.mC_Ctrl_List22.Size = new System.Drawing.Size(115, 22);
      this.mC_Ctrl_List22.SmartEnable = false;
      this.mC_Ctrl_List22.SmartReadOnly = false;
      this.mC_Ctrl_List22.TabIndex = 2;
      this.mC_Ctrl_List22.TextCustom = "";
      this.mC_Ctrl_List22.Unit_Position = 291;
      this.mC_Ctrl_List22.Unit_Visible = false;
      this.mC_Ctrl_List22.Unit_Width = 108;
      this.mC_Ctrl_List22.Value = 0;
      this.mC_Ctrl_List22.Value_Changed = null;
      this.mC_Ctrl_List22.Value_Position = 60;
      this.mC_Ctrl_List22.Value_Width = 45;
      // 
      // mC_Ctrl_List28
      // 
      this.mC_Ctrl_List28.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List28.Binding_Changed = null;
      this.mC_Ctrl_List28.DebugItem = false;
      this.mC_Ctrl_List28.Enable_Changed = null;
      this.mC_Ctrl_List28.EventAllowed = true;
      this.mC_Ctrl_List28.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List28.Location = new System.Drawing.Point(6, 41);
      this.mC_Ctrl_List28.MC_BindingId = -1;
      this.mC_Ctrl_List28.MC_BindingName = "M0 - DIO - PFC - Pin - ACMainsSynch";
      this.mC_Ctrl_List28.MC_BindingObject = "";
      this.mC_Ctrl_List28.MC_Variable = null;
      this.mC_Ctrl_List28.MultiColumn = false;
      this.mC_Ctrl_List28.Name = "mC_Ctrl_List28";
      this.mC_Ctrl_List28.Name_Width = 60;
      this.mC_Ctrl_List28.ShowData = false;
      this.mC_Ctrl_List28.Simple = false;
      this.mC_Ctrl_List28.Size = new System.Drawing.Size(115, 22);
      this.mC_Ctrl_List28.SmartEnable = false;
      this.mC_Ctrl_List28.SmartReadOnly = false;
      this.mC_Ctrl_List28.TabIndex = 1;
      this.mC_Ctrl_List28.TextCustom = "";
      this.mC_Ctrl_List28.Unit_Position = 291;
      this.mC_Ctrl_List28.Unit_Visible = false;
      this.mC_Ctrl_List28.Unit_Width = 108;
      this.mC_Ctrl_List28.Value = 0;
      this.mC_Ctrl_List28.Value_Changed = null;
      this.mC_Ctrl_List28.Value_Position = 60;
      this.mC_Ctrl_List28.Value_Width = 45;
      // 
      // mC_Ctrl_List29
      // 
      this.mC_Ctrl_List29.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List29.Binding_Changed = null;
      this.mC_Ctrl_List29.DebugItem = false;
      this.mC_Ctrl_List29.Enable_Changed = null;
      this.mC_Ctrl_List29.EventAllowed = true;
      this.mC_Ctrl_List29.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List29.Location = new System.Drawing.Point(6, 15);
      this.mC_Ctrl_List29.MC_BindingId = -1;
      this.mC_Ctrl_List29.MC_BindingName = "M0 - DIO - PFC - Pin - PWMOutput";
      this.mC_Ctrl_List29.MC_BindingObject = "";
      this.mC_Ctrl_List29.MC_Variable = null;
      this.mC_Ctrl_List29.MultiColumn = false;
      this.mC_Ctrl_List29.Name = "mC_Ctrl_List29";
      this.mC_Ctrl_List29.Name_Width = 60;
      this.mC_Ctrl_List29.ShowData = false;
      this.mC_Ctrl_List29.Simple = false;
      this.mC_Ctrl_List29.Size = new System.Drawing.Size(115, 22);
      this.mC_Ctrl_List29.SmartEnable = false;
      this.mC_Ctrl_List29.SmartReadOnly = false;
      this.mC_Ctrl_List29.TabIndex = 0;
      this.mC_Ctrl_List29.TextCustom = "";
      this.mC_Ctrl_List29.Unit_Position = 291;
      this.mC_Ctrl_List29.Unit_Visible = false;
      this.mC_Ctrl_List29.Unit_Width = 108;
      this.mC_Ctrl_List29.Value = 0;
      this.mC_Ctrl_List29.Value_Changed = null;
      this.mC_Ctrl_List29.Value_Position = 60;
      this.mC_Ctrl_List29.Value_Width = 45;
      // 
      // groupBox35
      // 
      this.groupBox35.Controls.Add(this.groupBox36);
      this.groupBox35.Controls.Add(this.mCtrl_List12);
      this.groupBox35.Controls.Add(this.mCtrl_List13);
      this.groupBox35.Controls.Add(this.mCtrl_List11);
      this.groupBox35.Location = new System.Drawing.Point(306, 339);
      this.groupBox35.MC_BindingAuto = false;
      this.groupBox35.MC_BindingId = -1;
      this.groupBox35.MC_BindingName = "M0 - DIO - Comm - USART";
      this.groupBox35.MC_BindingObject = "";
      this.groupBox35.MC_Variable = null;
      this.groupBox35.Name = "groupBox35";
      this.groupBox35.Size = new System.Drawing.Size(281, 118);
      this.groupBox35.TabIndex = 2;
      this.groupBox35.TabStop = false;
      this.groupBox35.Text = "Serial communication";
      this.toolTip2.SetToolTip(this.groupBox35, "Serial communication");
      // 
      // groupBox36
      // 
      this.groupBox36.Controls.Add(this.mC_Ctrl_List63);
      this.groupBox36.Controls.Add(this.mC_Ctrl_List64);
      this.groupBox36.Location = new System.Drawing.Point(162, 14);
      this.groupBox36.MC_BindingAuto = false;
      this.groupBox36.MC_BindingId = -1;
      this.groupBox36.MC_BindingName = "M0 - DIO - Comm - USART";
      this.groupBox36.MC_BindingObject = "";
      this.groupBox36.MC_Variable = null;
      this.groupBox36.Name = "groupBox36";
      this.groupBox36.Size = new System.Drawing.Size(104, 97);
      this.groupBox36.TabIndex = 3;
      this.groupBox36.TabStop = false;
      this.groupBox36.Text = "Pin Map";
      // 
      // mC_Ctrl_List63
      // 
      this.mC_Ctrl_List63.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List63.Binding_Changed = null;
      this.mC_Ctrl_List63.DebugItem = false;
      this.mC_Ctrl_List63.Enable_Changed = null;
      this.mC_Ctrl_List63.EventAllowed = true;
      this.mC_Ctrl_List63.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List63.Location = new System.Drawing.Point(6, 43);
      this.mC_Ctrl_List63.MC_BindingId = -1;
      this.mC_Ctrl_List63.MC_BindingName = "M0 - DIO - Comm - USART - Pin - RX";
      this.mC_Ctrl_List63.MC_BindingObject = "";
      this.mC_Ctrl_List63.MC_Variable = null;
      this.mC_Ctrl_List63.MultiColumn = false;
      this.mC_Ctrl_List63.Name = "mC_Ctrl_List63";
      this.mC_Ctrl_List63.Name_Width = 40;
      this.mC_Ctrl_List63.ShowData = false;
      this.mC_Ctrl_List63.Simple = false;
      this.mC_Ctrl_List63.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List63.SmartEnable = false;
      this.mC_Ctrl_List63.SmartReadOnly = false;
      this.mC_Ctrl_List63.TabIndex = 1;
      this.mC_Ctrl_List63.TextCustom = "";
      this.mC_Ctrl_List63.Unit_Position = 291;
      this.mC_Ctrl_List63.Unit_Visible = false;
      this.mC_Ctrl_List63.Unit_Width = 108;
      this.mC_Ctrl_List63.Value = 0;
      this.mC_Ctrl_List63.Value_Changed = null;
      this.mC_Ctrl_List63.Value_Position = 40;
      this.mC_Ctrl_List63.Value_Width = 45;
      // 
      // mC_Ctrl_List64
      // 
      this.mC_Ctrl_List64.BackColor = System.Drawing.Color.Transparent;
      this.mC_Ctrl_List64.Binding_Changed = null;
      this.mC_Ctrl_List64.DebugItem = false;
      this.mC_Ctrl_List64.Enable_Changed = null;
      this.mC_Ctrl_List64.EventAllowed = true;
      this.mC_Ctrl_List64.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List64.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List64.MC_BindingId = -1;
      this.mC_Ctrl_List64.MC_BindingName = "M0 - DIO - Comm - USART - Pin - TX";
      this.mC_Ctrl_List64.MC_BindingObject = "";
      this.mC_Ctrl_List64.MC_Variable = null;
      this.mC_Ctrl_List64.MultiColumn = false;
      this.mC_Ctrl_List64.Name = "mC_Ctrl_List64";
      this.mC_Ctrl_List64.Name_Width = 40;
      this.mC_Ctrl_List64.ShowData = false;
      this.mC_Ctrl_List64.Simple = false;
      this.mC_Ctrl_List64.Size = new System.Drawing.Size(93, 22);
      this.mC_Ctrl_List64.SmartEnable = false;
      this.mC_Ctrl_List64.SmartReadOnly = false;
      this.mC_Ctrl_List64.TabIndex = 0;
      this.mC_Ctrl_List64.TextCustom = "";
      this.mC_Ctrl_List64.Unit_Position = 291;
      this.mC_Ctrl_List64.Unit_Visible = false;
      this.mC_Ctrl_List64.Unit_Width = 108;
      this.mC_Ctrl_List64.Value = 0;
      this.mC_Ctrl_List64.Value_Changed = null;
      this.mC_Ctrl_List64.Value_Position = 40;
      this.mC_Ctrl_List64.Value_Width = 45;
      // 
      // mCtrl_List12
      // 
      this.mCtrl_List12.BackColor = System.Drawing.SystemColors.Control;
      this.mCtrl_List12.Binding_Changed = null;
      this.mCtrl_List12.DebugItem = false;
      this.mCtrl_List12.Enable_Changed = null;
      this.mCtrl_List12.EventAllowed = true;
      this.mCtrl_List12.ItemToBeExcludedByTag = -1;
      this.mCtrl_List12.Location = new System.Drawing.Point(15, 54);
      this.mCtrl_List12.MC_BindingId = -1;
      this.mCtrl_List12.MC_BindingName = "M0 - DIO - Comm - USART - Baudrate";
      this.mCtrl_List12.MC_BindingObject = "";
      this.mCtrl_List12.MC_Variable = null;
      this.mCtrl_List12.MultiColumn = false;
      this.mCtrl_List12.Name = "mCtrl_List12";
      this.mCtrl_List12.Name_Width = 50;
      this.mCtrl_List12.ShowData = false;
      this.mCtrl_List12.Simple = false;
      this.mCtrl_List12.Size = new System.Drawing.Size(141, 22);
      this.mCtrl_List12.SmartEnable = false;
      this.mCtrl_List12.SmartReadOnly = false;
      this.mCtrl_List12.TabIndex = 1;
      this.mCtrl_List12.TextCustom = "";
      this.mCtrl_List12.Unit_Position = 291;
      this.mCtrl_List12.Unit_Visible = false;
      this.mCtrl_List12.Unit_Width = 108;
      this.mCtrl_List12.Value = 0;
      this.mCtrl_List12.Value_Changed = null;
      this.mCtrl_List12.Value_Position = 55;
      this.mCtrl_List12.Value_Width = 80;
      // 
      // mCtrl_List13
      // 
      this.mCtrl_List13.BackColor = System.Drawing.SystemColors.Control;
      this.mCtrl_List13.Binding_Changed = null;
      this.mCtrl_List13.DebugItem = false;
      this.mCtrl_List13.Enable_Changed = null;
      this.mCtrl_List13.EventAllowed = true;
      this.mCtrl_List13.ItemToBeExcludedByTag = -1;
      this.mCtrl_List13.Location = new System.Drawing.Point(15, 83);
      this.mCtrl_List13.MC_BindingId = -1;
      this.mCtrl_List13.MC_BindingName = "M0 - DIO - Comm - USART - Remap";
      this.mCtrl_List13.MC_BindingObject = "";
      this.mCtrl_List13.MC_Variable = null;
      this.mCtrl_List13.MultiColumn = false;
      this.mCtrl_List13.Name = "mCtrl_List13";
      this.mCtrl_List13.Name_Width = 50;
      this.mCtrl_List13.ShowData = false;
      this.mCtrl_List13.Simple = false;
      this.mCtrl_List13.Size = new System.Drawing.Size(141, 22);
      this.mCtrl_List13.SmartEnable = false;
      this.mCtrl_List13.SmartReadOnly = false;
      this.mCtrl_List13.TabIndex = 2;
      this.mCtrl_List13.TextCustom = "";
      this.mCtrl_List13.Unit_Position = 291;
      this.mCtrl_List13.Unit_Visible = false;
      this.mCtrl_List13.Unit_Width = 108;
      this.mCtrl_List13.Value = 0;
      this.mCtrl_List13.Value_Changed = null;
      this.mCtrl_List13.Value_Position = 55;
      this.mCtrl_List13.Value_Width = 80;
      // 
      // mCtrl_List11
      // 
      this.mCtrl_List11.BackColor = System.Drawing.SystemColors.Control;
      this.mCtrl_List11.Binding_Changed = null;
      this.mCtrl_List11.DebugItem = false;
      this.mCtrl_List11.Enable_Changed = null;
      this.mCtrl_List11.EventAllowed = true;
      this.mCtrl_List11.ItemToBeExcludedByTag = -1;
      this.mCtrl_List11.Location = new System.Drawing.Point(15, 26);
      this.mCtrl_List11.MC_BindingId = -1;
      this.mCtrl_List11.MC_BindingName = "M0 - DIO - Comm - USART";
      this.mCtrl_List11.MC_BindingObject = "";
      this.mCtrl_List11.MC_Variable = null;
      this.mCtrl_List11.MultiColumn = false;
      this.mCtrl_List11.Name = "mCtrl_List11";
      this.mCtrl_List11.Name_Width = 50;
      this.mCtrl_List11.ShowData = false;
      this.mCtrl_List11.Simple = false;
      this.mCtrl_List11.Size = new System.Drawing.Size(141, 22);
      this.mCtrl_List11.SmartEnable = false;
      this.mCtrl_List11.SmartReadOnly = false;
      this.mCtrl_List11.TabIndex = 0;
      this.mCtrl_List11.TextCustom = "";
      this.mCtrl_List11.Unit_Position = 291;
      this.mCtrl_List11.Unit_Visible = false;
      this.mCtrl_List11.Unit_Width = 108;
      this.mCtrl_List11.Value = 0;
      this.mCtrl_List11.Value_Changed = null;
      this.mCtrl_List11.Value_Position = 55;
      this.mCtrl_List11.Value_Width = 80;
      // 
      // groupBox_BTN
      // 
      this.groupBox_BTN.Controls.Add(this.label1);
      this.groupBox_BTN.Controls.Add(this.cmb_internalPullUp_Down);
      this.groupBox_BTN.Controls.Add(this.mC_Ctrl_List75);
      this.groupBox_BTN.Controls.Add(this.mC_Ctrl_List76);
      this.groupBox_BTN.Controls.Add(this.mC_Ctrl_List77);
      this.groupBox_BTN.Location = new System.Drawing.Point(590, 339);
      this.groupBox_BTN.MC_BindingAuto = true;
      this.groupBox_BTN.MC_BindingId = -1;
      this.groupBox_BTN.MC_BindingName = "";
      this.groupBox_BTN.MC_BindingObject = "";
      this.groupBox_BTN.MC_Variable = null;
      this.groupBox_BTN.Name = "groupBox_BTN";
      this.groupBox_BTN.Size = new System.Drawing.Size(275, 132);
      this.groupBox_BTN.TabIndex = 3;
      this.groupBox_BTN.TabStop = false;
      this.groupBox_BTN.Text = "Start/Stop Button GPIO";
      this.toolTip1.SetToolTip(this.groupBox_BTN, "Start / Stop Button");
      // 
      // label1
      // 
      this.label1.ForeColor = System.Drawing.Color.DarkBlue;
      this.label1.Location = new System.Drawing.Point(9, 95);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(70, 30);
      this.label1.TabIndex = 13;
      this.label1.Text = "Internal \r\nPull up/down";
      // 
      // cmb_internalPullUp_Down
      // 
      this.cmb_internalPullUp_Down.BackColor = System.Drawing.SystemColors.Window;
      this.cmb_internalPullUp_Down.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmb_internalPullUp_Down.FormattingEnabled = true;
      this.cmb_internalPullUp_Down.Location = new System.Drawing.Point(81, 97);
      this.cmb_internalPullUp_Down.Name = "cmb_internalPullUp_Down";
      this.cmb_internalPullUp_Down.Size = new System.Drawing.Size(163, 21);
      this.cmb_internalPullUp_Down.TabIndex = 12;
      this.cmb_internalPullUp_Down.SelectedIndexChanged += new System.EventHandler(this.cmb_internalPullUp_Down_SelectedIndexChanged);
      // 
      // mC_Ctrl_List75
      // 
      this.mC_Ctrl_List75.BackColor = System.Drawing.SystemColors.Control;
      this.mC_Ctrl_List75.Binding_Changed = null;
      this.mC_Ctrl_List75.DebugItem = false;
      this.mC_Ctrl_List75.Enable_Changed = null;
      this.mC_Ctrl_List75.EventAllowed = true;
      this.mC_Ctrl_List75.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List75.Location = new System.Drawing.Point(6, 70);
      this.mC_Ctrl_List75.MC_BindingId = -1;
      this.mC_Ctrl_List75.MC_BindingName = "M0 - DIO - BTN - polarity";
      this.mC_Ctrl_List75.MC_BindingObject = "";
      this.mC_Ctrl_List75.MC_Variable = null;
      this.mC_Ctrl_List75.MultiColumn = false;
      this.mC_Ctrl_List75.Name = "mC_Ctrl_List75";
      this.mC_Ctrl_List75.Name_Width = 50;
      this.mC_Ctrl_List75.ShowData = false;
      this.mC_Ctrl_List75.Simple = false;
      this.mC_Ctrl_List75.Size = new System.Drawing.Size(176, 22);
      this.mC_Ctrl_List75.SmartEnable = false;
      this.mC_Ctrl_List75.SmartReadOnly = false;
      this.mC_Ctrl_List75.TabIndex = 2;
      this.mC_Ctrl_List75.TextCustom = "";
      this.mC_Ctrl_List75.Unit_Position = 291;
      this.mC_Ctrl_List75.Unit_Visible = true;
      this.mC_Ctrl_List75.Unit_Width = 50;
      this.mC_Ctrl_List75.Value = 0;
      this.mC_Ctrl_List75.Value_Changed = null;
      this.mC_Ctrl_List75.Value_Position = 75;
      this.mC_Ctrl_List75.Value_Width = 90;
      // 
      // mC_Ctrl_List76
      // 
      this.mC_Ctrl_List76.BackColor = System.Drawing.SystemColors.Control;
      this.mC_Ctrl_List76.Binding_Changed = null;
      this.mC_Ctrl_List76.DebugItem = false;
      this.mC_Ctrl_List76.Enable_Changed = null;
      this.mC_Ctrl_List76.EventAllowed = true;
      this.mC_Ctrl_List76.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List76.Location = new System.Drawing.Point(6, 19);
      this.mC_Ctrl_List76.MC_BindingId = -1;
      this.mC_Ctrl_List76.MC_BindingName = "M0 - DIO - BTN - Port";
      this.mC_Ctrl_List76.MC_BindingObject = "";
      this.mC_Ctrl_List76.MC_Variable = null;
      this.mC_Ctrl_List76.MultiColumn = false;
      this.mC_Ctrl_List76.Name = "mC_Ctrl_List76";
      this.mC_Ctrl_List76.Name_Width = 35;
      this.mC_Ctrl_List76.ShowData = false;
      this.mC_Ctrl_List76.Simple = false;
      this.mC_Ctrl_List76.Size = new System.Drawing.Size(156, 22);
      this.mC_Ctrl_List76.SmartEnable = false;
      this.mC_Ctrl_List76.SmartReadOnly = false;
      this.mC_Ctrl_List76.TabIndex = 0;
      this.mC_Ctrl_List76.TextCustom = "";
      this.mC_Ctrl_List76.Unit_Position = 291;
      this.mC_Ctrl_List76.Unit_Visible = false;
      this.mC_Ctrl_List76.Unit_Width = 50;
      this.mC_Ctrl_List76.Value = 0;
      this.mC_Ctrl_List76.Value_Changed = null;
      this.mC_Ctrl_List76.Value_Position = 75;
      this.mC_Ctrl_List76.Value_Width = 60;
      // 
      // mC_Ctrl_List77
      // 
      this.mC_Ctrl_List77.BackColor = System.Drawing.SystemColors.Control;
      this.mC_Ctrl_List77.Binding_Changed = null;
      this.mC_Ctrl_List77.DebugItem = false;
      this.mC_Ctrl_List77.Enable_Changed = null;
      this.mC_Ctrl_List77.EventAllowed = true;
      this.mC_Ctrl_List77.ItemToBeExcludedByTag = -1;
      this.mC_Ctrl_List77.Location = new System.Drawing.Point(6, 44);
      this.mC_Ctrl_List77.MC_BindingId = -1;
      this.mC_Ctrl_List77.MC_BindingName = "M0 - DIO - BTN - Pin";
      this.mC_Ctrl_List77.MC_BindingObject = "";
      this.mC_Ctrl_List77.MC_Variable = null;
      this.mC_Ctrl_List77.MultiColumn = false;
      this.mC_Ctrl_List77.Name = "mC_Ctrl_List77";
      this.mC_Ctrl_List77.Name_Width = 35;
      this.mC_Ctrl_List77.ShowData = false;
      this.mC_Ctrl_List77.Simple = false;
      this.mC_Ctrl_List77.Size = new System.Drawing.Size(156, 22);
      this.mC_Ctrl_List77.SmartEnable = false;
      this.mC_Ctrl_List77.SmartReadOnly = false;
      this.mC_Ctrl_List77.TabIndex = 1;
      this.mC_Ctrl_List77.TextCustom = "";
      this.mC_Ctrl_List77.Unit_Position = 291;
      this.mC_Ctrl_List77.Unit_Visible = true;
      this.mC_Ctrl_List77.Unit_Width = 50;
      this.mC_Ctrl_List77.Value = 0;
      this.mC_Ctrl_List77.Value_Changed = null;
      this.mC_Ctrl_List77.Value_Position = 75;
      this.mC_Ctrl_List77.Value_Width = 60;
      // 
      // cmb_M1_EIT_Pin_CH3
      // 
      this.cmb_M1_EIT_Pin_CH3.BackColor = System.Drawing.Color.Transparent;
      this.cmb_M1_EIT_Pin_CH3.Binding_Changed = null;
      this.cmb_M1_EIT_Pin_CH3.DebugItem = false;
      this.cmb_M1_EIT_Pin_CH3.Enable_Changed = null;
      this.cmb_M1_EIT_Pin_CH3.EventAllowed = true;
      this.cmb_M1_EIT_Pin_CH3.ItemToBeExcludedByTag = -1;
      this.cmb_M1_EIT_Pin_CH3.Location = new System.Drawing.Point(6, 71);
      this.cmb_M1_EIT_Pin_CH3.MC_BindingId = -1;
      this.cmb_M1_EIT_Pin_CH3.MC_BindingName = "M1 - DIO - EIT - Pin - CH3";
      this.cmb_M1_EIT_Pin_CH3.MC_BindingObject = "";
      this.cmb_M1_EIT_Pin_CH3.MC_Variable = null;
      this.cmb_M1_EIT_Pin_CH3.MultiColumn = false;
      this.cmb_M1_EIT_Pin_CH3.Name = "cmb_M1_EIT_Pin_CH3";
      this.cmb_M1_EIT_Pin_CH3.Name_Width = 40;
      this.cmb_M1_EIT_Pin_CH3.ShowData = false;
      this.cmb_M1_EIT_Pin_CH3.Simple = false;
      this.cmb_M1_EIT_Pin_CH3.Size = new System.Drawing.Size(93, 22);
      this.cmb_M1_EIT_Pin_CH3.SmartEnable = false;
      this.cmb_M1_EIT_Pin_CH3.SmartReadOnly = false;
      this.cmb_M1_EIT_Pin_CH3.TabIndex = 2;
      this.cmb_M1_EIT_Pin_CH3.TextCustom = "";
      this.cmb_M1_EIT_Pin_CH3.Unit_Position = 291;
      this.cmb_M1_EIT_Pin_CH3.Unit_Visible = false;
      this.cmb_M1_EIT_Pin_CH3.Unit_Width = 108;
      this.cmb_M1_EIT_Pin_CH3.Value = 0;
      this.cmb_M1_EIT_Pin_CH3.Value_Changed = null;
      this.cmb_M1_EIT_Pin_CH3.Value_Position = 40;
      this.cmb_M1_EIT_Pin_CH3.Value_Width = 45;
      // 
      // cmb_M2_EIT_Pin_CH3
      // 
      this.cmb_M2_EIT_Pin_CH3.BackColor = System.Drawing.Color.Transparent;
      this.cmb_M2_EIT_Pin_CH3.Binding_Changed = null;
      this.cmb_M2_EIT_Pin_CH3.DebugItem = false;
      this.cmb_M2_EIT_Pin_CH3.Enable_Changed = null;
      this.cmb_M2_EIT_Pin_CH3.EventAllowed = true;
      this.cmb_M2_EIT_Pin_CH3.ItemToBeExcludedByTag = -1;
      this.cmb_M2_EIT_Pin_CH3.Location = new System.Drawing.Point(6, 71);
      this.cmb_M2_EIT_Pin_CH3.MC_BindingId = -1;
      this.cmb_M2_EIT_Pin_CH3.MC_BindingName = "M2 - DIO - EIT - Pin - CH3";
      this.cmb_M2_EIT_Pin_CH3.MC_BindingObject = "";
      this.cmb_M2_EIT_Pin_CH3.MC_Variable = null;
      this.cmb_M2_EIT_Pin_CH3.MultiColumn = false;
      this.cmb_M2_EIT_Pin_CH3.Name = "cmb_M2_EIT_Pin_CH3";
      this.cmb_M2_EIT_Pin_CH3.Name_Width = 40;
      this.cmb_M2_EIT_Pin_CH3.ShowData = false;
      this.cmb_M2_EIT_Pin_CH3.Simple = false;
      this.cmb_M2_EIT_Pin_CH3.Size = new System.Drawing.Size(93, 22);
      this.cmb_M2_EIT_Pin_CH3.SmartEnable = false;
      this.cmb_M2_EIT_Pin_CH3.SmartReadOnly = false;
      this.cmb_M2_EIT_Pin_CH3.TabIndex = 2;
      this.cmb_M2_EIT_Pin_CH3.TextCustom = "";
      this.cmb_M2_EIT_Pin_CH3.Unit_Position = 291;
      this.cmb_M2_EIT_Pin_CH3.Unit_Visible = false;
      this.cmb_M2_EIT_Pin_CH3.Unit_Width = 108;
      this.cmb_M2_EIT_Pin_CH3.Value = 0;
      this.cmb_M2_EIT_Pin_CH3.Value_Changed = null;
      this.cmb_M2_EIT_Pin_CH3.Value_Position = 40;
      this.cmb_M2_EIT_Pin_CH3.Value_Width = 45;
      // 
      // CS_DIO_Form
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(903, 516);
      this.Controls.Add(this.groupBox_BTN);
      this.Controls.Add(this.groupBox35);
      this.Controls.Add(this.groupBox18);
      this.Controls.Add(this.tabMotors);
      this.Name = "CS_DIO_Form";
      this.Text = "Digital I/O";
      this.Controls.SetChildIndex(this.tabMotors, 0);
      this.Controls.SetChildIndex(this.groupBox18, 0);
      this.Controls.SetChildIndex(this.groupBox35, 0);
      this.Controls.SetChildIndex(this.groupBox_BTN, 0);
      this.Controls.SetChildIndex(this.btnDone, 0);
      this.tabMotors.ResumeLayout(false);
      this.tabPageM1.ResumeLayout(false);
      this.mC_Ctrl_GroupBoxFirstLevel1.ResumeLayout(false);
      this.mC_Ctrl_GroupBox3.ResumeLayout(false);
      this.mC_Ctrl_GroupBox4.ResumeLayout(false);
      this.mC_Ctrl_GroupBox5.ResumeLayout(false);
      this.groupBox14.ResumeLayout(false);
      this.groupBox24.ResumeLayout(false);
      this.groupBox23.ResumeLayout(false);
      this.groupBox15.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox21.ResumeLayout(false);
      this.groupBox22.ResumeLayout(false);
      this.groupBox19.ResumeLayout(false);
      this.groupBox20.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox16.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.tabPageM2.ResumeLayout(false);
      this.mC_Ctrl_GroupBoxFirstLevel2.ResumeLayout(false);
      this.mC_Ctrl_GroupBox6.ResumeLayout(false);
      this.mC_Ctrl_GroupBox7.ResumeLayout(false);
      this.mC_Ctrl_GroupBox8.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox4.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.groupBox28.ResumeLayout(false);
      this.groupBox29.ResumeLayout(false);
      this.groupBox30.ResumeLayout(false);
      this.groupBox31.ResumeLayout(false);
      this.groupBox8.ResumeLayout(false);
      this.groupBox9.ResumeLayout(false);
      this.groupBox11.ResumeLayout(false);
      this.groupBox12.ResumeLayout(false);
      this.groupBox25.ResumeLayout(false);
      this.groupBox18.ResumeLayout(false);
      this.groupBox17.ResumeLayout(false);
      this.groupBox35.ResumeLayout(false);
      this.groupBox36.ResumeLayout(false);
      this.groupBox_BTN.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
