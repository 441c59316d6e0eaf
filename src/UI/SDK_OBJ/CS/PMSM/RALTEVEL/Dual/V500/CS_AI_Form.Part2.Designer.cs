using System;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;


namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {
        /// <summary>
        /// Lays out comparator, bus-voltage and opamp controls; MC_BindingName strings name each
        /// bound parameter.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // mC_Ctrl_List20
            // 
            mC_Ctrl_List20.Name_Width = 0;
            mC_Ctrl_List20.ShowData = false;
            mC_Ctrl_List20.Simple = true;
            mC_Ctrl_List20.Size = new System.Drawing.Size(70, 22);
            mC_Ctrl_List20.SmartEnable = false;
            mC_Ctrl_List20.SmartReadOnly = false;
            mC_Ctrl_List20.TabIndex = 3;
            mC_Ctrl_List20.TextCustom = "";
            mC_Ctrl_List20.Unit_Position = 291;
            mC_Ctrl_List20.Unit_Visible = false;
            mC_Ctrl_List20.Unit_Width = 108;
            mC_Ctrl_List20.Value = 0;
            mC_Ctrl_List20.Value_Changed = null;
            mC_Ctrl_List20.Value_Position = 0;
            mC_Ctrl_List20.Value_Width = 70;
            // 
            // mC_Ctrl_List19
            // 
            mC_Ctrl_List19.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List19.Binding_Changed = null;
            mC_Ctrl_List19.DebugItem = false;
            mC_Ctrl_List19.Enable_Changed = null;
            mC_Ctrl_List19.EventAllowed = true;
            mC_Ctrl_List19.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List19.Location = new System.Drawing.Point(147, 49);
            mC_Ctrl_List19.MC_BindingId = -1;
            mC_Ctrl_List19.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - Comp";
            mC_Ctrl_List19.MC_BindingObject = "";
            mC_Ctrl_List19.MC_Variable = null;
            mC_Ctrl_List19.MultiColumn = false;
            mC_Ctrl_List19.Name = "mC_Ctrl_List19";
            mC_Ctrl_List19.Name_Width = 40;
            mC_Ctrl_List19.ShowData = false;
            mC_Ctrl_List19.Simple = true;
            mC_Ctrl_List19.Size = new System.Drawing.Size(70, 22);
            mC_Ctrl_List19.SmartEnable = false;
            mC_Ctrl_List19.SmartReadOnly = false;
            mC_Ctrl_List19.TabIndex = 4;
            mC_Ctrl_List19.TextCustom = "";
            mC_Ctrl_List19.Unit_Position = 291;
            mC_Ctrl_List19.Unit_Visible = false;
            mC_Ctrl_List19.Unit_Width = 108;
            mC_Ctrl_List19.Value = 0;
            mC_Ctrl_List19.Value_Changed = null;
            mC_Ctrl_List19.Value_Position = 0;
            mC_Ctrl_List19.Value_Width = 70;
            // 
            // mC_Ctrl_List21
            // 
            mC_Ctrl_List21.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List21.Binding_Changed = null;
            mC_Ctrl_List21.DebugItem = false;
            mC_Ctrl_List21.Enable_Changed = null;
            mC_Ctrl_List21.EventAllowed = true;
            mC_Ctrl_List21.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List21.Location = new System.Drawing.Point(8, 19);
            mC_Ctrl_List21.MC_BindingId = -1;
            mC_Ctrl_List21.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase U - No inverting";
            mC_Ctrl_List21.MC_BindingObject = "";
            mC_Ctrl_List21.MC_Variable = null;
            mC_Ctrl_List21.MultiColumn = false;
            mC_Ctrl_List21.Name = "mC_Ctrl_List21";
            mC_Ctrl_List21.Name_Width = 40;
            mC_Ctrl_List21.ShowData = false;
            mC_Ctrl_List21.Simple = false;
            mC_Ctrl_List21.Size = new System.Drawing.Size(100, 22);
            mC_Ctrl_List21.SmartEnable = false;
            mC_Ctrl_List21.SmartReadOnly = false;
            mC_Ctrl_List21.TabIndex = 0;
            mC_Ctrl_List21.TextCustom = "";
            mC_Ctrl_List21.Unit_Position = 291;
            mC_Ctrl_List21.Unit_Visible = false;
            mC_Ctrl_List21.Unit_Width = 108;
            mC_Ctrl_List21.Value = 0;
            mC_Ctrl_List21.Value_Changed = null;
            mC_Ctrl_List21.Value_Position = 45;
            mC_Ctrl_List21.Value_Width = 45;
            // 
            // mC_Ctrl_List18
            // 
            mC_Ctrl_List18.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List18.Binding_Changed = null;
            mC_Ctrl_List18.DebugItem = false;
            mC_Ctrl_List18.Enable_Changed = null;
            mC_Ctrl_List18.EventAllowed = true;
            mC_Ctrl_List18.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List18.Location = new System.Drawing.Point(147, 76);
            mC_Ctrl_List18.MC_BindingId = -1;
            mC_Ctrl_List18.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - Comp";
            mC_Ctrl_List18.MC_BindingObject = "";
            mC_Ctrl_List18.MC_Variable = null;
            mC_Ctrl_List18.MultiColumn = false;
            mC_Ctrl_List18.Name = "mC_Ctrl_List18";
            mC_Ctrl_List18.Name_Width = 40;
            mC_Ctrl_List18.ShowData = false;
            mC_Ctrl_List18.Simple = true;
            mC_Ctrl_List18.Size = new System.Drawing.Size(70, 22);
            mC_Ctrl_List18.SmartEnable = false;
            mC_Ctrl_List18.SmartReadOnly = false;
            mC_Ctrl_List18.TabIndex = 5;
            mC_Ctrl_List18.TextCustom = "";
            mC_Ctrl_List18.Unit_Position = 291;
            mC_Ctrl_List18.Unit_Visible = false;
            mC_Ctrl_List18.Unit_Width = 108;
            mC_Ctrl_List18.Value = 0;
            mC_Ctrl_List18.Value_Changed = null;
            mC_Ctrl_List18.Value_Position = 0;
            mC_Ctrl_List18.Value_Width = 70;
            // 
            // mC_Ctrl_List22
            // 
            mC_Ctrl_List22.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List22.Binding_Changed = null;
            mC_Ctrl_List22.DebugItem = false;
            mC_Ctrl_List22.Enable_Changed = null;
            mC_Ctrl_List22.EventAllowed = true;
            mC_Ctrl_List22.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List22.Location = new System.Drawing.Point(8, 48);
            mC_Ctrl_List22.MC_BindingId = -1;
            mC_Ctrl_List22.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase V - No inverting";
            mC_Ctrl_List22.MC_BindingObject = "";
            mC_Ctrl_List22.MC_Variable = null;
            mC_Ctrl_List22.MultiColumn = false;
            mC_Ctrl_List22.Name = "mC_Ctrl_List22";
            mC_Ctrl_List22.Name_Width = 40;
            mC_Ctrl_List22.ShowData = false;
            mC_Ctrl_List22.Simple = false;
            mC_Ctrl_List22.Size = new System.Drawing.Size(100, 22);
            mC_Ctrl_List22.SmartEnable = false;
            mC_Ctrl_List22.SmartReadOnly = false;
            mC_Ctrl_List22.TabIndex = 1;
            mC_Ctrl_List22.TextCustom = "";
            mC_Ctrl_List22.Unit_Position = 291;
            mC_Ctrl_List22.Unit_Visible = false;
            mC_Ctrl_List22.Unit_Width = 108;
            mC_Ctrl_List22.Value = 0;
            mC_Ctrl_List22.Value_Changed = null;
            mC_Ctrl_List22.Value_Position = 45;
            mC_Ctrl_List22.Value_Width = 45;
            // 
            // mC_Ctrl_List23
            // 
            mC_Ctrl_List23.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List23.Binding_Changed = null;
            mC_Ctrl_List23.DebugItem = false;
            mC_Ctrl_List23.Enable_Changed = null;
            mC_Ctrl_List23.EventAllowed = true;
            mC_Ctrl_List23.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List23.Location = new System.Drawing.Point(8, 75);
            mC_Ctrl_List23.MC_BindingId = -1;
            mC_Ctrl_List23.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - phase W - No inverting";
            mC_Ctrl_List23.MC_BindingObject = "";
            mC_Ctrl_List23.MC_Variable = null;
            mC_Ctrl_List23.MultiColumn = false;
            mC_Ctrl_List23.Name = "mC_Ctrl_List23";
            mC_Ctrl_List23.Name_Width = 40;
            mC_Ctrl_List23.ShowData = false;
            mC_Ctrl_List23.Simple = false;
            mC_Ctrl_List23.Size = new System.Drawing.Size(100, 22);
            mC_Ctrl_List23.SmartEnable = false;
            mC_Ctrl_List23.SmartReadOnly = false;
            mC_Ctrl_List23.TabIndex = 2;
            mC_Ctrl_List23.TextCustom = "";
            mC_Ctrl_List23.Unit_Position = 291;
            mC_Ctrl_List23.Unit_Visible = false;
            mC_Ctrl_List23.Unit_Width = 108;
            mC_Ctrl_List23.Value = 0;
            mC_Ctrl_List23.Value_Changed = null;
            mC_Ctrl_List23.Value_Position = 45;
            mC_Ctrl_List23.Value_Width = 45;
            // 
            // M1ProtectionSettingGroupBox
            // 
            M1ProtectionSettingGroupBox.Controls.Add(this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox);
            M1ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_List14);
            M1ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_Bool4);
            M1ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_List15);
            M1ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_Double3);
            M1ProtectionSettingGroupBox.Controls.Add(this.mC_Ctrl_Double2);
            M1ProtectionSettingGroupBox.Location = new System.Drawing.Point(15, 15);
            M1ProtectionSettingGroupBox.MC_BindingAuto = true;
            M1ProtectionSettingGroupBox.MC_BindingId = -1;
            M1ProtectionSettingGroupBox.MC_BindingName = "";
            M1ProtectionSettingGroupBox.MC_BindingObject = "";
            M1ProtectionSettingGroupBox.MC_Variable = null;
            M1ProtectionSettingGroupBox.Name = "M1ProtectionSettingGroupBox";
            M1ProtectionSettingGroupBox.Size = new System.Drawing.Size(277, 161);
            M1ProtectionSettingGroupBox.TabIndex = 0;
            M1ProtectionSettingGroupBox.TabStop = false;
            M1ProtectionSettingGroupBox.Text = "Setting";
            // 
            // M1_PCF_PRO_InvInput_CompInvTh_ComboBox
            // 
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.FormattingEnabled = true;
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.Items.AddRange(new object[] {
            "1.2",
            "0.9",
            "0.6",
            "0.3"});
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.Location = new System.Drawing.Point(145, 88);
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.Name = "M1_PCF_PRO_InvInput_CompInvTh_ComboBox";
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.Size = new System.Drawing.Size(60, 21);
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.TabIndex = 4;
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.SelectedIndexChanged += new System.EventHandler(this.PCF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged);
            this.M1_PCF_PRO_InvInput_CompInvTh_ComboBox.VisibleChanged += new System.EventHandler(this.PCF_PRO_InvInput_CompInvTh_ComboBox_VisibleChanged);
            // 
            // mC_Ctrl_List14
            // 
            mC_Ctrl_List14.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List14.Binding_Changed = null;
            mC_Ctrl_List14.DebugItem = false;
            mC_Ctrl_List14.Enable_Changed = null;
            mC_Ctrl_List14.EventAllowed = true;
            mC_Ctrl_List14.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List14.Location = new System.Drawing.Point(10, 12);
            mC_Ctrl_List14.MC_BindingId = -1;
            mC_Ctrl_List14.MC_BindingName = "M1 - AI - PCF - Protection - Digital filter duration";
            mC_Ctrl_List14.MC_BindingObject = "";
            mC_Ctrl_List14.MC_Variable = null;
            mC_Ctrl_List14.MultiColumn = false;
            mC_Ctrl_List14.Name = "mC_Ctrl_List14";
            mC_Ctrl_List14.Name_Width = 130;
            mC_Ctrl_List14.ShowData = false;
            mC_Ctrl_List14.Simple = false;
            mC_Ctrl_List14.Size = new System.Drawing.Size(264, 22);
            mC_Ctrl_List14.SmartEnable = false;
            mC_Ctrl_List14.SmartReadOnly = false;
            mC_Ctrl_List14.TabIndex = 0;
            mC_Ctrl_List14.TextCustom = "";
            mC_Ctrl_List14.Unit_Position = 200;
            mC_Ctrl_List14.Unit_Visible = false;
            mC_Ctrl_List14.Unit_Width = 108;
            mC_Ctrl_List14.Value = 0;
            mC_Ctrl_List14.Value_Changed = null;
            mC_Ctrl_List14.Value_Position = 135;
            mC_Ctrl_List14.Value_Width = 60;
            // 
            // mC_Ctrl_Bool4
            // 
            mC_Ctrl_Bool4.Binding_Changed = null;
            mC_Ctrl_Bool4.DebugItem = false;
            mC_Ctrl_Bool4.Enable_Changed = null;
            mC_Ctrl_Bool4.EventAllowed = true;
            mC_Ctrl_Bool4.Location = new System.Drawing.Point(10, 112);
            mC_Ctrl_Bool4.MC_BindingId = -1;
            mC_Ctrl_Bool4.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Setting - Output enable";
            mC_Ctrl_Bool4.MC_BindingObject = "";
            mC_Ctrl_Bool4.MC_Bool_AutoSize = false;
            mC_Ctrl_Bool4.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_Bool4.MC_Bool_Right = false;
            mC_Ctrl_Bool4.MC_Bool_Size = new System.Drawing.Size(340, 20);
            mC_Ctrl_Bool4.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mC_Ctrl_Bool4.MC_Variable = null;
            mC_Ctrl_Bool4.Name = "mC_Ctrl_Bool4";
            mC_Ctrl_Bool4.ShowData = false;
            mC_Ctrl_Bool4.Simple = false;
            mC_Ctrl_Bool4.Size = new System.Drawing.Size(216, 22);
            mC_Ctrl_Bool4.SmartEnable = false;
            mC_Ctrl_Bool4.SmartReadOnly = false;
            mC_Ctrl_Bool4.TabIndex = 5;
            mC_Ctrl_Bool4.TextCustom = "";
            mC_Ctrl_Bool4.Value = false;
            mC_Ctrl_Bool4.Value_Changed = null;
            // 
            // mC_Ctrl_List15
            // 
            mC_Ctrl_List15.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List15.Binding_Changed = null;
            mC_Ctrl_List15.DebugItem = false;
            mC_Ctrl_List15.Enable_Changed = null;
            mC_Ctrl_List15.EventAllowed = true;
            mC_Ctrl_List15.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List15.Location = new System.Drawing.Point(10, 37);
            mC_Ctrl_List15.MC_BindingId = -1;
            mC_Ctrl_List15.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Setting - Inverting input";
            mC_Ctrl_List15.MC_BindingObject = "";
            mC_Ctrl_List15.MC_Variable = null;
            mC_Ctrl_List15.MultiColumn = false;
            mC_Ctrl_List15.Name = "mC_Ctrl_List15";
            mC_Ctrl_List15.Name_Width = 130;
            mC_Ctrl_List15.ShowData = false;
            mC_Ctrl_List15.Simple = false;
            mC_Ctrl_List15.Size = new System.Drawing.Size(264, 22);
            mC_Ctrl_List15.SmartEnable = false;
            mC_Ctrl_List15.SmartReadOnly = false;
            mC_Ctrl_List15.TabIndex = 1;
            mC_Ctrl_List15.TextCustom = "";
            mC_Ctrl_List15.Unit_Position = 200;
            mC_Ctrl_List15.Unit_Visible = false;
            mC_Ctrl_List15.Unit_Width = 108;
            mC_Ctrl_List15.Value = 0;
            mC_Ctrl_List15.Value_Changed = null;
            mC_Ctrl_List15.Value_Position = 135;
            mC_Ctrl_List15.Value_Width = 80;
            // 
            // mC_Ctrl_Double3
            // 
            mC_Ctrl_Double3.Binding_Changed = null;
            mC_Ctrl_Double3.DebugItem = false;
            mC_Ctrl_Double3.Enable_Changed = null;
            mC_Ctrl_Double3.EventAllowed = true;
            mC_Ctrl_Double3.Location = new System.Drawing.Point(10, 87);
            mC_Ctrl_Double3.MC_BindingId = -1;
            mC_Ctrl_Double3.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold";
            mC_Ctrl_Double3.MC_BindingObject = "";
            mC_Ctrl_Double3.MC_Variable = null;
            mC_Ctrl_Double3.Name = "mC_Ctrl_Double3";
            mC_Ctrl_Double3.Name_Width = 130;
            mC_Ctrl_Double3.ShowData = false;
            mC_Ctrl_Double3.Simple = false;
            mC_Ctrl_Double3.Size = new System.Drawing.Size(264, 22);
            mC_Ctrl_Double3.SmartEnable = false;
            mC_Ctrl_Double3.SmartReadOnly = false;
            mC_Ctrl_Double3.TabIndex = 3;
            mC_Ctrl_Double3.TextCustom = "Voltage Threshold";
            mC_Ctrl_Double3.Unit_Position = 200;
            mC_Ctrl_Double3.Unit_Visible = false;
            mC_Ctrl_Double3.Unit_Width = 80;
            mC_Ctrl_Double3.Value = 0D;
            mC_Ctrl_Double3.Value_Changed = null;
            mC_Ctrl_Double3.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            mC_Ctrl_Double3.Value_Position = 135;
            mC_Ctrl_Double3.Value_Width = 60;
            // 
            // mC_Ctrl_Double2
            // 
            mC_Ctrl_Double2.Binding_Changed = null;
            mC_Ctrl_Double2.DebugItem = false;
            mC_Ctrl_Double2.Enable_Changed = null;
            mC_Ctrl_Double2.EventAllowed = true;
            mC_Ctrl_Double2.Location = new System.Drawing.Point(10, 62);
            mC_Ctrl_Double2.MC_BindingId = -1;
            mC_Ctrl_Double2.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Setting - Current threshold";
            mC_Ctrl_Double2.MC_BindingObject = "";
            mC_Ctrl_Double2.MC_Variable = null;
            mC_Ctrl_Double2.Name = "mC_Ctrl_Double2";
            mC_Ctrl_Double2.Name_Width = 130;
            mC_Ctrl_Double2.ShowData = false;
            mC_Ctrl_Double2.Simple = false;
            mC_Ctrl_Double2.Size = new System.Drawing.Size(264, 22);
            mC_Ctrl_Double2.SmartEnable = false;
            mC_Ctrl_Double2.SmartReadOnly = false;
            mC_Ctrl_Double2.TabIndex = 2;
            mC_Ctrl_Double2.TextCustom = "";
            mC_Ctrl_Double2.Unit_Position = 200;
            mC_Ctrl_Double2.Unit_Visible = false;
            mC_Ctrl_Double2.Unit_Width = 80;
            mC_Ctrl_Double2.Value = 0D;
            mC_Ctrl_Double2.Value_Changed = null;
            mC_Ctrl_Double2.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            mC_Ctrl_Double2.Value_Position = 135;
            mC_Ctrl_Double2.Value_Width = 60;
            // 
            // M1CompPinMap1ChGroupBox
            // 
            M1CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List50);
            M1CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List49);
            M1CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List51);
            M1CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List48);
            M1CompPinMap1ChGroupBox.Location = new System.Drawing.Point(298, 15);
            M1CompPinMap1ChGroupBox.MC_BindingAuto = false;
            M1CompPinMap1ChGroupBox.MC_BindingId = -1;
            M1CompPinMap1ChGroupBox.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - No inverting";
            M1CompPinMap1ChGroupBox.MC_BindingObject = "";
            M1CompPinMap1ChGroupBox.MC_Variable = null;
            M1CompPinMap1ChGroupBox.Name = "M1CompPinMap1ChGroupBox";
            M1CompPinMap1ChGroupBox.Size = new System.Drawing.Size(263, 156);
            M1CompPinMap1ChGroupBox.TabIndex = 1;
            M1CompPinMap1ChGroupBox.TabStop = false;
            M1CompPinMap1ChGroupBox.Text = "Pin map";
            // 
            // mC_Ctrl_List50
            // 
            mC_Ctrl_List50.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List50.Binding_Changed = null;
            mC_Ctrl_List50.DebugItem = false;
            mC_Ctrl_List50.Enable_Changed = null;
            mC_Ctrl_List50.EventAllowed = true;
            mC_Ctrl_List50.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List50.Location = new System.Drawing.Point(10, 70);
            mC_Ctrl_List50.MC_BindingId = -1;
            mC_Ctrl_List50.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Output";
            mC_Ctrl_List50.MC_BindingObject = "";
            mC_Ctrl_List50.MC_Variable = null;
            mC_Ctrl_List50.MultiColumn = false;
            mC_Ctrl_List50.Name = "mC_Ctrl_List50";
            mC_Ctrl_List50.Name_Width = 100;
            mC_Ctrl_List50.ShowData = false;
            mC_Ctrl_List50.Simple = false;
            mC_Ctrl_List50.Size = new System.Drawing.Size(157, 22);
            mC_Ctrl_List50.SmartEnable = false;
            mC_Ctrl_List50.SmartReadOnly = false;
            mC_Ctrl_List50.TabIndex = 3;
            mC_Ctrl_List50.TextCustom = "";
            mC_Ctrl_List50.Unit_Position = 291;
            mC_Ctrl_List50.Unit_Visible = false;
            mC_Ctrl_List50.Unit_Width = 108;
            mC_Ctrl_List50.Value = 0;
            mC_Ctrl_List50.Value_Changed = null;
            mC_Ctrl_List50.Value_Position = 105;
            mC_Ctrl_List50.Value_Width = 45;
            // 
            // mC_Ctrl_List49
            // 
            mC_Ctrl_List49.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List49.Binding_Changed = null;
            mC_Ctrl_List49.DebugItem = false;
            mC_Ctrl_List49.Enable_Changed = null;
            mC_Ctrl_List49.EventAllowed = true;
            mC_Ctrl_List49.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List49.Location = new System.Drawing.Point(166, 21);
            mC_Ctrl_List49.MC_BindingId = -1;
            mC_Ctrl_List49.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - Comp";
            mC_Ctrl_List49.MC_BindingObject = "";
            mC_Ctrl_List49.MC_Variable = null;
            mC_Ctrl_List49.MultiColumn = false;
            mC_Ctrl_List49.Name = "mC_Ctrl_List49";
            mC_Ctrl_List49.Name_Width = 0;
            mC_Ctrl_List49.ShowData = false;
            mC_Ctrl_List49.Simple = true;
            mC_Ctrl_List49.Size = new System.Drawing.Size(70, 22);
            mC_Ctrl_List49.SmartEnable = false;
            mC_Ctrl_List49.SmartReadOnly = false;
            mC_Ctrl_List49.TabIndex = 1;
            mC_Ctrl_List49.TextCustom = "";
            mC_Ctrl_List49.Unit_Position = 291;
            mC_Ctrl_List49.Unit_Visible = false;
            mC_Ctrl_List49.Unit_Width = 108;
            mC_Ctrl_List49.Value = 0;
            mC_Ctrl_List49.Value_Changed = null;
            mC_Ctrl_List49.Value_Position = 0;
            mC_Ctrl_List49.Value_Width = 70;
            // 
            // mC_Ctrl_List51
            // 
            mC_Ctrl_List51.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List51.Binding_Changed = null;
            mC_Ctrl_List51.DebugItem = false;
            mC_Ctrl_List51.Enable_Changed = null;
            mC_Ctrl_List51.EventAllowed = true;
            mC_Ctrl_List51.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List51.Location = new System.Drawing.Point(10, 45);
            mC_Ctrl_List51.MC_BindingId = -1;
            mC_Ctrl_List51.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - Inverting input";
            mC_Ctrl_List51.MC_BindingObject = "";
            mC_Ctrl_List51.MC_Variable = null;
            mC_Ctrl_List51.MultiColumn = false;
            mC_Ctrl_List51.Name = "mC_Ctrl_List51";
            mC_Ctrl_List51.Name_Width = 100;
            mC_Ctrl_List51.ShowData = false;
            mC_Ctrl_List51.Simple = false;
            mC_Ctrl_List51.Size = new System.Drawing.Size(225, 22);
            mC_Ctrl_List51.SmartEnable = false;
            mC_Ctrl_List51.SmartReadOnly = false;
            mC_Ctrl_List51.TabIndex = 2;
            mC_Ctrl_List51.TextCustom = "";
            mC_Ctrl_List51.Unit_Position = 291;
            mC_Ctrl_List51.Unit_Visible = false;
            mC_Ctrl_List51.Unit_Width = 108;
            mC_Ctrl_List51.Value = 0;
            mC_Ctrl_List51.Value_Changed = null;
            mC_Ctrl_List51.Value_Position = 105;
            mC_Ctrl_List51.Value_Width = 80;
            // 
            // mC_Ctrl_List48
            // 
            mC_Ctrl_List48.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List48.Binding_Changed = null;
            mC_Ctrl_List48.DebugItem = false;
            mC_Ctrl_List48.Enable_Changed = null;
            mC_Ctrl_List48.EventAllowed = true;
            mC_Ctrl_List48.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List48.Location = new System.Drawing.Point(10, 20);
            mC_Ctrl_List48.MC_BindingId = -1;
            mC_Ctrl_List48.MC_BindingName = "M1 - AI - PCF - Protection - COMP_EMB - Pin - single - No inverting";
            mC_Ctrl_List48.MC_BindingObject = "";
            mC_Ctrl_List48.MC_Variable = null;
            mC_Ctrl_List48.MultiColumn = false;
            mC_Ctrl_List48.Name = "mC_Ctrl_List48";
            mC_Ctrl_List48.Name_Width = 100;
            mC_Ctrl_List48.ShowData = false;
            mC_Ctrl_List48.Simple = false;
            mC_Ctrl_List48.Size = new System.Drawing.Size(157, 22);
            mC_Ctrl_List48.SmartEnable = false;
            mC_Ctrl_List48.SmartReadOnly = false;
            mC_Ctrl_List48.TabIndex = 0;
            mC_Ctrl_List48.TextCustom = "";
            mC_Ctrl_List48.Unit_Position = 291;
            mC_Ctrl_List48.Unit_Visible = false;
            mC_Ctrl_List48.Unit_Width = 108;
            mC_Ctrl_List48.Value = 0;
            mC_Ctrl_List48.Value_Changed = null;
            mC_Ctrl_List48.Value_Position = 105;
            mC_Ctrl_List48.Value_Width = 45;
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(this.groupBox14);
            groupBox13.Controls.Add(this.groupBox15);
            groupBox13.Location = new System.Drawing.Point(6, 325);
            groupBox13.MC_BindingAuto = false;
            groupBox13.MC_BindingId = -1;
            groupBox13.MC_BindingName = "";
            groupBox13.MC_BindingObject = "";
            groupBox13.MC_Variable = null;
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(695, 245);
            groupBox13.TabIndex = 3;
            groupBox13.TabStop = false;
            groupBox13.Text = "Protection";
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(this.mC_Ctrl_List32);
            groupBox14.Controls.Add(this.mC_Ctrl_List31);
            groupBox14.Controls.Add(this.mC_Ctrl_List33);
            groupBox14.Controls.Add(this.mC_Ctrl_List34);
            groupBox14.Location = new System.Drawing.Point(300, 15);
            groupBox14.MC_BindingAuto = false;
            groupBox14.MC_BindingId = -1;
            groupBox14.MC_BindingName = "";
            groupBox14.MC_BindingObject = "";
            groupBox14.MC_Variable = null;
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(370, 110);
            groupBox14.TabIndex = 1;
            groupBox14.TabStop = false;
            groupBox14.Text = "Pin map";
            // 
            // mC_Ctrl_List32
            // 
            mC_Ctrl_List32.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List32.Binding_Changed = null;
            mC_Ctrl_List32.DebugItem = false;
            mC_Ctrl_List32.Enable_Changed = null;
            mC_Ctrl_List32.EventAllowed = true;
            mC_Ctrl_List32.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List32.Location = new System.Drawing.Point(170, 21);
            mC_Ctrl_List32.MC_BindingId = -1;
            mC_Ctrl_List32.MC_BindingName = "M0 - AI - BVF - Protection - COMP_EMB - Pin - Comp";
            mC_Ctrl_List32.MC_BindingObject = "";
            mC_Ctrl_List32.MC_Variable = null;
            mC_Ctrl_List32.MultiColumn = false;
            mC_Ctrl_List32.Name = "mC_Ctrl_List32";
            mC_Ctrl_List32.Name_Width = 100;
            mC_Ctrl_List32.ShowData = false;
            mC_Ctrl_List32.Simple = true;
            mC_Ctrl_List32.Size = new System.Drawing.Size(70, 22);
            mC_Ctrl_List32.SmartEnable = false;
            mC_Ctrl_List32.SmartReadOnly = false;
            mC_Ctrl_List32.TabIndex = 1;
            mC_Ctrl_List32.TextCustom = "";
            mC_Ctrl_List32.Unit_Position = 291;
            mC_Ctrl_List32.Unit_Visible = false;
            mC_Ctrl_List32.Unit_Width = 108;
            mC_Ctrl_List32.Value = 0;
            mC_Ctrl_List32.Value_Changed = null;
            mC_Ctrl_List32.Value_Position = 0;
            mC_Ctrl_List32.Value_Width = 70;
            // 
            // mC_Ctrl_List31
            // 
            mC_Ctrl_List31.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List31.Binding_Changed = null;
            mC_Ctrl_List31.DebugItem = false;
            mC_Ctrl_List31.Enable_Changed = null;
            mC_Ctrl_List31.EventAllowed = true;
            mC_Ctrl_List31.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List31.Location = new System.Drawing.Point(10, 45);
            mC_Ctrl_List31.MC_BindingId = -1;
            mC_Ctrl_List31.MC_BindingName = "M0 - AI - BVF - Protection - COMP_EMB - Pin - Inverting input";
            mC_Ctrl_List31.MC_BindingObject = "";
            mC_Ctrl_List31.MC_Variable = null;
            mC_Ctrl_List31.MultiColumn = false;
            mC_Ctrl_List31.Name = "mC_Ctrl_List31";
            mC_Ctrl_List31.Name_Width = 100;
            mC_Ctrl_List31.ShowData = false;
            mC_Ctrl_List31.Simple = false;
            mC_Ctrl_List31.Size = new System.Drawing.Size(180, 22);
            mC_Ctrl_List31.SmartEnable = false;
            mC_Ctrl_List31.SmartReadOnly = false;
            mC_Ctrl_List31.TabIndex = 2;
            mC_Ctrl_List31.TextCustom = "";
            mC_Ctrl_List31.Unit_Position = 291;
            mC_Ctrl_List31.Unit_Visible = false;
            mC_Ctrl_List31.Unit_Width = 108;
            mC_Ctrl_List31.Value = 0;
            mC_Ctrl_List31.Value_Changed = null;
            mC_Ctrl_List31.Value_Position = 105;
            mC_Ctrl_List31.Value_Width = 45;
            // 
            // mC_Ctrl_List33
            // 
            mC_Ctrl_List33.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List33.Binding_Changed = null;
            mC_Ctrl_List33.DebugItem = false;
            mC_Ctrl_List33.Enable_Changed = null;
            mC_Ctrl_List33.EventAllowed = true;
            mC_Ctrl_List33.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List33.Location = new System.Drawing.Point(10, 20);
            mC_Ctrl_List33.MC_BindingId = -1;
            mC_Ctrl_List33.MC_BindingName = "M0 - AI - BVF - Protection - COMP_EMB - Pin - No inverting";
            mC_Ctrl_List33.MC_BindingObject = "";
            mC_Ctrl_List33.MC_Variable = null;
            mC_Ctrl_List33.MultiColumn = false;
            mC_Ctrl_List33.Name = "mC_Ctrl_List33";
            mC_Ctrl_List33.Name_Width = 100;
            mC_Ctrl_List33.ShowData = false;
            mC_Ctrl_List33.Simple = false;
            mC_Ctrl_List33.Size = new System.Drawing.Size(180, 22);
            mC_Ctrl_List33.SmartEnable = false;
            mC_Ctrl_List33.SmartReadOnly = false;
            mC_Ctrl_List33.TabIndex = 0;
            mC_Ctrl_List33.TextCustom = "";
            mC_Ctrl_List33.Unit_Position = 291;
            mC_Ctrl_List33.Unit_Visible = false;
            mC_Ctrl_List33.Unit_Width = 108;
            mC_Ctrl_List33.Value = 0;
            mC_Ctrl_List33.Value_Changed = null;
            mC_Ctrl_List33.Value_Position = 105;
            mC_Ctrl_List33.Value_Width = 45;
            // 
            // mC_Ctrl_List34
            // 
            mC_Ctrl_List34.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List34.Binding_Changed = null;
            mC_Ctrl_List34.DebugItem = false;
            mC_Ctrl_List34.Enable_Changed = null;
            mC_Ctrl_List34.EventAllowed = true;
            mC_Ctrl_List34.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List34.Location = new System.Drawing.Point(10, 70);
            mC_Ctrl_List34.MC_BindingId = -1;
            mC_Ctrl_List34.MC_BindingName = "M0 - AI - BVF - Protection - COMP_EMB - Pin - Output";
            mC_Ctrl_List34.MC_BindingObject = "";
            mC_Ctrl_List34.MC_Variable = null;
            mC_Ctrl_List34.MultiColumn = false;
            mC_Ctrl_List34.Name = "mC_Ctrl_List34";
            mC_Ctrl_List34.Name_Width = 100;
            mC_Ctrl_List34.ShowData = false;
            mC_Ctrl_List34.Simple = false;
            mC_Ctrl_List34.Size = new System.Drawing.Size(180, 22);
            mC_Ctrl_List34.SmartEnable = false;
            mC_Ctrl_List34.SmartReadOnly = false;
            mC_Ctrl_List34.TabIndex = 3;
            mC_Ctrl_List34.TextCustom = "";
            mC_Ctrl_List34.Unit_Position = 291;
            mC_Ctrl_List34.Unit_Visible = false;
            mC_Ctrl_List34.Unit_Width = 108;
            mC_Ctrl_List34.Value = 0;
            mC_Ctrl_List34.Value_Changed = null;
            mC_Ctrl_List34.Value_Position = 105;
            mC_Ctrl_List34.Value_Width = 45;
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(this.mC_Ctrl_Bool5);
            groupBox15.Controls.Add(this.BVF_PRO_InvInput_CompInvTh_ComboBox);
            groupBox15.Controls.Add(this.mC_Ctrl_List47);
            groupBox15.Controls.Add(this.mC_Ctrl_List93);
            groupBox15.Controls.Add(this.mC_Ctrl_List30);
            groupBox15.Controls.Add(this.mC_Ctrl_Double5);
            groupBox15.Controls.Add(this.mC_Ctrl_Double4);
            groupBox15.Controls.Add(this.mC_Ctrl_Bool6);
            groupBox15.Location = new System.Drawing.Point(15, 15);
            groupBox15.MC_BindingAuto = false;
            groupBox15.MC_BindingId = -1;
            groupBox15.MC_BindingName = "";
            groupBox15.MC_BindingObject = "";
            groupBox15.MC_Variable = null;
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new System.Drawing.Size(277, 206);
            groupBox15.TabIndex = 0;
            groupBox15.TabStop = false;
            groupBox15.Text = "Setting";
            // 
            // mC_Ctrl_Bool5
            // 
            mC_Ctrl_Bool5.Binding_Changed = null;
            mC_Ctrl_Bool5.DebugItem = false;
            mC_Ctrl_Bool5.Enable_Changed = null;
            mC_Ctrl_Bool5.EventAllowed = true;
            mC_Ctrl_Bool5.Location = new System.Drawing.Point(10, 20);
            mC_Ctrl_Bool5.MC_BindingId = -1;
            mC_Ctrl_Bool5.MC_BindingName = "M0 - AI - BVF - Protection - OVP";
            mC_Ctrl_Bool5.MC_BindingObject = "";
            mC_Ctrl_Bool5.MC_Bool_AutoSize = false;
            mC_Ctrl_Bool5.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_Bool5.MC_Bool_Right = false;
            mC_Ctrl_Bool5.MC_Bool_Size = new System.Drawing.Size(340, 20);
            mC_Ctrl_Bool5.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mC_Ctrl_Bool5.MC_Variable = null;
            mC_Ctrl_Bool5.Name = "mC_Ctrl_Bool5";
            mC_Ctrl_Bool5.ShowData = false;
            mC_Ctrl_Bool5.Simple = false;
            mC_Ctrl_Bool5.Size = new System.Drawing.Size(214, 20);
            mC_Ctrl_Bool5.SmartEnable = false;
            mC_Ctrl_Bool5.SmartReadOnly = false;
            mC_Ctrl_Bool5.TabIndex = 0;
            mC_Ctrl_Bool5.TextCustom = "";
            mC_Ctrl_Bool5.Value = false;
            mC_Ctrl_Bool5.Value_Changed = null;
            // 
            // BVF_PRO_InvInput_CompInvTh_ComboBox
            // 
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.FormattingEnabled = true;
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.Items.AddRange(new object[] {
            "1.2",
            "0.9",
            "0.6",
            "0.3"});
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.Location = new System.Drawing.Point(145, 121);
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.Name = "BVF_PRO_InvInput_CompInvTh_ComboBox";
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.Size = new System.Drawing.Size(60, 21);
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.TabIndex = 5;
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.SelectedIndexChanged += new System.EventHandler(this.BVF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged);
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.VisibleChanged += new System.EventHandler(this.BVF_PRO_InvInput_CompInvTh_ComboBox_VisibleChanged);
            // 
            // mC_Ctrl_List47
            // 
            mC_Ctrl_List47.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List47.Binding_Changed = null;
            mC_Ctrl_List47.DebugItem = false;
            mC_Ctrl_List47.Enable_Changed = null;
            mC_Ctrl_List47.EventAllowed = true;
            mC_Ctrl_List47.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List47.Location = new System.Drawing.Point(10, 145);
            mC_Ctrl_List47.MC_BindingId = -1;
            mC_Ctrl_List47.MC_BindingName = "M0 - AI - BVF - Protection - Setting - On over voltage";
            mC_Ctrl_List47.MC_BindingObject = "";
            mC_Ctrl_List47.MC_Variable = null;
            mC_Ctrl_List47.MultiColumn = false;
            mC_Ctrl_List47.Name = "mC_Ctrl_List47";
            mC_Ctrl_List47.Name_Width = 100;
            mC_Ctrl_List47.ShowData = false;
            mC_Ctrl_List47.Simple = false;
            mC_Ctrl_List47.Size = new System.Drawing.Size(260, 22);
            mC_Ctrl_List47.SmartEnable = false;
            mC_Ctrl_List47.SmartReadOnly = false;
            mC_Ctrl_List47.TabIndex = 6;
            mC_Ctrl_List47.TextCustom = "";
            mC_Ctrl_List47.Unit_Position = 291;
            mC_Ctrl_List47.Unit_Visible = false;
            mC_Ctrl_List47.Unit_Width = 108;
            mC_Ctrl_List47.Value = 0;
            mC_Ctrl_List47.Value_Changed = null;
            mC_Ctrl_List47.Value_Position = 105;
            mC_Ctrl_List47.Value_Width = 150;
            // 
            // mC_Ctrl_List93
            // 
            mC_Ctrl_List93.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List93.Binding_Changed = null;
            mC_Ctrl_List93.DebugItem = false;
            mC_Ctrl_List93.Enable_Changed = null;
            mC_Ctrl_List93.EventAllowed = true;
            mC_Ctrl_List93.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List93.Location = new System.Drawing.Point(10, 45);
            mC_Ctrl_List93.MC_BindingId = -1;
            mC_Ctrl_List93.MC_BindingName = "M0 - AI - BVF - Protection - OVP Acts";
            mC_Ctrl_List93.MC_BindingObject = "";
            mC_Ctrl_List93.MC_Variable = null;
            mC_Ctrl_List93.MultiColumn = false;
            mC_Ctrl_List93.Name = "mC_Ctrl_List93";
            mC_Ctrl_List93.Name_Width = 130;
            mC_Ctrl_List93.ShowData = false;
            mC_Ctrl_List93.Simple = false;
            mC_Ctrl_List93.Size = new System.Drawing.Size(259, 22);
            mC_Ctrl_List93.SmartEnable = false;
            mC_Ctrl_List93.SmartReadOnly = false;
            mC_Ctrl_List93.TabIndex = 1;
            mC_Ctrl_List93.TextCustom = "";
            mC_Ctrl_List93.Unit_Position = 200;
            mC_Ctrl_List93.Unit_Visible = false;
            mC_Ctrl_List93.Unit_Width = 108;
            mC_Ctrl_List93.Value = 0;
            mC_Ctrl_List93.Value_Changed = null;
            mC_Ctrl_List93.Value_Position = 135;
            mC_Ctrl_List93.Value_Width = 80;
            // 
            // mC_Ctrl_List30
            // 
            mC_Ctrl_List30.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List30.Binding_Changed = null;
            mC_Ctrl_List30.DebugItem = false;
            mC_Ctrl_List30.Enable_Changed = null;
            mC_Ctrl_List30.EventAllowed = true;
            mC_Ctrl_List30.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List30.Location = new System.Drawing.Point(10, 70);
            mC_Ctrl_List30.MC_BindingId = -1;
            mC_Ctrl_List30.MC_BindingName = "M0 - AI - BVF - Protection - Setting - Inverting input";
            mC_Ctrl_List30.MC_BindingObject = "";
            mC_Ctrl_List30.MC_Variable = null;
            mC_Ctrl_List30.MultiColumn = false;
            mC_Ctrl_List30.Name = "mC_Ctrl_List30";
            mC_Ctrl_List30.Name_Width = 130;
            mC_Ctrl_List30.ShowData = false;
            mC_Ctrl_List30.Simple = false;
            mC_Ctrl_List30.Size = new System.Drawing.Size(259, 22);
            mC_Ctrl_List30.SmartEnable = false;
            mC_Ctrl_List30.SmartReadOnly = false;
            mC_Ctrl_List30.TabIndex = 2;
            mC_Ctrl_List30.TextCustom = "";
            mC_Ctrl_List30.Unit_Position = 200;
            mC_Ctrl_List30.Unit_Visible = false;
            mC_Ctrl_List30.Unit_Width = 108;
            mC_Ctrl_List30.Value = 0;
            mC_Ctrl_List30.Value_Changed = null;
            mC_Ctrl_List30.Value_Position = 135;
            mC_Ctrl_List30.Value_Width = 80;
            // 
            // mC_Ctrl_Double5
            // 
            mC_Ctrl_Double5.Binding_Changed = null;
            mC_Ctrl_Double5.DebugItem = false;
            mC_Ctrl_Double5.Enable_Changed = null;
            mC_Ctrl_Double5.EventAllowed = true;
            mC_Ctrl_Double5.Location = new System.Drawing.Point(10, 120);
            mC_Ctrl_Double5.MC_BindingId = -1;
            mC_Ctrl_Double5.MC_BindingName = "M0 - AI - BVF - Protection - Setting - Comparator input threshold";
            mC_Ctrl_Double5.MC_BindingObject = "";
            mC_Ctrl_Double5.MC_Variable = null;
            mC_Ctrl_Double5.Name = "mC_Ctrl_Double5";
            mC_Ctrl_Double5.Name_Width = 130;
            mC_Ctrl_Double5.ShowData = false;
            mC_Ctrl_Double5.Simple = false;
            mC_Ctrl_Double5.Size = new System.Drawing.Size(259, 22);
            mC_Ctrl_Double5.SmartEnable = false;
            mC_Ctrl_Double5.SmartReadOnly = false;
            mC_Ctrl_Double5.TabIndex = 4;
            mC_Ctrl_Double5.TextCustom = "";
            mC_Ctrl_Double5.Unit_Position = 200;
            mC_Ctrl_Double5.Unit_Visible = false;
            mC_Ctrl_Double5.Unit_Width = 80;
            mC_Ctrl_Double5.Value = 0D;
            mC_Ctrl_Double5.Value_Changed = null;
            mC_Ctrl_Double5.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            mC_Ctrl_Double5.Value_Position = 135;
            mC_Ctrl_Double5.Value_Width = 60;
            // 
            // mC_Ctrl_Double4
            // 
            mC_Ctrl_Double4.Binding_Changed = null;
            mC_Ctrl_Double4.DebugItem = false;
            mC_Ctrl_Double4.Enable_Changed = null;
            mC_Ctrl_Double4.EventAllowed = true;
            mC_Ctrl_Double4.Location = new System.Drawing.Point(10, 95);
            mC_Ctrl_Double4.MC_BindingId = -1;
            mC_Ctrl_Double4.MC_BindingName = "M0 - AI - BVF - Protection - Setting - Voltage threshold";
            mC_Ctrl_Double4.MC_BindingObject = "";
            mC_Ctrl_Double4.MC_Variable = null;
            mC_Ctrl_Double4.Name = "mC_Ctrl_Double4";
            mC_Ctrl_Double4.Name_Width = 130;
            mC_Ctrl_Double4.ShowData = false;
            mC_Ctrl_Double4.Simple = false;
            mC_Ctrl_Double4.Size = new System.Drawing.Size(259, 22);
            mC_Ctrl_Double4.SmartEnable = false;
            mC_Ctrl_Double4.SmartReadOnly = false;
            mC_Ctrl_Double4.TabIndex = 3;
            mC_Ctrl_Double4.TextCustom = "";
            mC_Ctrl_Double4.Unit_Position = 200;
            mC_Ctrl_Double4.Unit_Visible = false;
            mC_Ctrl_Double4.Unit_Width = 80;
            mC_Ctrl_Double4.Value = 0D;
            mC_Ctrl_Double4.Value_Changed = null;
            mC_Ctrl_Double4.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            mC_Ctrl_Double4.Value_Position = 135;
            mC_Ctrl_Double4.Value_Width = 60;
            // 
            // mC_Ctrl_Bool6
            // 
            mC_Ctrl_Bool6.Binding_Changed = null;
            mC_Ctrl_Bool6.DebugItem = false;
            mC_Ctrl_Bool6.Enable_Changed = null;
            mC_Ctrl_Bool6.EventAllowed = true;
            mC_Ctrl_Bool6.Location = new System.Drawing.Point(10, 170);
            mC_Ctrl_Bool6.MC_BindingId = -1;
            mC_Ctrl_Bool6.MC_BindingName = "M0 - AI - BVF - Protection - Setting - Output enable";
            mC_Ctrl_Bool6.MC_BindingObject = "";
            mC_Ctrl_Bool6.MC_Bool_AutoSize = false;
            mC_Ctrl_Bool6.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_Bool6.MC_Bool_Right = false;
            mC_Ctrl_Bool6.MC_Bool_Size = new System.Drawing.Size(340, 20);
            mC_Ctrl_Bool6.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mC_Ctrl_Bool6.MC_Variable = null;
            mC_Ctrl_Bool6.Name = "mC_Ctrl_Bool6";
            mC_Ctrl_Bool6.ShowData = false;
            mC_Ctrl_Bool6.Simple = false;
            mC_Ctrl_Bool6.Size = new System.Drawing.Size(214, 19);
            mC_Ctrl_Bool6.SmartEnable = false;
            mC_Ctrl_Bool6.SmartReadOnly = false;
            mC_Ctrl_Bool6.TabIndex = 7;
            mC_Ctrl_Bool6.TextCustom = "";
            mC_Ctrl_Bool6.Value = false;
            mC_Ctrl_Bool6.Value_Changed = null;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(this.mC_Ctrl_List29);
            groupBox12.Location = new System.Drawing.Point(300, 15);
            groupBox12.MC_BindingAuto = false;
            groupBox12.MC_BindingId = -1;
            groupBox12.MC_BindingName = "";
            groupBox12.MC_BindingObject = "";
            groupBox12.MC_Variable = null;
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(370, 80);
            groupBox12.TabIndex = 1;
            groupBox12.TabStop = false;
            groupBox12.Text = "Pin map";
            // 
            // mC_Ctrl_List29
            // 
            mC_Ctrl_List29.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List29.Binding_Changed = null;
            mC_Ctrl_List29.DebugItem = false;
            mC_Ctrl_List29.Enable_Changed = null;
            mC_Ctrl_List29.EventAllowed = true;
            mC_Ctrl_List29.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List29.Location = new System.Drawing.Point(10, 20);
            mC_Ctrl_List29.MC_BindingId = -1;
            mC_Ctrl_List29.MC_BindingName = "M1 - AI - BVF - Sens - Pin - ADC Channel";
            mC_Ctrl_List29.MC_BindingObject = "";
            mC_Ctrl_List29.MC_Variable = null;
            mC_Ctrl_List29.MultiColumn = false;
            mC_Ctrl_List29.Name = "mC_Ctrl_List29";
            mC_Ctrl_List29.Name_Width = 100;
            mC_Ctrl_List29.ShowData = false;
            mC_Ctrl_List29.Simple = false;
            mC_Ctrl_List29.Size = new System.Drawing.Size(254, 22);
            mC_Ctrl_List29.SmartEnable = false;
            mC_Ctrl_List29.SmartReadOnly = false;
            mC_Ctrl_List29.TabIndex = 0;
            mC_Ctrl_List29.TextCustom = "";
            mC_Ctrl_List29.Unit_Position = 291;
            mC_Ctrl_List29.Unit_Visible = false;
            mC_Ctrl_List29.Unit_Width = 108;
            mC_Ctrl_List29.Value = 0;
            mC_Ctrl_List29.Value_Changed = null;
            mC_Ctrl_List29.Value_Position = 105;
            mC_Ctrl_List29.Value_Width = 130;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(this.mCtrl_List5);
            groupBox9.Controls.Add(this.mC_Ctrl_List28);
            groupBox9.Location = new System.Drawing.Point(15, 15);
            groupBox9.MC_BindingAuto = false;
            groupBox9.MC_BindingId = -1;
            groupBox9.MC_BindingName = "";
            groupBox9.MC_BindingObject = "";
            groupBox9.MC_Variable = null;
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(277, 80);
            groupBox9.TabIndex = 0;
            groupBox9.TabStop = false;
            groupBox9.Text = "Setting";
            // 
            // mCtrl_List5
            // 
            mCtrl_List5.BackColor = System.Drawing.Color.Transparent;
            mCtrl_List5.Binding_Changed = null;
            mCtrl_List5.DebugItem = false;
            mCtrl_List5.Enable_Changed = null;
            mCtrl_List5.EventAllowed = true;
            mCtrl_List5.ItemToBeExcludedByTag = -1;
            mCtrl_List5.Location = new System.Drawing.Point(10, 20);
            mCtrl_List5.MC_BindingId = -1;
            mCtrl_List5.MC_BindingName = "M1 - AI - BVF - Sens - Setting - Sampling Time";
            mCtrl_List5.MC_BindingObject = "";
            mCtrl_List5.MC_Variable = null;
            mCtrl_List5.MultiColumn = false;
            mCtrl_List5.Name = "mCtrl_List5";
            mCtrl_List5.Name_Width = 100;
            mCtrl_List5.ShowData = false;
            mCtrl_List5.Simple = false;
            mCtrl_List5.Size = new System.Drawing.Size(260, 22);
            mCtrl_List5.SmartEnable = false;
            mCtrl_List5.SmartReadOnly = false;
            mCtrl_List5.TabIndex = 0;
            mCtrl_List5.TextCustom = "";
            mCtrl_List5.Unit_Position = 205;
            mCtrl_List5.Unit_Visible = false;
            mCtrl_List5.Unit_Width = 108;
            mCtrl_List5.Value = 0;
            mCtrl_List5.Value_Changed = null;
            mCtrl_List5.Value_Position = 105;
            mCtrl_List5.Value_Width = 100;
            // 
            // mC_Ctrl_List28
            // 
            mC_Ctrl_List28.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List28.Binding_Changed = null;
            mC_Ctrl_List28.DebugItem = false;
            mC_Ctrl_List28.Enable_Changed = null;
            mC_Ctrl_List28.EventAllowed = true;
            mC_Ctrl_List28.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List28.Location = new System.Drawing.Point(10, 45);
            mC_Ctrl_List28.MC_BindingId = -1;
            mC_Ctrl_List28.MC_BindingName = "M1 - AI - BVF - Sens - Setting - ADC Peripheral selection";
            mC_Ctrl_List28.MC_BindingObject = "";
            mC_Ctrl_List28.MC_Variable = null;
            mC_Ctrl_List28.MultiColumn = false;
            mC_Ctrl_List28.Name = "mC_Ctrl_List28";
            mC_Ctrl_List28.Name_Width = 100;
            mC_Ctrl_List28.ShowData = false;
            mC_Ctrl_List28.Simple = false;
            mC_Ctrl_List28.Size = new System.Drawing.Size(214, 22);
            mC_Ctrl_List28.SmartEnable = false;
            mC_Ctrl_List28.SmartReadOnly = false;
            mC_Ctrl_List28.TabIndex = 1;
            mC_Ctrl_List28.TextCustom = "";
            mC_Ctrl_List28.Unit_Position = 291;
            mC_Ctrl_List28.Unit_Visible = false;
            mC_Ctrl_List28.Unit_Width = 108;
            mC_Ctrl_List28.Value = 0;
            mC_Ctrl_List28.Value_Changed = null;
            mC_Ctrl_List28.Value_Position = 105;
            mC_Ctrl_List28.Value_Width = 100;
            // 
            // M1OpampGroupBox
            // 
            M1OpampGroupBox.Controls.Add(this.M1OpampPinMap1ChGroupBox);
            M1OpampGroupBox.Controls.Add(M1OpampSettingGroupBox);
            M1OpampGroupBox.Controls.Add(this.M1OpampPinMap3ChGroupBox);
            M1OpampGroupBox.Location = new System.Drawing.Point(6, 240);
            M1OpampGroupBox.MC_BindingAuto = false;
            M1OpampGroupBox.MC_BindingId = -1;
            M1OpampGroupBox.MC_BindingName = "";
            M1OpampGroupBox.MC_BindingObject = "";
            M1OpampGroupBox.MC_Variable = null;
            M1OpampGroupBox.Name = "M1OpampGroupBox";
            M1OpampGroupBox.Size = new System.Drawing.Size(782, 213);
            M1OpampGroupBox.TabIndex = 4;
            M1OpampGroupBox.TabStop = false;
            M1OpampGroupBox.Text = "Sensing OPAMP";
            // 
            // M1OpampPinMap1ChGroupBox
            // 
            M1OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List17);
            M1OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List16);
            M1OpampPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List1);
            M1OpampPinMap1ChGroupBox.Location = new System.Drawing.Point(304, 15);
            M1OpampPinMap1ChGroupBox.MC_BindingAuto = true;
            M1OpampPinMap1ChGroupBox.MC_BindingId = -1;
            M1OpampPinMap1ChGroupBox.MC_BindingName = "";
            M1OpampPinMap1ChGroupBox.MC_BindingObject = "";
            M1OpampPinMap1ChGroupBox.MC_Variable = null;
            M1OpampPinMap1ChGroupBox.Name = "M1OpampPinMap1ChGroupBox";
            M1OpampPinMap1ChGroupBox.Size = new System.Drawing.Size(263, 140);
            M1OpampPinMap1ChGroupBox.TabIndex = 1;
            M1OpampPinMap1ChGroupBox.TabStop = false;
            M1OpampPinMap1ChGroupBox.Text = "Pin map";
            // 
            // mC_Ctrl_List17
            // 
            mC_Ctrl_List17.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List17.Binding_Changed = null;
            mC_Ctrl_List17.DebugItem = false;
            mC_Ctrl_List17.Enable_Changed = null;
            mC_Ctrl_List17.EventAllowed = true;
            mC_Ctrl_List17.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List17.Location = new System.Drawing.Point(10, 70);
            mC_Ctrl_List17.MC_BindingId = -1;
            mC_Ctrl_List17.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - single - Output";
            mC_Ctrl_List17.MC_BindingObject = "";
            mC_Ctrl_List17.MC_Variable = null;
            mC_Ctrl_List17.MultiColumn = false;
            mC_Ctrl_List17.Name = "mC_Ctrl_List17";
            mC_Ctrl_List17.Name_Width = 120;
            mC_Ctrl_List17.ShowData = false;
            mC_Ctrl_List17.Simple = false;
            mC_Ctrl_List17.Size = new System.Drawing.Size(196, 22);
            mC_Ctrl_List17.SmartEnable = false;
            mC_Ctrl_List17.SmartReadOnly = false;
            mC_Ctrl_List17.TabIndex = 2;
            mC_Ctrl_List17.TextCustom = "";
            mC_Ctrl_List17.Unit_Position = 291;
            mC_Ctrl_List17.Unit_Visible = false;
            mC_Ctrl_List17.Unit_Width = 108;
            mC_Ctrl_List17.Value = 0;
            mC_Ctrl_List17.Value_Changed = null;
            mC_Ctrl_List17.Value_Position = 120;
            mC_Ctrl_List17.Value_Width = 45;
            // 
            // mC_Ctrl_List16
            // 
            mC_Ctrl_List16.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List16.Binding_Changed = null;
            mC_Ctrl_List16.DebugItem = false;
            mC_Ctrl_List16.Enable_Changed = null;
            mC_Ctrl_List16.EventAllowed = true;
            mC_Ctrl_List16.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List16.Location = new System.Drawing.Point(10, 45);
            mC_Ctrl_List16.MC_BindingId = -1;
            mC_Ctrl_List16.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - single - Inverting";
            mC_Ctrl_List16.MC_BindingObject = "";
            mC_Ctrl_List16.MC_Variable = null;
            mC_Ctrl_List16.MultiColumn = false;
            mC_Ctrl_List16.Name = "mC_Ctrl_List16";
            mC_Ctrl_List16.Name_Width = 120;
            mC_Ctrl_List16.ShowData = false;
            mC_Ctrl_List16.Simple = false;
            mC_Ctrl_List16.Size = new System.Drawing.Size(196, 22);
            mC_Ctrl_List16.SmartEnable = false;
            mC_Ctrl_List16.SmartReadOnly = false;
            mC_Ctrl_List16.TabIndex = 1;
            mC_Ctrl_List16.TextCustom = "";
            mC_Ctrl_List16.Unit_Position = 291;
            mC_Ctrl_List16.Unit_Visible = false;
            mC_Ctrl_List16.Unit_Width = 108;
            mC_Ctrl_List16.Value = 0;
            mC_Ctrl_List16.Value_Changed = null;
            mC_Ctrl_List16.Value_Position = 120;
            mC_Ctrl_List16.Value_Width = 45;
            // 
            // mC_Ctrl_List1
            // 
            mC_Ctrl_List1.BackColor = System.Drawing.Color.Transparent;
            mC_Ctrl_List1.Binding_Changed = null;
            mC_Ctrl_List1.DebugItem = false;
            mC_Ctrl_List1.Enable_Changed = null;
            mC_Ctrl_List1.EventAllowed = true;
            mC_Ctrl_List1.ItemToBeExcludedByTag = -1;
            mC_Ctrl_List1.Location = new System.Drawing.Point(10, 20);
            mC_Ctrl_List1.MC_BindingId = -1;
            mC_Ctrl_List1.MC_BindingName = "M1 - AI - PCF - Sens - OPAMP - Pin - single - No inverting";
            mC_Ctrl_List1.MC_BindingObject = "";
            mC_Ctrl_List1.MC_Variable = null;
            mC_Ctrl_List1.MultiColumn = false;
            mC_Ctrl_List1.Name = "mC_Ctrl_List1";
            mC_Ctrl_List1.Name_Width = 120;
            mC_Ctrl_List1.ShowData = false;
            mC_Ctrl_List1.Simple = false;
            mC_Ctrl_List1.Size = new System.Drawing.Size(196, 22);
            mC_Ctrl_List1.SmartEnable = false;
            mC_Ctrl_List1.SmartReadOnly = false;
            mC_Ctrl_List1.TabIndex = 0;
            mC_Ctrl_List1.TextCustom = "";
            mC_Ctrl_List1.Unit_Position = 291;
            mC_Ctrl_List1.Unit_Visible = false;
            mC_Ctrl_List1.Unit_Width = 108;
            mC_Ctrl_List1.Value = 0;
            mC_Ctrl_List1.Value_Changed = null;
            mC_Ctrl_List1.Value_Position = 120;
            mC_Ctrl_List1.Value_Width = 45;
            // 
            // M1OpampSettingGroupBox
            // 
            M1OpampSettingGroupBox.Controls.Add(this.btnM1AmplifyingNetworkGainCalculate);
            M1OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_List6);
            M1OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Double9);
            M1OpampSettingGroupBox.Controls.Add(this.mC_Ctrl_Double1);
        }

    }
}
