namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_AI_Form
    {
		private void InitializeComponentPart4()
        {
            //
            // panelM2Params
            // 
            this.panelM2Params.Controls.Add(this.mC_Ctrl_GroupBox7);
            this.panelM2Params.Controls.Add(this.M2OpampGroupBox);
            this.panelM2Params.Controls.Add(this.M2ProtectionGroupBox);
            this.panelM2Params.Controls.Add(this.ctrl_M2_PCF_HW_OCP_GroupBox);
            this.panelM2Params.Controls.Add(this.M2ADCGroupBox);
            this.panelM2Params.TabIndex = 7;
            this.panelM2Params.Location = new System.Drawing.Point(2, 2);
            this.panelM2Params.Name = "panelM2Params";
            this.panelM2Params.Size = new System.Drawing.Size(794, 657);
            //
            // ctrl_M2_PCF_PGA_GroupBox
            // 
            this.ctrl_M2_PCF_PGA_GroupBox.Controls.Add(this.mC_Ctrl_Bool_TwoChoice1);
            this.ctrl_M2_PCF_PGA_GroupBox.MC_BindingAuto = true;
            this.ctrl_M2_PCF_PGA_GroupBox.MC_BindingId = -1;
            this.ctrl_M2_PCF_PGA_GroupBox.MC_BindingName = "";
            this.ctrl_M2_PCF_PGA_GroupBox.MC_BindingObject = "";
            this.ctrl_M2_PCF_PGA_GroupBox.MC_Variable = null;
            this.ctrl_M2_PCF_PGA_GroupBox.Location = new System.Drawing.Point(6, 6);
            this.ctrl_M2_PCF_PGA_GroupBox.Name = "ctrl_M2_PCF_PGA_GroupBox";
            this.ctrl_M2_PCF_PGA_GroupBox.Size = new System.Drawing.Size(130, 72);
            this.ctrl_M2_PCF_PGA_GroupBox.TabIndex = 0;
            this.ctrl_M2_PCF_PGA_GroupBox.TabStop = false;
            this.ctrl_M2_PCF_PGA_GroupBox.Text = "CurrSens Topo";
            //
            // mC_Ctrl_Bool_TwoChoice1
            // 
            this.mC_Ctrl_Bool_TwoChoice1.Binding_Changed = null;
            this.mC_Ctrl_Bool_TwoChoice1.DebugItem = false;
            this.mC_Ctrl_Bool_TwoChoice1.Enable_Changed = null;
            this.mC_Ctrl_Bool_TwoChoice1.EventAllowed = true;
            this.mC_Ctrl_Bool_TwoChoice1.Location = new System.Drawing.Point(5, 12);
            this.mC_Ctrl_Bool_TwoChoice1.MC_BindingId = -1;
            this.mC_Ctrl_Bool_TwoChoice1.MC_BindingName = "M2 - AI - PCF - PGA";
            this.mC_Ctrl_Bool_TwoChoice1.MC_BindingObject = "";
            this.mC_Ctrl_Bool_TwoChoice1.MC_Variable = null;
            this.mC_Ctrl_Bool_TwoChoice1.Name = "mC_Ctrl_Bool_TwoChoice1";
            this.mC_Ctrl_Bool_TwoChoice1.ShowData = false;
            this.mC_Ctrl_Bool_TwoChoice1.Simple = false;
            this.mC_Ctrl_Bool_TwoChoice1.Size = new System.Drawing.Size(110, 50);
            this.mC_Ctrl_Bool_TwoChoice1.SmartEnable = false;
            this.mC_Ctrl_Bool_TwoChoice1.SmartReadOnly = false;
            this.mC_Ctrl_Bool_TwoChoice1.TabIndex = 0;
            this.mC_Ctrl_Bool_TwoChoice1.TextCustom = "Embedded PGA;External OPAMP";
            this.mC_Ctrl_Bool_TwoChoice1.Value = false;
            this.mC_Ctrl_Bool_TwoChoice1.Value_Changed = null;
            //
            // mC_Ctrl_GroupBox7
            // 
            this.mC_Ctrl_GroupBox7.Controls.Add(this.mC_Ctrl_Bool19);
            this.mC_Ctrl_GroupBox7.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox7.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox7.MC_BindingName = "";
            this.mC_Ctrl_GroupBox7.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox7.MC_Variable = null;
            this.mC_Ctrl_GroupBox7.Location = new System.Drawing.Point(306, 6);
            this.mC_Ctrl_GroupBox7.Name = "mC_Ctrl_GroupBox7";
            this.mC_Ctrl_GroupBox7.Size = new System.Drawing.Size(199, 72);
            this.mC_Ctrl_GroupBox7.TabIndex = 2;
            this.mC_Ctrl_GroupBox7.TabStop = false;
            this.mC_Ctrl_GroupBox7.Text = "Configuration";
            //
            // mC_Ctrl_Bool19
            // 
            this.mC_Ctrl_Bool19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_Ctrl_Bool19.Binding_Changed = null;
            this.mC_Ctrl_Bool19.DebugItem = false;
            this.mC_Ctrl_Bool19.Enable_Changed = null;
            this.mC_Ctrl_Bool19.EventAllowed = true;
            this.mC_Ctrl_Bool19.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_Bool19.MC_BindingId = -1;
            this.mC_Ctrl_Bool19.MC_BindingName = "M0 - AI - PCF - Shared resources motors";
            this.mC_Ctrl_Bool19.MC_BindingObject = "";
            this.mC_Ctrl_Bool19.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool19.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool19.MC_Bool_Right = false;
            this.mC_Ctrl_Bool19.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool19.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool19.MC_Variable = null;
            this.mC_Ctrl_Bool19.Name = "mC_Ctrl_Bool19";
            this.mC_Ctrl_Bool19.ShowData = false;
            this.mC_Ctrl_Bool19.Simple = false;
            this.mC_Ctrl_Bool19.Size = new System.Drawing.Size(179, 22);
            this.mC_Ctrl_Bool19.SmartEnable = false;
            this.mC_Ctrl_Bool19.SmartReadOnly = false;
            this.mC_Ctrl_Bool19.TabIndex = 0;
            this.mC_Ctrl_Bool19.TextCustom = "";
            this.mC_Ctrl_Bool19.Value = false;
            this.mC_Ctrl_Bool19.Value_Changed = null;
            //
            // M2OpampGroupBox
            // 
            this.M2OpampGroupBox.Controls.Add(this.M2OpampPinMap1ChGroupBox);
            this.M2OpampGroupBox.Controls.Add(this.M2OpampSettingGroupBox);
            this.M2OpampGroupBox.Controls.Add(this.M2OpampPinMap3ChGroupBox);
            this.M2OpampGroupBox.MC_BindingAuto = false;
            this.M2OpampGroupBox.MC_BindingId = -1;
            this.M2OpampGroupBox.MC_BindingName = "";
            this.M2OpampGroupBox.MC_BindingObject = "";
            this.M2OpampGroupBox.MC_Variable = null;
            this.M2OpampGroupBox.Location = new System.Drawing.Point(6, 240);
            this.M2OpampGroupBox.Name = "M2OpampGroupBox";
            this.M2OpampGroupBox.Size = new System.Drawing.Size(785, 213);
            this.M2OpampGroupBox.TabIndex = 4;
            this.M2OpampGroupBox.TabStop = false;
            this.M2OpampGroupBox.Text = "Sensing OPAMP";
            //
            // M2OpampPinMap1ChGroupBox
            // 
            this.M2OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List67);
            this.M2OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List68);
            this.M2OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List69);
            this.M2OpampPinMap1ChGroupBox.MC_BindingAuto = true;
            this.M2OpampPinMap1ChGroupBox.MC_BindingId = -1;
            this.M2OpampPinMap1ChGroupBox.MC_BindingName = "";
            this.M2OpampPinMap1ChGroupBox.MC_BindingObject = "";
            this.M2OpampPinMap1ChGroupBox.MC_Variable = null;
            this.M2OpampPinMap1ChGroupBox.Location = new System.Drawing.Point(306, 15);
            this.M2OpampPinMap1ChGroupBox.Name = "M2OpampPinMap1ChGroupBox";
            this.M2OpampPinMap1ChGroupBox.Size = new System.Drawing.Size(263, 140);
            this.M2OpampPinMap1ChGroupBox.TabIndex = 2;
            this.M2OpampPinMap1ChGroupBox.TabStop = false;
            this.M2OpampPinMap1ChGroupBox.Text = "Pin map";
            //
            // mC_Ctrl_List67
            // 
            this.mC_Ctrl_List67.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List67.Binding_Changed = null;
            this.mC_Ctrl_List67.DebugItem = false;
            this.mC_Ctrl_List67.Enable_Changed = null;
            this.mC_Ctrl_List67.EventAllowed = true;
            this.mC_Ctrl_List67.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List67.Location = new System.Drawing.Point(10, 70);
            this.mC_Ctrl_List67.MC_BindingId = -1;
            this.mC_Ctrl_List67.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - single - Output";
            this.mC_Ctrl_List67.MC_BindingObject = "";
            this.mC_Ctrl_List67.MC_Variable = null;
            this.mC_Ctrl_List67.MultiColumn = false;
            this.mC_Ctrl_List67.Name = "mC_Ctrl_List67";
            this.mC_Ctrl_List67.Name_Width = 120;
            this.mC_Ctrl_List67.ShowData = false;
            this.mC_Ctrl_List67.Simple = false;
            this.mC_Ctrl_List67.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List67.SmartEnable = false;
            this.mC_Ctrl_List67.SmartReadOnly = false;
            this.mC_Ctrl_List67.TabIndex = 2;
            this.mC_Ctrl_List67.TextCustom = "";
            this.mC_Ctrl_List67.Unit_Position = 291;
            this.mC_Ctrl_List67.Unit_Visible = false;
            this.mC_Ctrl_List67.Unit_Width = 108;
            this.mC_Ctrl_List67.Value = 0;
            this.mC_Ctrl_List67.Value_Changed = null;
            this.mC_Ctrl_List67.Value_Position = 120;
            this.mC_Ctrl_List67.Value_Width = 45;
            //
            // mC_Ctrl_List68
            // 
            this.mC_Ctrl_List68.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List68.Binding_Changed = null;
            this.mC_Ctrl_List68.DebugItem = false;
            this.mC_Ctrl_List68.Enable_Changed = null;
            this.mC_Ctrl_List68.EventAllowed = true;
            this.mC_Ctrl_List68.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List68.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List68.MC_BindingId = -1;
            this.mC_Ctrl_List68.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - single - Inverting";
            this.mC_Ctrl_List68.MC_BindingObject = "";
            this.mC_Ctrl_List68.MC_Variable = null;
            this.mC_Ctrl_List68.MultiColumn = false;
            this.mC_Ctrl_List68.Name = "mC_Ctrl_List68";
            this.mC_Ctrl_List68.Name_Width = 120;
            this.mC_Ctrl_List68.ShowData = false;
            this.mC_Ctrl_List68.Simple = false;
            this.mC_Ctrl_List68.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List68.SmartEnable = false;
            this.mC_Ctrl_List68.SmartReadOnly = false;
            this.mC_Ctrl_List68.TabIndex = 1;
            this.mC_Ctrl_List68.TextCustom = "";
            this.mC_Ctrl_List68.Unit_Position = 291;
            this.mC_Ctrl_List68.Unit_Visible = false;
            this.mC_Ctrl_List68.Unit_Width = 108;
            this.mC_Ctrl_List68.Value = 0;
            this.mC_Ctrl_List68.Value_Changed = null;
            this.mC_Ctrl_List68.Value_Position = 120;
            this.mC_Ctrl_List68.Value_Width = 45;
            //
            // mC_Ctrl_List69
            // 
            this.mC_Ctrl_List69.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List69.Binding_Changed = null;
            this.mC_Ctrl_List69.DebugItem = false;
            this.mC_Ctrl_List69.Enable_Changed = null;
            this.mC_Ctrl_List69.EventAllowed = true;
            this.mC_Ctrl_List69.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List69.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List69.MC_BindingId = -1;
            this.mC_Ctrl_List69.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - single - No inverting";
            this.mC_Ctrl_List69.MC_BindingObject = "";
            this.mC_Ctrl_List69.MC_Variable = null;
            this.mC_Ctrl_List69.MultiColumn = false;
            this.mC_Ctrl_List69.Name = "mC_Ctrl_List69";
            this.mC_Ctrl_List69.Name_Width = 120;
            this.mC_Ctrl_List69.ShowData = false;
            this.mC_Ctrl_List69.Simple = false;
            this.mC_Ctrl_List69.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List69.SmartEnable = false;
            this.mC_Ctrl_List69.SmartReadOnly = false;
            this.mC_Ctrl_List69.TabIndex = 0;
            this.mC_Ctrl_List69.TextCustom = "";
            this.mC_Ctrl_List69.Unit_Position = 291;
            this.mC_Ctrl_List69.Unit_Visible = false;
            this.mC_Ctrl_List69.Unit_Width = 108;
            this.mC_Ctrl_List69.Value = 0;
            this.mC_Ctrl_List69.Value_Changed = null;
            this.mC_Ctrl_List69.Value_Position = 120;
            this.mC_Ctrl_List69.Value_Width = 45;
            //
            // M2OpampSettingGroupBox
            // 
            this.M2OpampSettingGroupBox.Controls.Add(this.btnM2AmplifyingNetworkGainCalculate);
            this.M2OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List64);
            this.M2OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Double10);
            this.M2OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Double6);
            this.M2OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Bool14);
            this.M2OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Int8);
            this.M2OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List65);
            this.M2OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List66);
            this.M2OpampSettingGroupBox.MC_BindingAuto = true;
            this.M2OpampSettingGroupBox.MC_BindingId = -1;
            this.M2OpampSettingGroupBox.MC_BindingName = "";
            this.M2OpampSettingGroupBox.MC_BindingObject = "";
            this.M2OpampSettingGroupBox.MC_Variable = null;
            this.M2OpampSettingGroupBox.Location = new System.Drawing.Point(15, 15);
            this.M2OpampSettingGroupBox.Name = "M2OpampSettingGroupBox";
            this.M2OpampSettingGroupBox.Size = new System.Drawing.Size(277, 188);
            this.M2OpampSettingGroupBox.TabIndex = 0;
            this.M2OpampSettingGroupBox.TabStop = false;
            this.M2OpampSettingGroupBox.Text = "Setting";
            //
            // btnM2AmplifyingNetworkGainCalculate
            // 
            this.btnM2AmplifyingNetworkGainCalculate.Location = new System.Drawing.Point(208, 87);
            this.btnM2AmplifyingNetworkGainCalculate.Name = "btnM2AmplifyingNetworkGainCalculate";
            this.btnM2AmplifyingNetworkGainCalculate.Size = new System.Drawing.Size(64, 23);
            this.btnM2AmplifyingNetworkGainCalculate.TabIndex = 4;
            this.btnM2AmplifyingNetworkGainCalculate.Text = "Calculate";
            this.btnM2AmplifyingNetworkGainCalculate.UseVisualStyleBackColor = true;
            this.btnM2AmplifyingNetworkGainCalculate.Click += new System.EventHandler(this.btnAmplifyingNetworkGainCalculate_Click);
            //
            // mC_Ctrl_List64
            // 
            this.mC_Ctrl_List64.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List64.Binding_Changed = null;
            this.mC_Ctrl_List64.DebugItem = false;
            this.mC_Ctrl_List64.Enable_Changed = null;
            this.mC_Ctrl_List64.EventAllowed = true;
            this.mC_Ctrl_List64.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List64.Location = new System.Drawing.Point(10, 12);
            this.mC_Ctrl_List64.MC_BindingId = -1;
            this.mC_Ctrl_List64.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Setting - Selection";
            this.mC_Ctrl_List64.MC_BindingObject = "";
            this.mC_Ctrl_List64.MC_Variable = null;
            this.mC_Ctrl_List64.MultiColumn = false;
            this.mC_Ctrl_List64.Name = "mC_Ctrl_List64";
            this.mC_Ctrl_List64.Name_Width = 130;
            this.mC_Ctrl_List64.ShowData = false;
            this.mC_Ctrl_List64.Simple = false;
            this.mC_Ctrl_List64.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List64.SmartEnable = false;
            this.mC_Ctrl_List64.SmartReadOnly = false;
            this.mC_Ctrl_List64.TabIndex = 0;
            this.mC_Ctrl_List64.TextCustom = "";
            this.mC_Ctrl_List64.Unit_Position = 291;
            this.mC_Ctrl_List64.Unit_Visible = false;
            this.mC_Ctrl_List64.Unit_Width = 108;
            this.mC_Ctrl_List64.Value = 0;
            this.mC_Ctrl_List64.Value_Changed = null;
            this.mC_Ctrl_List64.Value_Position = 135;
            this.mC_Ctrl_List64.Value_Width = 120;
            //
            // mC_Ctrl_Double10
            // 
            this.mC_Ctrl_Double10.Binding_Changed = null;
            this.mC_Ctrl_Double10.DebugItem = false;
            this.mC_Ctrl_Double10.Enable_Changed = null;
            this.mC_Ctrl_Double10.EventAllowed = true;
            this.mC_Ctrl_Double10.Location = new System.Drawing.Point(10, 112);
            this.mC_Ctrl_Double10.MC_BindingId = -1;
            this.mC_Ctrl_Double10.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - SettParamGain - Output - Vout_pol";
            this.mC_Ctrl_Double10.MC_BindingObject = "";
            this.mC_Ctrl_Double10.MC_Variable = null;
            this.mC_Ctrl_Double10.Name = "mC_Ctrl_Double10";
            this.mC_Ctrl_Double10.Name_Width = 130;
            this.mC_Ctrl_Double10.ShowData = false;
            this.mC_Ctrl_Double10.Simple = false;
            this.mC_Ctrl_Double10.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Double10.SmartEnable = false;
            this.mC_Ctrl_Double10.SmartReadOnly = false;
            this.mC_Ctrl_Double10.TabIndex = 5;
            this.mC_Ctrl_Double10.TextCustom = "";
            this.mC_Ctrl_Double10.Unit_Position = 200;
            this.mC_Ctrl_Double10.Unit_Visible = false;
            this.mC_Ctrl_Double10.Unit_Width = 80;
            this.mC_Ctrl_Double10.Value = 0.0;
            this.mC_Ctrl_Double10.Value_Changed = null;
            this.mC_Ctrl_Double10.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Simple;
            this.mC_Ctrl_Double10.Value_Position = 135;
            this.mC_Ctrl_Double10.Value_Width = 60;
            //
            // mC_Ctrl_Double6
            // 
            this.mC_Ctrl_Double6.Binding_Changed = null;
            this.mC_Ctrl_Double6.DebugItem = false;
            this.mC_Ctrl_Double6.Enable_Changed = null;
            this.mC_Ctrl_Double6.EventAllowed = true;
            this.mC_Ctrl_Double6.Location = new System.Drawing.Point(10, 87);
            this.mC_Ctrl_Double6.MC_BindingId = -1;
            this.mC_Ctrl_Double6.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Setting - Overall network gain";
            this.mC_Ctrl_Double6.MC_BindingObject = "";
            this.mC_Ctrl_Double6.MC_Variable = null;
            this.mC_Ctrl_Double6.Name = "mC_Ctrl_Double6";
            this.mC_Ctrl_Double6.Name_Width = 130;
            this.mC_Ctrl_Double6.ShowData = false;
            this.mC_Ctrl_Double6.Simple = false;
            this.mC_Ctrl_Double6.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Double6.SmartEnable = false;
            this.mC_Ctrl_Double6.SmartReadOnly = false;
            this.mC_Ctrl_Double6.TabIndex = 3;
            this.mC_Ctrl_Double6.TextCustom = "";
            this.mC_Ctrl_Double6.Unit_Position = 200;
            this.mC_Ctrl_Double6.Unit_Visible = false;
            this.mC_Ctrl_Double6.Unit_Width = 80;
            this.mC_Ctrl_Double6.Value = 0.0;
            this.mC_Ctrl_Double6.Value_Changed = null;
            this.mC_Ctrl_Double6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Simple;
            this.mC_Ctrl_Double6.Value_Position = 135;
            this.mC_Ctrl_Double6.Value_Width = 60;
            //
            // mC_Ctrl_Bool14
            // 
            this.mC_Ctrl_Bool14.Binding_Changed = null;
            this.mC_Ctrl_Bool14.DebugItem = false;
            this.mC_Ctrl_Bool14.Enable_Changed = null;
            this.mC_Ctrl_Bool14.EventAllowed = true;
            this.mC_Ctrl_Bool14.Location = new System.Drawing.Point(10, 162);
            this.mC_Ctrl_Bool14.MC_BindingId = -1;
            this.mC_Ctrl_Bool14.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Setting - Feedback net filtering";
            this.mC_Ctrl_Bool14.MC_BindingObject = "";
            this.mC_Ctrl_Bool14.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool14.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool14.MC_Bool_Right = false;
            this.mC_Ctrl_Bool14.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool14.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool14.MC_Variable = null;
            this.mC_Ctrl_Bool14.Name = "mC_Ctrl_Bool14";
            this.mC_Ctrl_Bool14.ShowData = false;
            this.mC_Ctrl_Bool14.Simple = false;
            this.mC_Ctrl_Bool14.Size = new System.Drawing.Size(248, 22);
            this.mC_Ctrl_Bool14.SmartEnable = false;
            this.mC_Ctrl_Bool14.SmartReadOnly = false;
            this.mC_Ctrl_Bool14.TabIndex = 7;
            this.mC_Ctrl_Bool14.TextCustom = "";
            this.mC_Ctrl_Bool14.Value = false;
            this.mC_Ctrl_Bool14.Value_Changed = null;
            //
            // mC_Ctrl_Int8
            // 
            this.mC_Ctrl_Int8.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int8.Binding_Changed = null;
            this.mC_Ctrl_Int8.DebugItem = false;
            this.mC_Ctrl_Int8.Enable_Changed = null;
            this.mC_Ctrl_Int8.EventAllowed = true;
            this.mC_Ctrl_Int8.Location = new System.Drawing.Point(10, 137);
            this.mC_Ctrl_Int8.MC_BindingId = -1;
            this.mC_Ctrl_Int8.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Setting - Trise";
            this.mC_Ctrl_Int8.MC_BindingObject = "";
            this.mC_Ctrl_Int8.MC_Variable = null;
            this.mC_Ctrl_Int8.Name = "mC_Ctrl_Int8";
            this.mC_Ctrl_Int8.Name_Width = 130;
            this.mC_Ctrl_Int8.ShowData = true;
            this.mC_Ctrl_Int8.Simple = false;
            this.mC_Ctrl_Int8.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_Int8.SmartEnable = false;
            this.mC_Ctrl_Int8.SmartReadOnly = false;
            this.mC_Ctrl_Int8.TabIndex = 6;
            this.mC_Ctrl_Int8.TextCustom = "";
            this.mC_Ctrl_Int8.Unit_Position = 200;
            this.mC_Ctrl_Int8.Unit_Visible = false;
            this.mC_Ctrl_Int8.Unit_Width = 80;
            this.mC_Ctrl_Int8.Value = 0;
            this.mC_Ctrl_Int8.Value_Changed = null;
            this.mC_Ctrl_Int8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int8.Value_Position = 135;
            this.mC_Ctrl_Int8.Value_Width = 60;
            //
            // mC_Ctrl_List65
            // 
            this.mC_Ctrl_List65.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List65.Binding_Changed = null;
            this.mC_Ctrl_List65.DebugItem = false;
            this.mC_Ctrl_List65.Enable_Changed = null;
            this.mC_Ctrl_List65.EventAllowed = true;
            this.mC_Ctrl_List65.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List65.Location = new System.Drawing.Point(10, 62);
            this.mC_Ctrl_List65.MC_BindingId = -1;
            this.mC_Ctrl_List65.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Setting - Internal gain factor";
            this.mC_Ctrl_List65.MC_BindingObject = "";
            this.mC_Ctrl_List65.MC_Variable = null;
            this.mC_Ctrl_List65.MultiColumn = false;
            this.mC_Ctrl_List65.Name = "mC_Ctrl_List65";
            this.mC_Ctrl_List65.Name_Width = 130;
            this.mC_Ctrl_List65.ShowData = false;
            this.mC_Ctrl_List65.Simple = false;
            this.mC_Ctrl_List65.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_List65.SmartEnable = false;
            this.mC_Ctrl_List65.SmartReadOnly = false;
            this.mC_Ctrl_List65.TabIndex = 2;
            this.mC_Ctrl_List65.TextCustom = "Int gain type";
            this.mC_Ctrl_List65.Unit_Position = 200;
            this.mC_Ctrl_List65.Unit_Visible = false;
            this.mC_Ctrl_List65.Unit_Width = 108;
            this.mC_Ctrl_List65.Value = 0;
            this.mC_Ctrl_List65.Value_Changed = null;
            this.mC_Ctrl_List65.Value_Position = 135;
            this.mC_Ctrl_List65.Value_Width = 80;
            //
            // mC_Ctrl_List66
            // 
            this.mC_Ctrl_List66.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List66.Binding_Changed = null;
            this.mC_Ctrl_List66.DebugItem = false;
            this.mC_Ctrl_List66.Enable_Changed = null;
            this.mC_Ctrl_List66.EventAllowed = true;
            this.mC_Ctrl_List66.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List66.Location = new System.Drawing.Point(10, 37);
            this.mC_Ctrl_List66.MC_BindingId = -1;
            this.mC_Ctrl_List66.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Setting - Type Gain";
            this.mC_Ctrl_List66.MC_BindingObject = "";
            this.mC_Ctrl_List66.MC_Variable = null;
            this.mC_Ctrl_List66.MultiColumn = false;
            this.mC_Ctrl_List66.Name = "mC_Ctrl_List66";
            this.mC_Ctrl_List66.Name_Width = 130;
            this.mC_Ctrl_List66.ShowData = false;
            this.mC_Ctrl_List66.Simple = false;
            this.mC_Ctrl_List66.Size = new System.Drawing.Size(261, 22);
            this.mC_Ctrl_List66.SmartEnable = false;
            this.mC_Ctrl_List66.SmartReadOnly = false;
            this.mC_Ctrl_List66.TabIndex = 1;
            this.mC_Ctrl_List66.TextCustom = "";
            this.mC_Ctrl_List66.Unit_Position = 200;
            this.mC_Ctrl_List66.Unit_Visible = false;
            this.mC_Ctrl_List66.Unit_Width = 108;
            this.mC_Ctrl_List66.Value = 0;
            this.mC_Ctrl_List66.Value_Changed = null;
            this.mC_Ctrl_List66.Value_Position = 135;
            this.mC_Ctrl_List66.Value_Width = 80;
            //
            // M2OpampPinMap3ChGroupBox
            // 
            this.M2OpampPinMap3ChGroupBox.Controls.Add(this.M2OpampNotInvertingGroupBox);
            this.M2OpampPinMap3ChGroupBox.Controls.Add(this.M2OpampOutputGroupBox);
            this.M2OpampPinMap3ChGroupBox.Controls.Add(this.M2OpampInvertingGroupBox);
            this.M2OpampPinMap3ChGroupBox.MC_BindingAuto = true;
            this.M2OpampPinMap3ChGroupBox.MC_BindingId = -1;
            this.M2OpampPinMap3ChGroupBox.MC_BindingName = "";
            this.M2OpampPinMap3ChGroupBox.MC_BindingObject = "";
            this.M2OpampPinMap3ChGroupBox.MC_Variable = null;
            this.M2OpampPinMap3ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.M2OpampPinMap3ChGroupBox.Name = "M2OpampPinMap3ChGroupBox";
            this.M2OpampPinMap3ChGroupBox.Size = new System.Drawing.Size(370, 140);
            this.M2OpampPinMap3ChGroupBox.TabIndex = 1;
            this.M2OpampPinMap3ChGroupBox.TabStop = false;
            this.M2OpampPinMap3ChGroupBox.Text = "Pin map";
            //
            // M2OpampNotInvertingGroupBox
            // 
            this.M2OpampNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List70);
            this.M2OpampNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List71);
            this.M2OpampNotInvertingGroupBox.Controls.Add(this.mC_Ctrl_List72);
            this.M2OpampNotInvertingGroupBox.MC_BindingAuto = true;
            this.M2OpampNotInvertingGroupBox.MC_BindingId = -1;
            this.M2OpampNotInvertingGroupBox.MC_BindingName = "";
            this.M2OpampNotInvertingGroupBox.MC_BindingObject = "";
            this.M2OpampNotInvertingGroupBox.MC_Variable = null;
            this.M2OpampNotInvertingGroupBox.Location = new System.Drawing.Point(11, 19);
            this.M2OpampNotInvertingGroupBox.Name = "M2OpampNotInvertingGroupBox";
            this.M2OpampNotInvertingGroupBox.Size = new System.Drawing.Size(101, 105);
            this.M2OpampNotInvertingGroupBox.TabIndex = 0;
            this.M2OpampNotInvertingGroupBox.TabStop = false;
            this.M2OpampNotInvertingGroupBox.Text = "Not inverting";
            //
            // mC_Ctrl_List70
            // 
            this.mC_Ctrl_List70.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List70.Binding_Changed = null;
            this.mC_Ctrl_List70.DebugItem = false;
            this.mC_Ctrl_List70.Enable_Changed = null;
            this.mC_Ctrl_List70.EventAllowed = true;
            this.mC_Ctrl_List70.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List70.Location = new System.Drawing.Point(8, 20);
            this.mC_Ctrl_List70.MC_BindingId = -1;
            this.mC_Ctrl_List70.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - phase U - No inverting";
            this.mC_Ctrl_List70.MC_BindingObject = "";
            this.mC_Ctrl_List70.MC_Variable = null;
            this.mC_Ctrl_List70.MultiColumn = false;
            this.mC_Ctrl_List70.Name = "mC_Ctrl_List70";
            this.mC_Ctrl_List70.Name_Width = 40;
            this.mC_Ctrl_List70.ShowData = false;
            this.mC_Ctrl_List70.Simple = false;
            this.mC_Ctrl_List70.Size = new System.Drawing.Size(93, 22);
            this.mC_Ctrl_List70.SmartEnable = false;
            this.mC_Ctrl_List70.SmartReadOnly = false;
            this.mC_Ctrl_List70.TabIndex = 0;
            this.mC_Ctrl_List70.TextCustom = "Ch U";
            this.mC_Ctrl_List70.Unit_Position = 291;
            this.mC_Ctrl_List70.Unit_Visible = false;
            this.mC_Ctrl_List70.Unit_Width = 108;
            this.mC_Ctrl_List70.Value = 0;
            this.mC_Ctrl_List70.Value_Changed = null;
            this.mC_Ctrl_List70.Value_Position = 40;
            this.mC_Ctrl_List70.Value_Width = 45;
            //
            // mC_Ctrl_List71
            // 
            this.mC_Ctrl_List71.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List71.Binding_Changed = null;
            this.mC_Ctrl_List71.DebugItem = false;
            this.mC_Ctrl_List71.Enable_Changed = null;
            this.mC_Ctrl_List71.EventAllowed = true;
            this.mC_Ctrl_List71.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List71.Location = new System.Drawing.Point(8, 70);
            this.mC_Ctrl_List71.MC_BindingId = -1;
            this.mC_Ctrl_List71.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - phase W - No inverting";
            this.mC_Ctrl_List71.MC_BindingObject = "";
            this.mC_Ctrl_List71.MC_Variable = null;
            this.mC_Ctrl_List71.MultiColumn = false;
            this.mC_Ctrl_List71.Name = "mC_Ctrl_List71";
            this.mC_Ctrl_List71.Name_Width = 40;
            this.mC_Ctrl_List71.ShowData = false;
            this.mC_Ctrl_List71.Simple = false;
            this.mC_Ctrl_List71.Size = new System.Drawing.Size(93, 22);
            this.mC_Ctrl_List71.SmartEnable = false;
            this.mC_Ctrl_List71.SmartReadOnly = false;
            this.mC_Ctrl_List71.TabIndex = 2;
            this.mC_Ctrl_List71.TextCustom = "Ch W";
            this.mC_Ctrl_List71.Unit_Position = 291;
            this.mC_Ctrl_List71.Unit_Visible = false;
            this.mC_Ctrl_List71.Unit_Width = 108;
            this.mC_Ctrl_List71.Value = 0;
            this.mC_Ctrl_List71.Value_Changed = null;
            this.mC_Ctrl_List71.Value_Position = 40;
            this.mC_Ctrl_List71.Value_Width = 45;
            //
            // mC_Ctrl_List72
            // 
            this.mC_Ctrl_List72.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List72.Binding_Changed = null;
            this.mC_Ctrl_List72.DebugItem = false;
            this.mC_Ctrl_List72.Enable_Changed = null;
            this.mC_Ctrl_List72.EventAllowed = true;
            this.mC_Ctrl_List72.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List72.Location = new System.Drawing.Point(8, 45);
            this.mC_Ctrl_List72.MC_BindingId = -1;
            this.mC_Ctrl_List72.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - phase V - No inverting";
            this.mC_Ctrl_List72.MC_BindingObject = "";
            this.mC_Ctrl_List72.MC_Variable = null;
            this.mC_Ctrl_List72.MultiColumn = false;
            this.mC_Ctrl_List72.Name = "mC_Ctrl_List72";
            this.mC_Ctrl_List72.Name_Width = 40;
            this.mC_Ctrl_List72.ShowData = false;
            this.mC_Ctrl_List72.Simple = false;
            this.mC_Ctrl_List72.Size = new System.Drawing.Size(93, 22);
            this.mC_Ctrl_List72.SmartEnable = false;
            this.mC_Ctrl_List72.SmartReadOnly = false;
            this.mC_Ctrl_List72.TabIndex = 1;
            this.mC_Ctrl_List72.TextCustom = "Ch V";
            this.mC_Ctrl_List72.Unit_Position = 291;
            this.mC_Ctrl_List72.Unit_Visible = false;
            this.mC_Ctrl_List72.Unit_Width = 108;
            this.mC_Ctrl_List72.Value = 0;
            this.mC_Ctrl_List72.Value_Changed = null;
            this.mC_Ctrl_List72.Value_Position = 40;
            this.mC_Ctrl_List72.Value_Width = 45;
            //
            // M2OpampOutputGroupBox
            // 
            this.M2OpampOutputGroupBox.Controls.Add(this.mC_Ctrl_List73);
            this.M2OpampOutputGroupBox.Controls.Add(this.mC_Ctrl_List74);
            this.M2OpampOutputGroupBox.MC_BindingAuto = true;
            this.M2OpampOutputGroupBox.MC_BindingId = -1;
            this.M2OpampOutputGroupBox.MC_BindingName = "";
            this.M2OpampOutputGroupBox.MC_BindingObject = "";
            this.M2OpampOutputGroupBox.MC_Variable = null;
            this.M2OpampOutputGroupBox.Location = new System.Drawing.Point(241, 19);
            this.M2OpampOutputGroupBox.Name = "M2OpampOutputGroupBox";
            this.M2OpampOutputGroupBox.Size = new System.Drawing.Size(117, 105);
            this.M2OpampOutputGroupBox.TabIndex = 2;
            this.M2OpampOutputGroupBox.TabStop = false;
            this.M2OpampOutputGroupBox.Text = "Output";
            //
            // mC_Ctrl_List73
            // 
            this.mC_Ctrl_List73.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List73.Binding_Changed = null;
            this.mC_Ctrl_List73.DebugItem = false;
            this.mC_Ctrl_List73.Enable_Changed = null;
            this.mC_Ctrl_List73.EventAllowed = true;
            this.mC_Ctrl_List73.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List73.Location = new System.Drawing.Point(6, 20);
            this.mC_Ctrl_List73.MC_BindingId = -1;
            this.mC_Ctrl_List73.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - phase X - Output";
            this.mC_Ctrl_List73.MC_BindingObject = "";
            this.mC_Ctrl_List73.MC_Variable = null;
            this.mC_Ctrl_List73.MultiColumn = false;
            this.mC_Ctrl_List73.Name = "mC_Ctrl_List73";
            this.mC_Ctrl_List73.Name_Width = 55;
            this.mC_Ctrl_List73.ShowData = false;
            this.mC_Ctrl_List73.Simple = false;
            this.mC_Ctrl_List73.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List73.SmartEnable = false;
            this.mC_Ctrl_List73.SmartReadOnly = false;
            this.mC_Ctrl_List73.TabIndex = 0;
            this.mC_Ctrl_List73.TextCustom = "";
            this.mC_Ctrl_List73.Unit_Position = 291;
            this.mC_Ctrl_List73.Unit_Visible = false;
            this.mC_Ctrl_List73.Unit_Width = 108;
            this.mC_Ctrl_List73.Value = 0;
            this.mC_Ctrl_List73.Value_Changed = null;
            this.mC_Ctrl_List73.Value_Position = 55;
            this.mC_Ctrl_List73.Value_Width = 45;
            //
            // mC_Ctrl_List74
            // 
            this.mC_Ctrl_List74.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List74.Binding_Changed = null;
            this.mC_Ctrl_List74.DebugItem = false;
            this.mC_Ctrl_List74.Enable_Changed = null;
            this.mC_Ctrl_List74.EventAllowed = true;
            this.mC_Ctrl_List74.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List74.Location = new System.Drawing.Point(6, 45);
            this.mC_Ctrl_List74.MC_BindingId = -1;
            this.mC_Ctrl_List74.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - phase Y - Output";
            this.mC_Ctrl_List74.MC_BindingObject = "";
            this.mC_Ctrl_List74.MC_Variable = null;
            this.mC_Ctrl_List74.MultiColumn = false;
            this.mC_Ctrl_List74.Name = "mC_Ctrl_List74";
            this.mC_Ctrl_List74.Name_Width = 55;
            this.mC_Ctrl_List74.ShowData = false;
            this.mC_Ctrl_List74.Simple = false;
            this.mC_Ctrl_List74.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List74.SmartEnable = false;
            this.mC_Ctrl_List74.SmartReadOnly = false;
            this.mC_Ctrl_List74.TabIndex = 1;
            this.mC_Ctrl_List74.TextCustom = "";
            this.mC_Ctrl_List74.Unit_Position = 291;
            this.mC_Ctrl_List74.Unit_Visible = false;
            this.mC_Ctrl_List74.Unit_Width = 108;
            this.mC_Ctrl_List74.Value = 0;
            this.mC_Ctrl_List74.Value_Changed = null;
            this.mC_Ctrl_List74.Value_Position = 55;
            this.mC_Ctrl_List74.Value_Width = 45;
            //
            // M2OpampInvertingGroupBox
            // 
            this.M2OpampInvertingGroupBox.Controls.Add(this.mC_Ctrl_List75);
            this.M2OpampInvertingGroupBox.Controls.Add(this.mC_Ctrl_List76);
            this.M2OpampInvertingGroupBox.MC_BindingAuto = true;
            this.M2OpampInvertingGroupBox.MC_BindingId = -1;
            this.M2OpampInvertingGroupBox.MC_BindingName = "";
            this.M2OpampInvertingGroupBox.MC_BindingObject = "";
            this.M2OpampInvertingGroupBox.MC_Variable = null;
            this.M2OpampInvertingGroupBox.Location = new System.Drawing.Point(118, 19);
            this.M2OpampInvertingGroupBox.Name = "M2OpampInvertingGroupBox";
            this.M2OpampInvertingGroupBox.Size = new System.Drawing.Size(117, 105);
            this.M2OpampInvertingGroupBox.TabIndex = 1;
            this.M2OpampInvertingGroupBox.TabStop = false;
            this.M2OpampInvertingGroupBox.Text = "Inverting";
            //
            // mC_Ctrl_List75
            // 
            this.mC_Ctrl_List75.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List75.Binding_Changed = null;
            this.mC_Ctrl_List75.DebugItem = false;
            this.mC_Ctrl_List75.Enable_Changed = null;
            this.mC_Ctrl_List75.EventAllowed = true;
            this.mC_Ctrl_List75.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List75.Location = new System.Drawing.Point(6, 20);
            this.mC_Ctrl_List75.MC_BindingId = -1;
            this.mC_Ctrl_List75.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - phase X - Inverting";
            this.mC_Ctrl_List75.MC_BindingObject = "";
            this.mC_Ctrl_List75.MC_Variable = null;
            this.mC_Ctrl_List75.MultiColumn = false;
            this.mC_Ctrl_List75.Name = "mC_Ctrl_List75";
            this.mC_Ctrl_List75.Name_Width = 55;
            this.mC_Ctrl_List75.ShowData = false;
            this.mC_Ctrl_List75.Simple = false;
            this.mC_Ctrl_List75.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List75.SmartEnable = false;
            this.mC_Ctrl_List75.SmartReadOnly = false;
            this.mC_Ctrl_List75.TabIndex = 0;
            this.mC_Ctrl_List75.TextCustom = "";
            this.mC_Ctrl_List75.Unit_Position = 291;
            this.mC_Ctrl_List75.Unit_Visible = false;
            this.mC_Ctrl_List75.Unit_Width = 108;
            this.mC_Ctrl_List75.Value = 0;
            this.mC_Ctrl_List75.Value_Changed = null;
            this.mC_Ctrl_List75.Value_Position = 55;
            this.mC_Ctrl_List75.Value_Width = 45;
            //
            // mC_Ctrl_List76
            // 
            this.mC_Ctrl_List76.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List76.Binding_Changed = null;
            this.mC_Ctrl_List76.DebugItem = false;
            this.mC_Ctrl_List76.Enable_Changed = null;
            this.mC_Ctrl_List76.EventAllowed = true;
            this.mC_Ctrl_List76.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List76.Location = new System.Drawing.Point(6, 45);
            this.mC_Ctrl_List76.MC_BindingId = -1;
            this.mC_Ctrl_List76.MC_BindingName = "M2 - AI - PCF - Sens - OPAMP - Pin - phase Y - Inverting";
            this.mC_Ctrl_List76.MC_BindingObject = "";
            this.mC_Ctrl_List76.MC_Variable = null;
            this.mC_Ctrl_List76.MultiColumn = false;
            this.mC_Ctrl_List76.Name = "mC_Ctrl_List76";
            this.mC_Ctrl_List76.Name_Width = 55;
            this.mC_Ctrl_List76.ShowData = false;
            this.mC_Ctrl_List76.Simple = false;
            this.mC_Ctrl_List76.Size = new System.Drawing.Size(107, 22);
            this.mC_Ctrl_List76.SmartEnable = false;
            this.mC_Ctrl_List76.SmartReadOnly = false;
            this.mC_Ctrl_List76.TabIndex = 1;
            this.mC_Ctrl_List76.TextCustom = "";
            this.mC_Ctrl_List76.Unit_Position = 291;
            this.mC_Ctrl_List76.Unit_Visible = false;
            this.mC_Ctrl_List76.Unit_Width = 108;
            this.mC_Ctrl_List76.Value = 0;
            this.mC_Ctrl_List76.Value_Changed = null;
            this.mC_Ctrl_List76.Value_Position = 55;
            this.mC_Ctrl_List76.Value_Width = 45;
            //
            // M2ProtectionGroupBox
            // 
            this.M2ProtectionGroupBox.Controls.Add(this.M2CompPinMap3ChGroupBox);
            this.M2ProtectionGroupBox.Controls.Add(this.M2ProtectionSettingGroupBox);
            this.M2ProtectionGroupBox.Controls.Add(this.M2CompPinMap1ChGroupBox);
            this.M2ProtectionGroupBox.MC_BindingAuto = false;
            this.M2ProtectionGroupBox.MC_BindingId = -1;
            this.M2ProtectionGroupBox.MC_BindingName = "";
            this.M2ProtectionGroupBox.MC_BindingObject = "";
            this.M2ProtectionGroupBox.MC_Variable = null;
            this.M2ProtectionGroupBox.Location = new System.Drawing.Point(6, 455);
            this.M2ProtectionGroupBox.Name = "M2ProtectionGroupBox";
            this.M2ProtectionGroupBox.Size = new System.Drawing.Size(780, 182);
            this.M2ProtectionGroupBox.TabIndex = 5;
            this.M2ProtectionGroupBox.TabStop = false;
            this.M2ProtectionGroupBox.Text = "Protection";
            //
            // M2ProtectionSettingGroupBox
            // 
            this.M2ProtectionSettingGroupBox.Controls.Add(this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox);
            this.M2ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_List77);
            this.M2ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_Bool15);
            this.M2ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_List78);
            this.M2ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_Double7);
            this.M2ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_Double8);
            this.M2ProtectionSettingGroupBox.MC_BindingAuto = true;
            this.M2ProtectionSettingGroupBox.MC_BindingId = -1;
            this.M2ProtectionSettingGroupBox.MC_BindingName = "";
            this.M2ProtectionSettingGroupBox.MC_BindingObject = "";
            this.M2ProtectionSettingGroupBox.MC_Variable = null;
            this.M2ProtectionSettingGroupBox.Location = new System.Drawing.Point(15, 15);
            this.M2ProtectionSettingGroupBox.Name = "M2ProtectionSettingGroupBox";
            this.M2ProtectionSettingGroupBox.Size = new System.Drawing.Size(277, 156);
            this.M2ProtectionSettingGroupBox.TabIndex = 0;
            this.M2ProtectionSettingGroupBox.TabStop = false;
            this.M2ProtectionSettingGroupBox.Text = "Setting";
            //
            // M2_PCF_PRO_InvInput_CompInvTh_ComboBox
            // 
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.FormattingEnabled = true;
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.Items.AddRange(new object[] {
            "1.2",
            "0.9",
            "0.6",
            "0.3"});
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.Location = new System.Drawing.Point(145, 88);
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.Name = "M2_PCF_PRO_InvInput_CompInvTh_ComboBox";
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.Size = new System.Drawing.Size(60, 21);
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.TabIndex = 4;
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.SelectedIndexChanged += new System.EventHandler(this.PCF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged);
            this.M2_PCF_PRO_InvInput_CompInvTh_ComboBox.VisibleChanged += new System.EventHandler(this.PCF_PRO_InvInput_CompInvTh_ComboBox_VisibleChanged);
            //
            // mC_Ctrl_List77
            // 
            this.mC_Ctrl_List77.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List77.Binding_Changed = null;
            this.mC_Ctrl_List77.DebugItem = false;
            this.mC_Ctrl_List77.Enable_Changed = null;
            this.mC_Ctrl_List77.EventAllowed = true;
            this.mC_Ctrl_List77.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List77.Location = new System.Drawing.Point(10, 12);
            this.mC_Ctrl_List77.MC_BindingId = -1;
            this.mC_Ctrl_List77.MC_BindingName = "M2 - AI - PCF - Protection - Digital filter duration";
            this.mC_Ctrl_List77.MC_BindingObject = "";
            this.mC_Ctrl_List77.MC_Variable = null;
            this.mC_Ctrl_List77.MultiColumn = false;
            this.mC_Ctrl_List77.Name = "mC_Ctrl_List77";
            this.mC_Ctrl_List77.Name_Width = 130;
            this.mC_Ctrl_List77.ShowData = false;
            this.mC_Ctrl_List77.Simple = false;
            this.mC_Ctrl_List77.Size = new System.Drawing.Size(264, 22);
            this.mC_Ctrl_List77.SmartEnable = false;
            this.mC_Ctrl_List77.SmartReadOnly = false;
            this.mC_Ctrl_List77.TabIndex = 0;
            this.mC_Ctrl_List77.TextCustom = "";
            this.mC_Ctrl_List77.Unit_Position = 200;
            this.mC_Ctrl_List77.Unit_Visible = false;
            this.mC_Ctrl_List77.Unit_Width = 108;
            this.mC_Ctrl_List77.Value = 0;
            this.mC_Ctrl_List77.Value_Changed = null;
            this.mC_Ctrl_List77.Value_Position = 135;
            this.mC_Ctrl_List77.Value_Width = 60;
            //
            // mC_Ctrl_Bool15
            // 
            this.mC_Ctrl_Bool15.Binding_Changed = null;
            this.mC_Ctrl_Bool15.DebugItem = false;
            this.mC_Ctrl_Bool15.Enable_Changed = null;
            this.mC_Ctrl_Bool15.EventAllowed = true;
            this.mC_Ctrl_Bool15.Location = new System.Drawing.Point(10, 112);
            this.mC_Ctrl_Bool15.MC_BindingId = -1;
            this.mC_Ctrl_Bool15.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Setting - Output enable";
            this.mC_Ctrl_Bool15.MC_BindingObject = "";
            this.mC_Ctrl_Bool15.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool15.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool15.MC_Bool_Right = false;
            this.mC_Ctrl_Bool15.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool15.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool15.MC_Variable = null;
            this.mC_Ctrl_Bool15.Name = "mC_Ctrl_Bool15";
            this.mC_Ctrl_Bool15.ShowData = false;
            this.mC_Ctrl_Bool15.Simple = false;
            this.mC_Ctrl_Bool15.Size = new System.Drawing.Size(216, 22);
            this.mC_Ctrl_Bool15.SmartEnable = false;
            this.mC_Ctrl_Bool15.SmartReadOnly = false;
            this.mC_Ctrl_Bool15.TabIndex = 5;
            this.mC_Ctrl_Bool15.TextCustom = "";
            this.mC_Ctrl_Bool15.Value = false;
            this.mC_Ctrl_Bool15.Value_Changed = null;
            //
            // mC_Ctrl_List78
            // 
            this.mC_Ctrl_List78.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List78.Binding_Changed = null;
            this.mC_Ctrl_List78.DebugItem = false;
            this.mC_Ctrl_List78.Enable_Changed = null;
            this.mC_Ctrl_List78.EventAllowed = true;
            this.mC_Ctrl_List78.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List78.Location = new System.Drawing.Point(10, 37);
            this.mC_Ctrl_List78.MC_BindingId = -1;
            this.mC_Ctrl_List78.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input";
            this.mC_Ctrl_List78.MC_BindingObject = "";
            this.mC_Ctrl_List78.MC_Variable = null;
            this.mC_Ctrl_List78.MultiColumn = false;
            this.mC_Ctrl_List78.Name = "mC_Ctrl_List78";
            this.mC_Ctrl_List78.Name_Width = 130;
            this.mC_Ctrl_List78.ShowData = false;
            this.mC_Ctrl_List78.Simple = false;
            this.mC_Ctrl_List78.Size = new System.Drawing.Size(264, 22);
            this.mC_Ctrl_List78.SmartEnable = false;
            this.mC_Ctrl_List78.SmartReadOnly = false;
            this.mC_Ctrl_List78.TabIndex = 1;
            this.mC_Ctrl_List78.TextCustom = "";
            this.mC_Ctrl_List78.Unit_Position = 200;
            this.mC_Ctrl_List78.Unit_Visible = false;
            this.mC_Ctrl_List78.Unit_Width = 108;
            this.mC_Ctrl_List78.Value = 0;
            this.mC_Ctrl_List78.Value_Changed = null;
            this.mC_Ctrl_List78.Value_Position = 135;
            this.mC_Ctrl_List78.Value_Width = 80;
            //
            // mC_Ctrl_Double7
            // 
            this.mC_Ctrl_Double7.Binding_Changed = null;
            this.mC_Ctrl_Double7.DebugItem = false;
            this.mC_Ctrl_Double7.Enable_Changed = null;
            this.mC_Ctrl_Double7.EventAllowed = true;
            this.mC_Ctrl_Double7.Location = new System.Drawing.Point(10, 87);
            this.mC_Ctrl_Double7.MC_BindingId = -1;
            this.mC_Ctrl_Double7.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold";
            this.mC_Ctrl_Double7.MC_BindingObject = "";
            this.mC_Ctrl_Double7.MC_Variable = null;
            this.mC_Ctrl_Double7.Name = "mC_Ctrl_Double7";
            this.mC_Ctrl_Double7.Name_Width = 130;
            this.mC_Ctrl_Double7.ShowData = false;
            this.mC_Ctrl_Double7.Simple = false;
            this.mC_Ctrl_Double7.Size = new System.Drawing.Size(264, 22);
            this.mC_Ctrl_Double7.SmartEnable = false;
            this.mC_Ctrl_Double7.SmartReadOnly = false;
            this.mC_Ctrl_Double7.TabIndex = 3;
            this.mC_Ctrl_Double7.TextCustom = "Voltage Threshold";
            this.mC_Ctrl_Double7.Unit_Position = 200;
            this.mC_Ctrl_Double7.Unit_Visible = false;
            this.mC_Ctrl_Double7.Unit_Width = 80;
            this.mC_Ctrl_Double7.Value = 0.0;
            this.mC_Ctrl_Double7.Value_Changed = null;
            this.mC_Ctrl_Double7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double7.Value_Position = 135;
            this.mC_Ctrl_Double7.Value_Width = 60;
            //
            // mC_Ctrl_Double8
            // 
            this.mC_Ctrl_Double8.Binding_Changed = null;
            this.mC_Ctrl_Double8.DebugItem = false;
            this.mC_Ctrl_Double8.Enable_Changed = null;
            this.mC_Ctrl_Double8.EventAllowed = true;
            this.mC_Ctrl_Double8.Location = new System.Drawing.Point(10, 62);
            this.mC_Ctrl_Double8.MC_BindingId = -1;
            this.mC_Ctrl_Double8.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Setting - Current threshold";
            this.mC_Ctrl_Double8.MC_BindingObject = "";
            this.mC_Ctrl_Double8.MC_Variable = null;
            this.mC_Ctrl_Double8.Name = "mC_Ctrl_Double8";
            this.mC_Ctrl_Double8.Name_Width = 130;
            this.mC_Ctrl_Double8.ShowData = false;
            this.mC_Ctrl_Double8.Simple = false;
            this.mC_Ctrl_Double8.Size = new System.Drawing.Size(264, 22);
            this.mC_Ctrl_Double8.SmartEnable = false;
            this.mC_Ctrl_Double8.SmartReadOnly = false;
            this.mC_Ctrl_Double8.TabIndex = 2;
            this.mC_Ctrl_Double8.TextCustom = "";
            this.mC_Ctrl_Double8.Unit_Position = 200;
            this.mC_Ctrl_Double8.Unit_Visible = false;
            this.mC_Ctrl_Double8.Unit_Width = 80;
            this.mC_Ctrl_Double8.Value = 0.0;
            this.mC_Ctrl_Double8.Value_Changed = null;
            this.mC_Ctrl_Double8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double8.Value_Position = 135;
            this.mC_Ctrl_Double8.Value_Width = 60;
            //
            // M2CompPinMap3ChGroupBox
            // 
            this.M2CompPinMap3ChGroupBox.Controls.Add(this.pnl_M2_protection_G4);
            this.M2CompPinMap3ChGroupBox.Controls.Add(this.mC_M2_Ctrl_InvInputPin);
            this.M2CompPinMap3ChGroupBox.Controls.Add(this.M2CompOutputGroupBox);
            this.M2CompPinMap3ChGroupBox.Controls.Add(this.M2CompNotInvertingGroupBox);
            this.M2CompPinMap3ChGroupBox.MC_BindingAuto = true;
            this.M2CompPinMap3ChGroupBox.MC_BindingId = -1;
            this.M2CompPinMap3ChGroupBox.MC_BindingName = "";
            this.M2CompPinMap3ChGroupBox.MC_BindingObject = "";
            this.M2CompPinMap3ChGroupBox.MC_Variable = null;
            this.M2CompPinMap3ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.M2CompPinMap3ChGroupBox.Name = "M2CompPinMap3ChGroupBox";
            this.M2CompPinMap3ChGroupBox.Size = new System.Drawing.Size(474, 156);
            this.M2CompPinMap3ChGroupBox.TabIndex = 1;
            this.M2CompPinMap3ChGroupBox.TabStop = false;
            this.M2CompPinMap3ChGroupBox.Text = "Pin map";
            //
            // pnl_M2_protection_G4
            // 
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List114);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List115);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List116);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List117);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List118);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List119);
            this.pnl_M2_protection_G4.Controls.Add(this.label4);
            this.pnl_M2_protection_G4.Controls.Add(this.label5);
            this.pnl_M2_protection_G4.Controls.Add(this.label6);
            this.pnl_M2_protection_G4.Controls.Add(this.label10);
            this.pnl_M2_protection_G4.Controls.Add(this.label11);
            this.pnl_M2_protection_G4.Controls.Add(this.label12);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List120);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List121);
            this.pnl_M2_protection_G4.Controls.Add(this.mC_Ctrl_List122);
            this.pnl_M2_protection_G4.Controls.Add(this.label13);
            this.pnl_M2_protection_G4.Controls.Add(this.label14);
            this.pnl_M2_protection_G4.Controls.Add(this.label15);
            this.pnl_M2_protection_G4.Location = new System.Drawing.Point(12, 37);
            this.pnl_M2_protection_G4.Name = "pnl_M2_protection_G4";
            this.pnl_M2_protection_G4.Size = new System.Drawing.Size(342, 85);
            this.pnl_M2_protection_G4.TabIndex = 3;
            //
            // mC_Ctrl_List114
            // 
            this.mC_Ctrl_List114.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List114.Binding_Changed = null;
            this.mC_Ctrl_List114.DebugItem = false;
            this.mC_Ctrl_List114.Enable_Changed = null;
            this.mC_Ctrl_List114.EventAllowed = true;
            this.mC_Ctrl_List114.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List114.Location = new System.Drawing.Point(266, 3);
            this.mC_Ctrl_List114.MC_BindingId = -1;
            this.mC_Ctrl_List114.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase U - Comp";
            this.mC_Ctrl_List114.MC_BindingObject = "";
            this.mC_Ctrl_List114.MC_Variable = null;
            this.mC_Ctrl_List114.MultiColumn = false;
            this.mC_Ctrl_List114.Name = "mC_Ctrl_List114";
            this.mC_Ctrl_List114.Name_Width = 0;
            this.mC_Ctrl_List114.ShowData = false;
            this.mC_Ctrl_List114.Simple = true;
            this.mC_Ctrl_List114.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_List114.SmartEnable = false;
            this.mC_Ctrl_List114.SmartReadOnly = false;
            this.mC_Ctrl_List114.TabIndex = 17;
            this.mC_Ctrl_List114.TextCustom = "";
            this.mC_Ctrl_List114.Unit_Position = 291;
            this.mC_Ctrl_List114.Unit_Visible = false;
            this.mC_Ctrl_List114.Unit_Width = 108;
            this.mC_Ctrl_List114.Value = 0;
            this.mC_Ctrl_List114.Value_Changed = null;
            this.mC_Ctrl_List114.Value_Position = 0;
            this.mC_Ctrl_List114.Value_Width = 70;
            //
            // mC_Ctrl_List115
            // 
            this.mC_Ctrl_List115.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List115.Binding_Changed = null;
            this.mC_Ctrl_List115.DebugItem = false;
            this.mC_Ctrl_List115.Enable_Changed = null;
            this.mC_Ctrl_List115.EventAllowed = true;
            this.mC_Ctrl_List115.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List115.Location = new System.Drawing.Point(266, 32);
            this.mC_Ctrl_List115.MC_BindingId = -1;
            this.mC_Ctrl_List115.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp";
            this.mC_Ctrl_List115.MC_BindingObject = "";
            this.mC_Ctrl_List115.MC_Variable = null;
            this.mC_Ctrl_List115.MultiColumn = false;
            this.mC_Ctrl_List115.Name = "mC_Ctrl_List115";
            this.mC_Ctrl_List115.Name_Width = 40;
            this.mC_Ctrl_List115.ShowData = false;
            this.mC_Ctrl_List115.Simple = true;
            this.mC_Ctrl_List115.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_List115.SmartEnable = false;
            this.mC_Ctrl_List115.SmartReadOnly = false;
            this.mC_Ctrl_List115.TabIndex = 16;
            this.mC_Ctrl_List115.TextCustom = "";
            this.mC_Ctrl_List115.Unit_Position = 291;
            this.mC_Ctrl_List115.Unit_Visible = false;
            this.mC_Ctrl_List115.Unit_Width = 108;
            this.mC_Ctrl_List115.Value = 0;
            this.mC_Ctrl_List115.Value_Changed = null;
            this.mC_Ctrl_List115.Value_Position = 0;
            this.mC_Ctrl_List115.Value_Width = 70;
            //
            // mC_Ctrl_List116
            // 
            this.mC_Ctrl_List116.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List116.Binding_Changed = null;
            this.mC_Ctrl_List116.DebugItem = false;
            this.mC_Ctrl_List116.Enable_Changed = null;
            this.mC_Ctrl_List116.EventAllowed = true;
            this.mC_Ctrl_List116.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List116.Location = new System.Drawing.Point(266, 60);
            this.mC_Ctrl_List116.MC_BindingId = -1;
            this.mC_Ctrl_List116.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp";
            this.mC_Ctrl_List116.MC_BindingObject = "";
            this.mC_Ctrl_List116.MC_Variable = null;
            this.mC_Ctrl_List116.MultiColumn = false;
            this.mC_Ctrl_List116.Name = "mC_Ctrl_List116";
            this.mC_Ctrl_List116.Name_Width = 40;
            this.mC_Ctrl_List116.ShowData = false;
            this.mC_Ctrl_List116.Simple = true;
            this.mC_Ctrl_List116.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_List116.SmartEnable = false;
            this.mC_Ctrl_List116.SmartReadOnly = false;
            this.mC_Ctrl_List116.TabIndex = 15;
            this.mC_Ctrl_List116.TextCustom = "";
            this.mC_Ctrl_List116.Unit_Position = 291;
            this.mC_Ctrl_List116.Unit_Visible = false;
            this.mC_Ctrl_List116.Unit_Width = 108;
            this.mC_Ctrl_List116.Value = 0;
            this.mC_Ctrl_List116.Value_Changed = null;
            this.mC_Ctrl_List116.Value_Position = 0;
            this.mC_Ctrl_List116.Value_Width = 70;
            //
            // mC_Ctrl_List117
            // 
            this.mC_Ctrl_List117.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List117.Binding_Changed = null;
            this.mC_Ctrl_List117.DebugItem = false;
            this.mC_Ctrl_List117.Enable_Changed = null;
            this.mC_Ctrl_List117.EventAllowed = true;
            this.mC_Ctrl_List117.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List117.Location = new System.Drawing.Point(174, 60);
            this.mC_Ctrl_List117.MC_BindingId = -1;
            this.mC_Ctrl_List117.MC_BindingName = "M2 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input phase W";
            this.mC_Ctrl_List117.MC_BindingObject = "";
            this.mC_Ctrl_List117.MC_Variable = null;
            this.mC_Ctrl_List117.MultiColumn = false;
            this.mC_Ctrl_List117.Name = "mC_Ctrl_List117";
            this.mC_Ctrl_List117.Name_Width = 0;
            this.mC_Ctrl_List117.ShowData = false;
            this.mC_Ctrl_List117.Simple = false;
        }
    }
}
