namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
	using System;
	using System.Drawing;
	using System.IO.Ports;
	using System.Windows.Forms;
    using System.Resources;
	
	public partial class CS_AI_Form : LORBEREX.Engine.UI.MC_ParametersForm
	{
#region "InitializeComponent"
        /// <summary>
        /// Lays out motor 1 current-sensing controls; the three protection radios share one handler
        /// and carry Tags 0, 1 and 3.
        /// </summary>
        private void InitializeComponentPart3() 
        {
            this.M1OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Bool2);
            this.M1OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Int5);
            this.M1OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List39);
            this.M1OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List40);
            this.M1OpampSettingGroupBox.Location = new System.Drawing.Point(15, 15);
            this.M1OpampSettingGroupBox.MC_BindingAuto = true;
            this.M1OpampSettingGroupBox.MC_BindingId = -1;
            this.M1OpampSettingGroupBox.MC_BindingName = "";
            this.M1OpampSettingGroupBox.MC_BindingObject = "";
            this.M1OpampSettingGroupBox.MC_Variable = null;
            this.M1OpampSettingGroupBox.Name = "M1OpampSettingGroupBox";
            this.M1OpampSettingGroupBox.Size = new System.Drawing.Size(277, 188);
            this.M1OpampSettingGroupBox.TabIndex = 0;
            this.M1OpampSettingGroupBox.TabStop = false;
            this.M1OpampSettingGroupBox.Text = "Setting";
            // 
            // btnM1AmplifyingNetworkGainCalculate
            // 
            this.btnM1AmplifyingNetworkGainCalculate.Location = new System.Drawing.Point(208, 87);
            this.btnM1AmplifyingNetworkGainCalculate.Name = "btnM1AmplifyingNetworkGainCalculate";
            this.btnM1AmplifyingNetworkGainCalculate.Size = new System.Drawing.Size(64, 23);
            this.btnM1AmplifyingNetworkGainCalculate.TabIndex = 4;
            this.btnM1AmplifyingNetworkGainCalculate.Text = "Calculate";
            this.btnM1AmplifyingNetworkGainCalculate.UseVisualStyleBackColor = true;
            this.btnM1AmplifyingNetworkGainCalculate.Click += new System.EventHandler(this.btnAmplifyingNetworkGainCalculate_Click);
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
            this.mC_Ctrl_List6.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Setting - Selection";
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
            // mC_Ctrl_Double9
            // 
            this.mC_Ctrl_Double9.Binding_Changed = null;
            this.mC_Ctrl_Double9.DebugItem = false;
            this.mC_Ctrl_Double9.Enable_Changed = null;
            this.mC_Ctrl_Double9.EventAllowed = true;
            this.mC_Ctrl_Double9.Location = new System.Drawing.Point(10, 112);
            this.mC_Ctrl_Double9.MC_BindingId = -1;
            this.mC_Ctrl_Double9.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol";
            this.mC_Ctrl_Double9.MC_BindingObject = "";
            this.mC_Ctrl_Double9.MC_Variable = null;
            this.mC_Ctrl_Double9.Name = "mC_Ctrl_Double9";
            this.mC_Ctrl_Double9.Name_Width = 130;
            this.mC_Ctrl_Double9.ShowData = false;
            this.mC_Ctrl_Double9.Simple = false;
            this.mC_Ctrl_Double9.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Double9.SmartEnable = false;
            this.mC_Ctrl_Double9.SmartReadOnly = false;
            this.mC_Ctrl_Double9.TabIndex = 5;
            this.mC_Ctrl_Double9.TextCustom = "";
            this.mC_Ctrl_Double9.Unit_Position = 200;
            this.mC_Ctrl_Double9.Unit_Visible = false;
            this.mC_Ctrl_Double9.Unit_Width = 80;
            this.mC_Ctrl_Double9.Value = 0;
            this.mC_Ctrl_Double9.Value_Changed = null;
            this.mC_Ctrl_Double9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Simple;
            this.mC_Ctrl_Double9.Value_Position = 135;
            this.mC_Ctrl_Double9.Value_Width = 60;
            // 
            // mC_Ctrl_Double1
            // 
            this.mC_Ctrl_Double1.Binding_Changed = null;
            this.mC_Ctrl_Double1.DebugItem = false;
            this.mC_Ctrl_Double1.Enable_Changed = null;
            this.mC_Ctrl_Double1.EventAllowed = true;
            this.mC_Ctrl_Double1.Location = new System.Drawing.Point(10, 87);
            this.mC_Ctrl_Double1.MC_BindingId = -1;
            this.mC_Ctrl_Double1.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Setting - Overall network gain";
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
            this.mC_Ctrl_Bool2.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering";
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
            this.mC_Ctrl_Int5.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Setting - Trise";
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
            this.mC_Ctrl_List39.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor";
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
            this.mC_Ctrl_List40.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Setting - Type Gain";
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
            // M1OpampPinMap3ChGroupBox
            // 
            this.M1OpampPinMap3ChGroupBox.Controls.Add(this.M1OpampNotInvertingGroupBox);
            this.M1OpampPinMap3ChGroupBox.Controls.Add(this.M1OpampOutputGroupBox);
            this.M1OpampPinMap3ChGroupBox.Controls.Add(this.M1OpampInvertingGroupBox);
            this.M1OpampPinMap3ChGroupBox.Location = new System.Drawing.Point(298, 15);
            this.M1OpampPinMap3ChGroupBox.MC_BindingAuto = true;
            this.M1OpampPinMap3ChGroupBox.MC_BindingId = -1;
            this.M1OpampPinMap3ChGroupBox.MC_BindingName = "";
            this.M1OpampPinMap3ChGroupBox.MC_BindingObject = "";
            this.M1OpampPinMap3ChGroupBox.MC_Variable = null;
            this.M1OpampPinMap3ChGroupBox.Name = "M1OpampPinMap3ChGroupBox";
            this.M1OpampPinMap3ChGroupBox.Size = new System.Drawing.Size(370, 140);
            this.M1OpampPinMap3ChGroupBox.TabIndex = 2;
            this.M1OpampPinMap3ChGroupBox.TabStop = false;
            this.M1OpampPinMap3ChGroupBox.Text = "Pin map";
            // 
            // M1OpampNotInvertingGroupBox
            // 
            this.M1OpampNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List7);
            this.M1OpampNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List9);
            this.M1OpampNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List8);
            this.M1OpampNotInvertingGroupBox.Location = new System.Drawing.Point(11, 19);
            this.M1OpampNotInvertingGroupBox.MC_BindingAuto = true;
            this.M1OpampNotInvertingGroupBox.MC_BindingId = -1;
            this.M1OpampNotInvertingGroupBox.MC_BindingName = "";
            this.M1OpampNotInvertingGroupBox.MC_BindingObject = "";
            this.M1OpampNotInvertingGroupBox.MC_Variable = null;
            this.M1OpampNotInvertingGroupBox.Name = "M1OpampNotInvertingGroupBox";
            this.M1OpampNotInvertingGroupBox.Size = new System.Drawing.Size(101, 105);
            this.M1OpampNotInvertingGroupBox.TabIndex = 0;
            this.M1OpampNotInvertingGroupBox.TabStop = false;
            this.M1OpampNotInvertingGroupBox.Text = "Not inverting";
            // 
            // mC_Ctrl_List7
            // 
            this.mC_Ctrl_List7.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List7.Binding_Changed = null;
            this.mC_Ctrl_List7.DebugItem = false;
            this.mC_Ctrl_List7.Enable_Changed = null;
            this.mC_Ctrl_List7.EventAllowed = true;
            this.mC_Ctrl_List7.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List7.Location = new System.Drawing.Point(8, 20);
            this.mC_Ctrl_List7.MC_BindingId = -1;
            this.mC_Ctrl_List7.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting";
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
            this.mC_Ctrl_List7.TextCustom = "Ch U";
            this.mC_Ctrl_List7.Unit_Position = 291;
            this.mC_Ctrl_List7.Unit_Visible = false;
            this.mC_Ctrl_List7.Unit_Width = 108;
            this.mC_Ctrl_List7.Value = 0;
            this.mC_Ctrl_List7.Value_Changed = null;
            this.mC_Ctrl_List7.Value_Position = 40;
            this.mC_Ctrl_List7.Value_Width = 45;
            // 
            // mC_Ctrl_List9
            // 
            this.mC_Ctrl_List9.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List9.Binding_Changed = null;
            this.mC_Ctrl_List9.DebugItem = false;
            this.mC_Ctrl_List9.Enable_Changed = null;
            this.mC_Ctrl_List9.EventAllowed = true;
            this.mC_Ctrl_List9.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List9.Location = new System.Drawing.Point(8, 70);
            this.mC_Ctrl_List9.MC_BindingId = -1;
            this.mC_Ctrl_List9.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting";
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
            this.mC_Ctrl_List9.TabIndex = 2;
            this.mC_Ctrl_List9.TextCustom = "Ch W";
            this.mC_Ctrl_List9.Unit_Position = 291;
            this.mC_Ctrl_List9.Unit_Visible = false;
            this.mC_Ctrl_List9.Unit_Width = 108;
            this.mC_Ctrl_List9.Value = 0;
            this.mC_Ctrl_List9.Value_Changed = null;
            this.mC_Ctrl_List9.Value_Position = 40;
            this.mC_Ctrl_List9.Value_Width = 45;
            // 
            // mC_Ctrl_List8
            // 
            this.mC_Ctrl_List8.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List8.Binding_Changed = null;
            this.mC_Ctrl_List8.DebugItem = false;
            this.mC_Ctrl_List8.Enable_Changed = null;
            this.mC_Ctrl_List8.EventAllowed = true;
            this.mC_Ctrl_List8.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List8.Location = new System.Drawing.Point(8, 45);
            this.mC_Ctrl_List8.MC_BindingId = -1;
            this.mC_Ctrl_List8.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting";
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
            this.mC_Ctrl_List8.TabIndex = 1;
            this.mC_Ctrl_List8.TextCustom = "Ch V";
            this.mC_Ctrl_List8.Unit_Position = 291;
            this.mC_Ctrl_List8.Unit_Visible = false;
            this.mC_Ctrl_List8.Unit_Width = 108;
            this.mC_Ctrl_List8.Value = 0;
            this.mC_Ctrl_List8.Value_Changed = null;
            this.mC_Ctrl_List8.Value_Position = 40;
            this.mC_Ctrl_List8.Value_Width = 45;
            // 
            // M1OpampOutputGroupBox
            // 
            this.M1OpampOutputGroupBox.Controls.Add(this.mC_Ctrl_List13);
            this.M1OpampOutputGroupBox.Controls.Add(this.mC_Ctrl_List12);
            this.M1OpampOutputGroupBox.Location = new System.Drawing.Point(241, 19);
            this.M1OpampOutputGroupBox.MC_BindingAuto = true;
            this.M1OpampOutputGroupBox.MC_BindingId = -1;
            this.M1OpampOutputGroupBox.MC_BindingName = "";
            this.M1OpampOutputGroupBox.MC_BindingObject = "";
            this.M1OpampOutputGroupBox.MC_Variable = null;
            this.M1OpampOutputGroupBox.Name = "M1OpampOutputGroupBox";
            this.M1OpampOutputGroupBox.Size = new System.Drawing.Size(117, 105);
            this.M1OpampOutputGroupBox.TabIndex = 2;
            this.M1OpampOutputGroupBox.TabStop = false;
            this.M1OpampOutputGroupBox.Text = "Output";
            // 
            // mC_Ctrl_List13
            // 
            this.mC_Ctrl_List13.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List13.Binding_Changed = null;
            this.mC_Ctrl_List13.DebugItem = false;
            this.mC_Ctrl_List13.Enable_Changed = null;
            this.mC_Ctrl_List13.EventAllowed = true;
            this.mC_Ctrl_List13.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List13.Location = new System.Drawing.Point(6, 20);
            this.mC_Ctrl_List13.MC_BindingId = -1;
            this.mC_Ctrl_List13.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - phase X - Output";
            this.mC_Ctrl_List13.MC_BindingObject = "";
            this.mC_Ctrl_List13.MC_Variable = null;
            this.mC_Ctrl_List13.MultiColumn = false;
            this.mC_Ctrl_List13.Name = "mC_Ctrl_List13";
            this.mC_Ctrl_List13.Name_Width = 55;
            this.mC_Ctrl_List13.ShowData = false;
            this.mC_Ctrl_List13.Simple = false;
            this.mC_Ctrl_List13.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List13.SmartEnable = false;
            this.mC_Ctrl_List13.SmartReadOnly = false;
            this.mC_Ctrl_List13.TabIndex = 0;
            this.mC_Ctrl_List13.TextCustom = "";
            this.mC_Ctrl_List13.Unit_Position = 291;
            this.mC_Ctrl_List13.Unit_Visible = false;
            this.mC_Ctrl_List13.Unit_Width = 108;
            this.mC_Ctrl_List13.Value = 0;
            this.mC_Ctrl_List13.Value_Changed = null;
            this.mC_Ctrl_List13.Value_Position = 55;
            this.mC_Ctrl_List13.Value_Width = 45;
            // 
            // mC_Ctrl_List12
            // 
            this.mC_Ctrl_List12.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List12.Binding_Changed = null;
            this.mC_Ctrl_List12.DebugItem = false;
            this.mC_Ctrl_List12.Enable_Changed = null;
            this.mC_Ctrl_List12.EventAllowed = true;
            this.mC_Ctrl_List12.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List12.Location = new System.Drawing.Point(6, 45);
            this.mC_Ctrl_List12.MC_BindingId = -1;
            this.mC_Ctrl_List12.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output";
            this.mC_Ctrl_List12.MC_BindingObject = "";
            this.mC_Ctrl_List12.MC_Variable = null;
            this.mC_Ctrl_List12.MultiColumn = false;
            this.mC_Ctrl_List12.Name = "mC_Ctrl_List12";
            this.mC_Ctrl_List12.Name_Width = 55;
            this.mC_Ctrl_List12.ShowData = false;
            this.mC_Ctrl_List12.Simple = false;
            this.mC_Ctrl_List12.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List12.SmartEnable = false;
            this.mC_Ctrl_List12.SmartReadOnly = false;
            this.mC_Ctrl_List12.TabIndex = 1;
            this.mC_Ctrl_List12.TextCustom = "";
            this.mC_Ctrl_List12.Unit_Position = 291;
            this.mC_Ctrl_List12.Unit_Visible = false;
            this.mC_Ctrl_List12.Unit_Width = 108;
            this.mC_Ctrl_List12.Value = 0;
            this.mC_Ctrl_List12.Value_Changed = null;
            this.mC_Ctrl_List12.Value_Position = 55;
            this.mC_Ctrl_List12.Value_Width = 45;
            // 
            // M1OpampInvertingGroupBox
            // 
            this.M1OpampInvertingGroupBox.Controls.Add(this.mC_Ctrl_List10);
            this.M1OpampInvertingGroupBox.Controls.Add(this.mC_Ctrl_List11);
            this.M1OpampInvertingGroupBox.Location = new System.Drawing.Point(118, 19);
            this.M1OpampInvertingGroupBox.MC_BindingAuto = true;
            this.M1OpampInvertingGroupBox.MC_BindingId = -1;
            this.M1OpampInvertingGroupBox.MC_BindingName = "";
            this.M1OpampInvertingGroupBox.MC_BindingObject = "";
            this.M1OpampInvertingGroupBox.MC_Variable = null;
            this.M1OpampInvertingGroupBox.Name = "M1OpampInvertingGroupBox";
            this.M1OpampInvertingGroupBox.Size = new System.Drawing.Size(117, 105);
            this.M1OpampInvertingGroupBox.TabIndex = 1;
            this.M1OpampInvertingGroupBox.TabStop = false;
            this.M1OpampInvertingGroupBox.Text = "Inverting";
            // 
            // mC_Ctrl_List10
            // 
            this.mC_Ctrl_List10.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List10.Binding_Changed = null;
            this.mC_Ctrl_List10.DebugItem = false;
            this.mC_Ctrl_List10.Enable_Changed = null;
            this.mC_Ctrl_List10.EventAllowed = true;
            this.mC_Ctrl_List10.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List10.Location = new System.Drawing.Point(6, 20);
            this.mC_Ctrl_List10.MC_BindingId = -1;
            this.mC_Ctrl_List10.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - phase X - Inverting";
            this.mC_Ctrl_List10.MC_BindingObject = "";
            this.mC_Ctrl_List10.MC_Variable = null;
            this.mC_Ctrl_List10.MultiColumn = false;
            this.mC_Ctrl_List10.Name = "mC_Ctrl_List10";
            this.mC_Ctrl_List10.Name_Width = 55;
            this.mC_Ctrl_List10.ShowData = false;
            this.mC_Ctrl_List10.Simple = false;
            this.mC_Ctrl_List10.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List10.SmartEnable = false;
            this.mC_Ctrl_List10.SmartReadOnly = false;
            this.mC_Ctrl_List10.TabIndex = 0;
            this.mC_Ctrl_List10.TextCustom = "";
            this.mC_Ctrl_List10.Unit_Position = 291;
            this.mC_Ctrl_List10.Unit_Visible = false;
            this.mC_Ctrl_List10.Unit_Width = 108;
            this.mC_Ctrl_List10.Value = 0;
            this.mC_Ctrl_List10.Value_Changed = null;
            this.mC_Ctrl_List10.Value_Position = 55;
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
            this.mC_Ctrl_List11.Location = new System.Drawing.Point(6, 45);
            this.mC_Ctrl_List11.MC_BindingId = -1;
            this.mC_Ctrl_List11.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting";
            this.mC_Ctrl_List11.MC_BindingObject = "";
            this.mC_Ctrl_List11.MC_Variable = null;
            this.mC_Ctrl_List11.MultiColumn = false;
            this.mC_Ctrl_List11.Name = "mC_Ctrl_List11";
            this.mC_Ctrl_List11.Name_Width = 55;
            this.mC_Ctrl_List11.ShowData = false;
            this.mC_Ctrl_List11.Simple = false;
            this.mC_Ctrl_List11.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List11.SmartEnable = false;
            this.mC_Ctrl_List11.SmartReadOnly = false;
            this.mC_Ctrl_List11.TabIndex = 1;
            this.mC_Ctrl_List11.TextCustom = "";
            this.mC_Ctrl_List11.Unit_Position = 291;
            this.mC_Ctrl_List11.Unit_Visible = false;
            this.mC_Ctrl_List11.Unit_Width = 108;
            this.mC_Ctrl_List11.Value = 0;
            this.mC_Ctrl_List11.Value_Changed = null;
            this.mC_Ctrl_List11.Value_Position = 55;
            this.mC_Ctrl_List11.Value_Width = 45;
            // 
            // M1ADCGroupBox
            // 
            this.M1ADCGroupBox.Controls.Add(this.M1ADCPinMap1ChGroupBox);
            this.M1ADCGroupBox.Controls.Add(this.M1ADCPinMap3ChGroupBox);
            this.M1ADCGroupBox.Controls.Add(this.M1ADCSettingGroupBox);
            this.M1ADCGroupBox.Location = new System.Drawing.Point(6, 80);
            this.M1ADCGroupBox.MC_BindingAuto = false;
            this.M1ADCGroupBox.MC_BindingId = -1;
            this.M1ADCGroupBox.MC_BindingName = "";
            this.M1ADCGroupBox.MC_BindingObject = "";
            this.M1ADCGroupBox.MC_Variable = null;
            this.M1ADCGroupBox.Name = "M1ADCGroupBox";
            this.M1ADCGroupBox.Size = new System.Drawing.Size(782, 156);
            this.M1ADCGroupBox.TabIndex = 3;
            this.M1ADCGroupBox.TabStop = false;
            this.M1ADCGroupBox.Text = "Sensing";
            // 
            // M1ADCPinMap1ChGroupBox
            // 
            this.M1ADCPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List37);
            this.M1ADCPinMap1ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.M1ADCPinMap1ChGroupBox.MC_BindingAuto = false;
            this.M1ADCPinMap1ChGroupBox.MC_BindingId = -1;
            this.M1ADCPinMap1ChGroupBox.MC_BindingName = "";
            this.M1ADCPinMap1ChGroupBox.MC_BindingObject = "";
            this.M1ADCPinMap1ChGroupBox.MC_Variable = null;
            this.M1ADCPinMap1ChGroupBox.Name = "M1ADCPinMap1ChGroupBox";
            this.M1ADCPinMap1ChGroupBox.Size = new System.Drawing.Size(263, 132);
            this.M1ADCPinMap1ChGroupBox.TabIndex = 1;
            this.M1ADCPinMap1ChGroupBox.TabStop = false;
            this.M1ADCPinMap1ChGroupBox.Text = "Pin Map";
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
            this.mC_Ctrl_List37.MC_BindingName = "M1 - AI - PCF - Sens - Pin - ADC Ch - single";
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
            // M1ADCPinMap3ChGroupBox
            // 
            this.M1ADCPinMap3ChGroupBox.Controls.Add(this.mC_Ctrl_List3);
            this.M1ADCPinMap3ChGroupBox.Controls.Add(this.mC_Ctrl_List4);
            this.M1ADCPinMap3ChGroupBox.Controls.Add(this.mC_Ctrl_List5);
            this.M1ADCPinMap3ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.M1ADCPinMap3ChGroupBox.MC_BindingAuto = false;
            this.M1ADCPinMap3ChGroupBox.MC_BindingId = -1;
            this.M1ADCPinMap3ChGroupBox.MC_BindingName = "";
            this.M1ADCPinMap3ChGroupBox.MC_BindingObject = "";
            this.M1ADCPinMap3ChGroupBox.MC_Variable = null;
            this.M1ADCPinMap3ChGroupBox.Name = "M1ADCPinMap3ChGroupBox";
            this.M1ADCPinMap3ChGroupBox.Size = new System.Drawing.Size(370, 132);
            this.M1ADCPinMap3ChGroupBox.TabIndex = 2;
            this.M1ADCPinMap3ChGroupBox.TabStop = false;
            this.M1ADCPinMap3ChGroupBox.Text = "Pin map";
            // 
            // mC_Ctrl_List3
            // 
            this.mC_Ctrl_List3.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List3.Binding_Changed = null;
            this.mC_Ctrl_List3.DebugItem = false;
            this.mC_Ctrl_List3.Enable_Changed = null;
            this.mC_Ctrl_List3.EventAllowed = true;
            this.mC_Ctrl_List3.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List3.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List3.MC_BindingId = -1;
            this.mC_Ctrl_List3.MC_BindingName = "M1 - AI - PCF - Sens - Pin - ADC Ch - phase U";
            this.mC_Ctrl_List3.MC_BindingObject = "";
            this.mC_Ctrl_List3.MC_Variable = null;
            this.mC_Ctrl_List3.MultiColumn = true;
            this.mC_Ctrl_List3.Name = "mC_Ctrl_List3";
            this.mC_Ctrl_List3.Name_Width = 100;
            this.mC_Ctrl_List3.ShowData = false;
            this.mC_Ctrl_List3.Simple = false;
            this.mC_Ctrl_List3.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List3.SmartEnable = false;
            this.mC_Ctrl_List3.SmartReadOnly = false;
            this.mC_Ctrl_List3.TabIndex = 0;
            this.mC_Ctrl_List3.TextCustom = "";
            this.mC_Ctrl_List3.Unit_Position = 291;
            this.mC_Ctrl_List3.Unit_Visible = false;
            this.mC_Ctrl_List3.Unit_Width = 108;
            this.mC_Ctrl_List3.Value = 0;
            this.mC_Ctrl_List3.Value_Changed = null;
            this.mC_Ctrl_List3.Value_Position = 105;
            this.mC_Ctrl_List3.Value_Width = 130;
            // 
            // mC_Ctrl_List4
            // 
            this.mC_Ctrl_List4.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List4.Binding_Changed = null;
            this.mC_Ctrl_List4.DebugItem = false;
            this.mC_Ctrl_List4.Enable_Changed = null;
            this.mC_Ctrl_List4.EventAllowed = true;
            this.mC_Ctrl_List4.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List4.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List4.MC_BindingId = -1;
            this.mC_Ctrl_List4.MC_BindingName = "M1 - AI - PCF - Sens - Pin - ADC Ch - phase V";
            this.mC_Ctrl_List4.MC_BindingObject = "";
            this.mC_Ctrl_List4.MC_Variable = null;
            this.mC_Ctrl_List4.MultiColumn = true;
            this.mC_Ctrl_List4.Name = "mC_Ctrl_List4";
            this.mC_Ctrl_List4.Name_Width = 100;
            this.mC_Ctrl_List4.ShowData = false;
            this.mC_Ctrl_List4.Simple = false;
            this.mC_Ctrl_List4.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List4.SmartEnable = false;
            this.mC_Ctrl_List4.SmartReadOnly = false;
            this.mC_Ctrl_List4.TabIndex = 0;
            this.mC_Ctrl_List4.TextCustom = "";
            this.mC_Ctrl_List4.Unit_Position = 291;
            this.mC_Ctrl_List4.Unit_Visible = false;
            this.mC_Ctrl_List4.Unit_Width = 108;
            this.mC_Ctrl_List4.Value = 0;
            this.mC_Ctrl_List4.Value_Changed = null;
            this.mC_Ctrl_List4.Value_Position = 105;
            this.mC_Ctrl_List4.Value_Width = 130;
            // 
            // mC_Ctrl_List5
            // 
            this.mC_Ctrl_List5.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List5.Binding_Changed = null;
            this.mC_Ctrl_List5.DebugItem = false;
            this.mC_Ctrl_List5.Enable_Changed = null;
            this.mC_Ctrl_List5.EventAllowed = true;
            this.mC_Ctrl_List5.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List5.Location = new System.Drawing.Point(10, 70);
            this.mC_Ctrl_List5.MC_BindingId = -1;
            this.mC_Ctrl_List5.MC_BindingName = "M1 - AI - PCF - Sens - Pin - ADC Ch - phase W";
            this.mC_Ctrl_List5.MC_BindingObject = "";
            this.mC_Ctrl_List5.MC_Variable = null;
            this.mC_Ctrl_List5.MultiColumn = true;
            this.mC_Ctrl_List5.Name = "mC_Ctrl_List5";
            this.mC_Ctrl_List5.Name_Width = 100;
            this.mC_Ctrl_List5.ShowData = false;
            this.mC_Ctrl_List5.Simple = false;
            this.mC_Ctrl_List5.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List5.SmartEnable = false;
            this.mC_Ctrl_List5.SmartReadOnly = false;
            this.mC_Ctrl_List5.TabIndex = 1;
            this.mC_Ctrl_List5.TextCustom = "";
            this.mC_Ctrl_List5.Unit_Position = 291;
            this.mC_Ctrl_List5.Unit_Visible = false;
            this.mC_Ctrl_List5.Unit_Width = 108;
            this.mC_Ctrl_List5.Value = 0;
            this.mC_Ctrl_List5.Value_Changed = null;
            this.mC_Ctrl_List5.Value_Position = 105;
            this.mC_Ctrl_List5.Value_Width = 130;
            // 
            // M1ADCSettingGroupBox
            // 
            this.M1ADCSettingGroupBox.Controls.Add(this.mC_Ctrl_Int4);
            this.M1ADCSettingGroupBox.Controls.Add(this.mCtrl_List1);
            this.M1ADCSettingGroupBox.Controls.Add(this.mC_Ctrl_List2);
            this.M1ADCSettingGroupBox.Controls.Add(this.mC_Ctrl_Int1);
            this.M1ADCSettingGroupBox.Location = new System.Drawing.Point(15, 15);
            this.M1ADCSettingGroupBox.MC_BindingAuto = false;
            this.M1ADCSettingGroupBox.MC_BindingId = -1;
            this.M1ADCSettingGroupBox.MC_BindingName = "";
            this.M1ADCSettingGroupBox.MC_BindingObject = "";
            this.M1ADCSettingGroupBox.MC_Variable = null;
            this.M1ADCSettingGroupBox.Name = "M1ADCSettingGroupBox";
            this.M1ADCSettingGroupBox.Size = new System.Drawing.Size(277, 132);
            this.M1ADCSettingGroupBox.TabIndex = 0;
            this.M1ADCSettingGroupBox.TabStop = false;
            this.M1ADCSettingGroupBox.Text = "Setting";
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
            this.mC_Ctrl_Int4.MC_BindingName = "M1 - AI - PCF - Sens - Setting - Sampling Time Converted";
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
            this.mCtrl_List1.MC_BindingName = "M1 - AI - PCF - Sens - Setting - Sampling Time";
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
            this.mC_Ctrl_List2.MC_BindingName = "M1 - AI - PCF - Sens - Setting - ADC Peripheral selection";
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
            this.mC_Ctrl_Int1.MC_BindingName = "M1 - AI - PCF - Sens - Setting - MMI";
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
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox18);
            this.groupBox17.Controls.Add(this.groupBox16);
            this.groupBox17.Location = new System.Drawing.Point(6, 6);
            this.groupBox17.MC_BindingAuto = true;
            this.groupBox17.MC_BindingId = -1;
            this.groupBox17.MC_BindingName = "";
            this.groupBox17.MC_BindingObject = "";
            this.groupBox17.MC_Variable = null;
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(695, 108);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Motor 1 Sensing";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.mC_Ctrl_List36);
            this.groupBox18.Location = new System.Drawing.Point(300, 15);
            this.groupBox18.MC_BindingAuto = false;
            this.groupBox18.MC_BindingId = -1;
            this.groupBox18.MC_BindingName = "";
            this.groupBox18.MC_BindingObject = "";
            this.groupBox18.MC_Variable = null;
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(370, 80);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Pin map";
            // 
            // mC_Ctrl_List36
            // 
            this.mC_Ctrl_List36.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List36.Binding_Changed = null;
            this.mC_Ctrl_List36.DebugItem = false;
            this.mC_Ctrl_List36.Enable_Changed = null;
            this.mC_Ctrl_List36.EventAllowed = true;
            this.mC_Ctrl_List36.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List36.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List36.MC_BindingId = -1;
            this.mC_Ctrl_List36.MC_BindingName = "M1 - AI - TF - Sens - Pin - ADC Channel";
            this.mC_Ctrl_List36.MC_BindingObject = "";
            this.mC_Ctrl_List36.MC_Variable = null;
            this.mC_Ctrl_List36.MultiColumn = false;
            this.mC_Ctrl_List36.Name = "mC_Ctrl_List36";
            this.mC_Ctrl_List36.Name_Width = 100;
            this.mC_Ctrl_List36.ShowData = false;
            this.mC_Ctrl_List36.Simple = false;
            this.mC_Ctrl_List36.Size = new System.Drawing.Size(254, 22);
            this.mC_Ctrl_List36.SmartEnable = false;
            this.mC_Ctrl_List36.SmartReadOnly = false;
            this.mC_Ctrl_List36.TabIndex = 0;
            this.mC_Ctrl_List36.TextCustom = "";
            this.mC_Ctrl_List36.Unit_Position = 291;
            this.mC_Ctrl_List36.Unit_Visible = false;
            this.mC_Ctrl_List36.Unit_Width = 108;
            this.mC_Ctrl_List36.Value = 0;
            this.mC_Ctrl_List36.Value_Changed = null;
            this.mC_Ctrl_List36.Value_Position = 105;
            this.mC_Ctrl_List36.Value_Width = 130;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.mCtrl_List6);
            this.groupBox16.Controls.Add(this.mC_Ctrl_List35);
            this.groupBox16.Location = new System.Drawing.Point(15, 15);
            this.groupBox16.MC_BindingAuto = false;
            this.groupBox16.MC_BindingId = -1;
            this.groupBox16.MC_BindingName = "";
            this.groupBox16.MC_BindingObject = "";
            this.groupBox16.MC_Variable = null;
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(277, 80);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Setting";
            // 
            // mCtrl_List6
            // 
            this.mCtrl_List6.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_List6.Binding_Changed = null;
            this.mCtrl_List6.DebugItem = false;
            this.mCtrl_List6.Enable_Changed = null;
            this.mCtrl_List6.EventAllowed = true;
            this.mCtrl_List6.ItemToBeExcludedByTag = -1;
            this.mCtrl_List6.Location = new System.Drawing.Point(10, 20);
            this.mCtrl_List6.MC_BindingId = -1;
            this.mCtrl_List6.MC_BindingName = "M1 - AI - TF - Sens - Setting - Sampling Time";
            this.mCtrl_List6.MC_BindingObject = "";
            this.mCtrl_List6.MC_Variable = null;
            this.mCtrl_List6.MultiColumn = false;
            this.mCtrl_List6.Name = "mCtrl_List6";
            this.mCtrl_List6.Name_Width = 100;
            this.mCtrl_List6.ShowData = false;
            this.mCtrl_List6.Simple = false;
            this.mCtrl_List6.Size = new System.Drawing.Size(260, 22);
            this.mCtrl_List6.SmartEnable = false;
            this.mCtrl_List6.SmartReadOnly = false;
            this.mCtrl_List6.TabIndex = 0;
            this.mCtrl_List6.TextCustom = "";
            this.mCtrl_List6.Unit_Position = 205;
            this.mCtrl_List6.Unit_Visible = false;
            this.mCtrl_List6.Unit_Width = 108;
            this.mCtrl_List6.Value = 0;
            this.mCtrl_List6.Value_Changed = null;
            this.mCtrl_List6.Value_Position = 105;
            this.mCtrl_List6.Value_Width = 100;
            // 
            // mC_Ctrl_List35
            // 
            this.mC_Ctrl_List35.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List35.Binding_Changed = null;
            this.mC_Ctrl_List35.DebugItem = false;
            this.mC_Ctrl_List35.Enable_Changed = null;
            this.mC_Ctrl_List35.EventAllowed = true;
            this.mC_Ctrl_List35.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List35.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List35.MC_BindingId = -1;
            this.mC_Ctrl_List35.MC_BindingName = "M1 - AI - TF - Sens - Setting - ADC Peripheral selection";
            this.mC_Ctrl_List35.MC_BindingObject = "";
            this.mC_Ctrl_List35.MC_Variable = null;
            this.mC_Ctrl_List35.MultiColumn = false;
            this.mC_Ctrl_List35.Name = "mC_Ctrl_List35";
            this.mC_Ctrl_List35.Name_Width = 100;
            this.mC_Ctrl_List35.ShowData = false;
            this.mC_Ctrl_List35.Simple = false;
            this.mC_Ctrl_List35.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List35.SmartEnable = false;
            this.mC_Ctrl_List35.SmartReadOnly = false;
            this.mC_Ctrl_List35.TabIndex = 1;
            this.mC_Ctrl_List35.TextCustom = "";
            this.mC_Ctrl_List35.Unit_Position = 291;
            this.mC_Ctrl_List35.Unit_Visible = false;
            this.mC_Ctrl_List35.Unit_Width = 108;
            this.mC_Ctrl_List35.Value = 0;
            this.mC_Ctrl_List35.Value_Changed = null;
            this.mC_Ctrl_List35.Value_Position = 105;
            this.mC_Ctrl_List35.Value_Width = 100;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageM1_PCF);
            this.tabControl1.Controls.Add(this.tabPageM2_PCF);
            this.tabControl1.Controls.Add(this.tabPageBVF);
            this.tabControl1.Controls.Add(this.tabPageTF);
            this.tabControl1.Controls.Add(this.tabPagePFC);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(804, 685);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageM1_PCF
            // 
            this.tabPageM1_PCF.AutoScroll = true;
            this.tabPageM1_PCF.Controls.Add(this.panelM1Params);
            this.tabPageM1_PCF.Location = new System.Drawing.Point(4, 22);
            this.tabPageM1_PCF.Name = "tabPageM1_PCF";
            this.tabPageM1_PCF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageM1_PCF.Size = new System.Drawing.Size(796, 659);
            this.tabPageM1_PCF.TabIndex = 0;
            this.tabPageM1_PCF.Text = "Motor 1 Phase current feedback";
            this.tabPageM1_PCF.UseVisualStyleBackColor = true;
            // 
            // panelM1Params
            // 
            this.panelM1Params.BackColor = System.Drawing.SystemColors.Control;
            this.panelM1Params.Controls.Add(this.M1ProtectionGroupBox);
            this.panelM1Params.Controls.Add(this.mC_Ctrl_GroupBox26);
            this.panelM1Params.Controls.Add(this.M1OpampGroupBox);
            this.panelM1Params.Controls.Add(this.ctrl_M1_PCF_PGA_GroupBox);
            this.panelM1Params.Controls.Add(this.M1ADCGroupBox);
            this.panelM1Params.Controls.Add(this.ctrl_M1_PCF_HW_OCP_GroupBox);
            this.panelM1Params.Location = new System.Drawing.Point(2, 2);
            this.panelM1Params.Name = "panelM1Params";
            this.panelM1Params.Size = new System.Drawing.Size(791, 657);
            this.panelM1Params.TabIndex = 0;
            this.panelM1Params.Tag = "";
            // 
            // mC_Ctrl_GroupBox26
            // 
            this.mC_Ctrl_GroupBox26.Controls.Add(this.mC_Ctrl_Bool16);
            this.mC_Ctrl_GroupBox26.Location = new System.Drawing.Point(306, 6);
            this.mC_Ctrl_GroupBox26.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox26.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox26.MC_BindingName = "";
            this.mC_Ctrl_GroupBox26.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox26.MC_Variable = null;
            this.mC_Ctrl_GroupBox26.Name = "mC_Ctrl_GroupBox26";
            this.mC_Ctrl_GroupBox26.Size = new System.Drawing.Size(199, 72);
            this.mC_Ctrl_GroupBox26.TabIndex = 2;
            this.mC_Ctrl_GroupBox26.TabStop = false;
            this.mC_Ctrl_GroupBox26.Text = "Configuration";
            // 
            // mC_Ctrl_Bool16
            // 
            this.mC_Ctrl_Bool16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_Ctrl_Bool16.Binding_Changed = null;
            this.mC_Ctrl_Bool16.DebugItem = false;
            this.mC_Ctrl_Bool16.Enable_Changed = null;
            this.mC_Ctrl_Bool16.EventAllowed = true;
            this.mC_Ctrl_Bool16.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_Bool16.MC_BindingId = -1;
            this.mC_Ctrl_Bool16.MC_BindingName = "M0 - AI - PCF - Shared resources motors";
            this.mC_Ctrl_Bool16.MC_BindingObject = "";
            this.mC_Ctrl_Bool16.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool16.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool16.MC_Bool_Right = false;
            this.mC_Ctrl_Bool16.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool16.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool16.MC_Variable = null;
            this.mC_Ctrl_Bool16.Name = "mC_Ctrl_Bool16";
            this.mC_Ctrl_Bool16.ShowData = false;
            this.mC_Ctrl_Bool16.Simple = false;
            this.mC_Ctrl_Bool16.Size = new System.Drawing.Size(179, 22);
            this.mC_Ctrl_Bool16.SmartEnable = false;
            this.mC_Ctrl_Bool16.SmartReadOnly = false;
            this.mC_Ctrl_Bool16.TabIndex = 0;
            this.mC_Ctrl_Bool16.TextCustom = "";
            this.mC_Ctrl_Bool16.Value = false;
            this.mC_Ctrl_Bool16.Value_Changed = null;
            // 
            // ctrl_M1_PCF_PGA_GroupBox
            // 
            this.ctrl_M1_PCF_PGA_GroupBox.Controls.Add(this.mCtrl_Bool1);
            this.ctrl_M1_PCF_PGA_GroupBox.Location = new System.Drawing.Point(6, 6);
            this.ctrl_M1_PCF_PGA_GroupBox.MC_BindingAuto = true;
            this.ctrl_M1_PCF_PGA_GroupBox.MC_BindingId = -1;
            this.ctrl_M1_PCF_PGA_GroupBox.MC_BindingName = "";
            this.ctrl_M1_PCF_PGA_GroupBox.MC_BindingObject = "";
            this.ctrl_M1_PCF_PGA_GroupBox.MC_Variable = null;
            this.ctrl_M1_PCF_PGA_GroupBox.Name = "ctrl_M1_PCF_PGA_GroupBox";
            this.ctrl_M1_PCF_PGA_GroupBox.Size = new System.Drawing.Size(130, 72);
            this.ctrl_M1_PCF_PGA_GroupBox.TabIndex = 0;
            this.ctrl_M1_PCF_PGA_GroupBox.TabStop = false;
            this.ctrl_M1_PCF_PGA_GroupBox.Text = "CurrSens Topo";
            // 
            // mCtrl_Bool1
            // 
            this.mCtrl_Bool1.Binding_Changed = null;
            this.mCtrl_Bool1.DebugItem = false;
            this.mCtrl_Bool1.Enable_Changed = null;
            this.mCtrl_Bool1.EventAllowed = true;
            this.mCtrl_Bool1.Location = new System.Drawing.Point(5, 12);
            this.mCtrl_Bool1.MC_BindingId = -1;
            this.mCtrl_Bool1.MC_BindingName = "M1 - AI - PCF - PGA";
            this.mCtrl_Bool1.MC_BindingObject = "";
            this.mCtrl_Bool1.MC_Variable = null;
            this.mCtrl_Bool1.Name = "mCtrl_Bool1";
            this.mCtrl_Bool1.ShowData = false;
            this.mCtrl_Bool1.Simple = false;
            this.mCtrl_Bool1.Size = new System.Drawing.Size(110, 50);
            this.mCtrl_Bool1.SmartEnable = false;
            this.mCtrl_Bool1.SmartReadOnly = false;
            this.mCtrl_Bool1.TabIndex = 0;
            this.mCtrl_Bool1.TextCustom = "Embedded PGA;External OPAMP";
            this.mCtrl_Bool1.Value = false;
            this.mCtrl_Bool1.Value_Changed = null;
            // 
            // ctrl_M1_PCF_HW_OCP_GroupBox
            // 
            this.ctrl_M1_PCF_HW_OCP_GroupBox.Controls.Add(this.M1_rdbNone);
            this.ctrl_M1_PCF_HW_OCP_GroupBox.Controls.Add(this.M1_rdbOCU);
            this.ctrl_M1_PCF_HW_OCP_GroupBox.Controls.Add(this.M1_rdbHWOCP);
            this.ctrl_M1_PCF_HW_OCP_GroupBox.Location = new System.Drawing.Point(141, 6);
            this.ctrl_M1_PCF_HW_OCP_GroupBox.MC_BindingAuto = false;
            this.ctrl_M1_PCF_HW_OCP_GroupBox.MC_BindingId = -1;
            this.ctrl_M1_PCF_HW_OCP_GroupBox.MC_BindingName = "M1 - AI - PCF - Protection - Over current using";
            this.ctrl_M1_PCF_HW_OCP_GroupBox.MC_BindingObject = "";
            this.ctrl_M1_PCF_HW_OCP_GroupBox.MC_Variable = null;
            this.ctrl_M1_PCF_HW_OCP_GroupBox.Name = "ctrl_M1_PCF_HW_OCP_GroupBox";
            this.ctrl_M1_PCF_HW_OCP_GroupBox.Size = new System.Drawing.Size(157, 72);
            this.ctrl_M1_PCF_HW_OCP_GroupBox.TabIndex = 1;
            this.ctrl_M1_PCF_HW_OCP_GroupBox.TabStop = false;
            this.ctrl_M1_PCF_HW_OCP_GroupBox.Text = "OCP Topo";
            // 
            // M1_rdbNone
            // 
            this.M1_rdbNone.AutoSize = true;
            this.M1_rdbNone.Location = new System.Drawing.Point(16, 49);
            this.M1_rdbNone.Name = "M1_rdbNone";
            this.M1_rdbNone.Size = new System.Drawing.Size(89, 17);
            this.M1_rdbNone.TabIndex = 2;
            this.M1_rdbNone.TabStop = true;
            this.M1_rdbNone.Tag = "0";
            this.M1_rdbNone.Text = "No protection";
            this.M1_rdbNone.UseVisualStyleBackColor = true;
            this.M1_rdbNone.CheckedChanged += new System.EventHandler(this.PCF_HW_OCP_TopologyChanged_CheckedChanged);
            // 
            // M1_rdbOCU
            // 
            this.M1_rdbOCU.AutoSize = true;
            this.M1_rdbOCU.Location = new System.Drawing.Point(16, 32);
            this.M1_rdbOCU.Name = "M1_rdbOCU";
            this.M1_rdbOCU.Size = new System.Drawing.Size(114, 17);
            this.M1_rdbOCU.TabIndex = 1;
            this.M1_rdbOCU.TabStop = true;
            this.M1_rdbOCU.Tag = "1";
            this.M1_rdbOCU.Text = "External Protection";
            this.M1_rdbOCU.UseVisualStyleBackColor = true;
            this.M1_rdbOCU.CheckedChanged += new System.EventHandler(this.PCF_HW_OCP_TopologyChanged_CheckedChanged);
            // 
            // M1_rdbHWOCP
            // 
            this.M1_rdbHWOCP.AutoSize = true;
            this.M1_rdbHWOCP.Location = new System.Drawing.Point(16, 15);
            this.M1_rdbHWOCP.Name = "M1_rdbHWOCP";
            this.M1_rdbHWOCP.Size = new System.Drawing.Size(123, 17);
            this.M1_rdbHWOCP.TabIndex = 0;
            this.M1_rdbHWOCP.TabStop = true;
            this.M1_rdbHWOCP.Tag = "3";
            this.M1_rdbHWOCP.Text = "Embedded HW OCP";
            this.M1_rdbHWOCP.UseVisualStyleBackColor = true;
            this.M1_rdbHWOCP.CheckedChanged += new System.EventHandler(this.PCF_HW_OCP_TopologyChanged_CheckedChanged);
            // 
            // tabPageM2_PCF
            // 
            this.tabPageM2_PCF.AutoScroll = true;
            this.tabPageM2_PCF.Controls.Add(this.panelM2Params);
            this.tabPageM2_PCF.Location = new System.Drawing.Point(4, 22);
            this.tabPageM2_PCF.Name = "tabPageM2_PCF";
            this.tabPageM2_PCF.Size = new System.Drawing.Size(796, 659);
            this.tabPageM2_PCF.TabIndex = 4;
            this.tabPageM2_PCF.Text = "Motor 2 Phase current feedback";
            this.tabPageM2_PCF.UseVisualStyleBackColor = true;
            // 
            // panelM2Params
            // 
            this.panelM2Params.BackColor = System.Drawing.SystemColors.Control;
            this.panelM2Params.Controls.Add(this.ctrl_M2_PCF_PGA_GroupBox);
        }
#endregion
        
        
    }

}
