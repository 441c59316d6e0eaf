using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {
        #region Designer info

        /// <summary>
        /// Sets layout and parameter bindings; all control fields must be constructed before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.grp_PFC_protection_Pin.Controls.Add(this.mC_Ctrl_List61);
            this.grp_PFC_protection_Pin.Controls.Add(this.mC_Ctrl_List62);
            this.grp_PFC_protection_Pin.Location = new System.Drawing.Point(290, 19);
            this.grp_PFC_protection_Pin.MC_BindingAuto = false;
            this.grp_PFC_protection_Pin.MC_BindingId = -1;
            this.grp_PFC_protection_Pin.MC_BindingName = "";
            this.grp_PFC_protection_Pin.MC_BindingObject = "";
            this.grp_PFC_protection_Pin.MC_Variable = null;
            this.grp_PFC_protection_Pin.Name = "grp_PFC_protection_Pin";
            this.grp_PFC_protection_Pin.Size = new System.Drawing.Size(263, 156);
            this.grp_PFC_protection_Pin.TabIndex = 1;
            this.grp_PFC_protection_Pin.TabStop = false;
            this.grp_PFC_protection_Pin.Text = "Pin map";
            // 
            // lst_PFC_Protection_Pin_Out
            // 
            this.lst_PFC_Protection_Pin_Out.BackColor = System.Drawing.Color.Transparent;
            this.lst_PFC_Protection_Pin_Out.Binding_Changed = null;
            this.lst_PFC_Protection_Pin_Out.DebugItem = false;
            this.lst_PFC_Protection_Pin_Out.Enable_Changed = null;
            this.lst_PFC_Protection_Pin_Out.EventAllowed = true;
            this.lst_PFC_Protection_Pin_Out.ItemToBeExcludedByTag = -1;
            this.lst_PFC_Protection_Pin_Out.Location = new System.Drawing.Point(11, 83);
            this.lst_PFC_Protection_Pin_Out.MC_BindingId = -1;
            this.lst_PFC_Protection_Pin_Out.MC_BindingName = "AI_PFC_Protection_Pin_Out";
            this.lst_PFC_Protection_Pin_Out.MC_BindingObject = "";
            this.lst_PFC_Protection_Pin_Out.MC_Variable = null;
            this.lst_PFC_Protection_Pin_Out.MultiColumn = false;
            this.lst_PFC_Protection_Pin_Out.Name = "lst_PFC_Protection_Pin_Out";
            this.lst_PFC_Protection_Pin_Out.Name_Width = 100;
            this.lst_PFC_Protection_Pin_Out.ShowData = false;
            this.lst_PFC_Protection_Pin_Out.Simple = false;
            this.lst_PFC_Protection_Pin_Out.Size = new System.Drawing.Size(157, 22);
            this.lst_PFC_Protection_Pin_Out.SmartEnable = false;
            this.lst_PFC_Protection_Pin_Out.SmartReadOnly = false;
            this.lst_PFC_Protection_Pin_Out.TabIndex = 3;
            this.lst_PFC_Protection_Pin_Out.TextCustom = "";
            this.lst_PFC_Protection_Pin_Out.Unit_Position = 291;
            this.lst_PFC_Protection_Pin_Out.Unit_Visible = false;
            this.lst_PFC_Protection_Pin_Out.Unit_Width = 108;
            this.lst_PFC_Protection_Pin_Out.Value = 0;
            this.lst_PFC_Protection_Pin_Out.Value_Changed = null;
            this.lst_PFC_Protection_Pin_Out.Value_Position = 105;
            this.lst_PFC_Protection_Pin_Out.Value_Width = 45;
            // 
            // mC_Ctrl_List60
            // 
            this.mC_Ctrl_List60.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List60.Binding_Changed = null;
            this.mC_Ctrl_List60.DebugItem = false;
            this.mC_Ctrl_List60.Enable_Changed = null;
            this.mC_Ctrl_List60.EventAllowed = true;
            this.mC_Ctrl_List60.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List60.Location = new System.Drawing.Point(182, 27);
            this.mC_Ctrl_List60.MC_BindingId = -1;
            this.mC_Ctrl_List60.MC_BindingName = "AI_PFC_Protection_Pin_Comp";
            this.mC_Ctrl_List60.MC_BindingObject = "";
            this.mC_Ctrl_List60.MC_Variable = null;
            this.mC_Ctrl_List60.MultiColumn = false;
            this.mC_Ctrl_List60.Name = "mC_Ctrl_List60";
            this.mC_Ctrl_List60.Name_Width = 0;
            this.mC_Ctrl_List60.ShowData = false;
            this.mC_Ctrl_List60.Simple = true;
            this.mC_Ctrl_List60.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_List60.SmartEnable = false;
            this.mC_Ctrl_List60.SmartReadOnly = false;
            this.mC_Ctrl_List60.TabIndex = 1;
            this.mC_Ctrl_List60.TextCustom = "";
            this.mC_Ctrl_List60.Unit_Position = 291;
            this.mC_Ctrl_List60.Unit_Visible = false;
            this.mC_Ctrl_List60.Unit_Width = 108;
            this.mC_Ctrl_List60.Value = 0;
            this.mC_Ctrl_List60.Value_Changed = null;
            this.mC_Ctrl_List60.Value_Position = 0;
            this.mC_Ctrl_List60.Value_Width = 70;
            // 
            // mC_Ctrl_List61
            // 
            this.mC_Ctrl_List61.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List61.Binding_Changed = null;
            this.mC_Ctrl_List61.DebugItem = false;
            this.mC_Ctrl_List61.Enable_Changed = null;
            this.mC_Ctrl_List61.EventAllowed = true;
            this.mC_Ctrl_List61.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List61.Location = new System.Drawing.Point(11, 55);
            this.mC_Ctrl_List61.MC_BindingId = -1;
            this.mC_Ctrl_List61.MC_BindingName = "AI_PFC_Protection_Pin_Inv";
            this.mC_Ctrl_List61.MC_BindingObject = "";
            this.mC_Ctrl_List61.MC_Variable = null;
            this.mC_Ctrl_List61.MultiColumn = false;
            this.mC_Ctrl_List61.Name = "mC_Ctrl_List61";
            this.mC_Ctrl_List61.Name_Width = 100;
            this.mC_Ctrl_List61.ShowData = false;
            this.mC_Ctrl_List61.Simple = false;
            this.mC_Ctrl_List61.Size = new System.Drawing.Size(157, 22);
            this.mC_Ctrl_List61.SmartEnable = false;
            this.mC_Ctrl_List61.SmartReadOnly = false;
            this.mC_Ctrl_List61.TabIndex = 2;
            this.mC_Ctrl_List61.TextCustom = "";
            this.mC_Ctrl_List61.Unit_Position = 291;
            this.mC_Ctrl_List61.Unit_Visible = false;
            this.mC_Ctrl_List61.Unit_Width = 108;
            this.mC_Ctrl_List61.Value = 0;
            this.mC_Ctrl_List61.Value_Changed = null;
            this.mC_Ctrl_List61.Value_Position = 105;
            this.mC_Ctrl_List61.Value_Width = 45;
            // 
            // mC_Ctrl_List62
            // 
            this.mC_Ctrl_List62.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List62.Binding_Changed = null;
            this.mC_Ctrl_List62.DebugItem = false;
            this.mC_Ctrl_List62.Enable_Changed = null;
            this.mC_Ctrl_List62.EventAllowed = true;
            this.mC_Ctrl_List62.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List62.Location = new System.Drawing.Point(11, 27);
            this.mC_Ctrl_List62.MC_BindingId = -1;
            this.mC_Ctrl_List62.MC_BindingName = "AI_PFC_Protection_Pin_NoInv";
            this.mC_Ctrl_List62.MC_BindingObject = "";
            this.mC_Ctrl_List62.MC_Variable = null;
            this.mC_Ctrl_List62.MultiColumn = false;
            this.mC_Ctrl_List62.Name = "mC_Ctrl_List62";
            this.mC_Ctrl_List62.Name_Width = 100;
            this.mC_Ctrl_List62.ShowData = false;
            this.mC_Ctrl_List62.Simple = false;
            this.mC_Ctrl_List62.Size = new System.Drawing.Size(157, 22);
            this.mC_Ctrl_List62.SmartEnable = false;
            this.mC_Ctrl_List62.SmartReadOnly = false;
            this.mC_Ctrl_List62.TabIndex = 0;
            this.mC_Ctrl_List62.TextCustom = "";
            this.mC_Ctrl_List62.Unit_Position = 291;
            this.mC_Ctrl_List62.Unit_Visible = false;
            this.mC_Ctrl_List62.Unit_Width = 108;
            this.mC_Ctrl_List62.Value = 0;
            this.mC_Ctrl_List62.Value_Changed = null;
            this.mC_Ctrl_List62.Value_Position = 105;
            this.mC_Ctrl_List62.Value_Width = 45;
            // 
            // mC_Ctrl_GroupBox8
            // 
            this.mC_Ctrl_GroupBox8.Controls.Add(this.pnl_protection);
            this.mC_Ctrl_GroupBox8.Controls.Add(this.mC_Ctrl_List63);
            this.mC_Ctrl_GroupBox8.Location = new System.Drawing.Point(7, 13);
            this.mC_Ctrl_GroupBox8.MC_BindingAuto = true;
            this.mC_Ctrl_GroupBox8.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox8.MC_BindingName = "";
            this.mC_Ctrl_GroupBox8.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox8.MC_Variable = null;
            this.mC_Ctrl_GroupBox8.Name = "mC_Ctrl_GroupBox8";
            this.mC_Ctrl_GroupBox8.Size = new System.Drawing.Size(277, 156);
            this.mC_Ctrl_GroupBox8.TabIndex = 0;
            this.mC_Ctrl_GroupBox8.TabStop = false;
            this.mC_Ctrl_GroupBox8.Text = "Setting";
            // 
            // pnl_protection
            // 
            this.pnl_protection.Controls.Add(this.cmb_PFC_Protection_inverting_input);
            this.pnl_protection.Controls.Add(this.lst_PFC_Protection_inverting_input);
            this.pnl_protection.Controls.Add(this.mC_Ctrl_Double8);
            this.pnl_protection.Controls.Add(this.chk_PFC_Protection_Output_Enable);
            this.pnl_protection.Controls.Add(this.PFC_Protection_inverting_input);
            this.pnl_protection.Location = new System.Drawing.Point(5, 40);
            this.pnl_protection.Name = "pnl_protection";
            this.pnl_protection.Size = new System.Drawing.Size(264, 109);
            this.pnl_protection.TabIndex = 2;
            // 
            // cmb_PFC_Protection_inverting_input
            // 
            this.cmb_PFC_Protection_inverting_input.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_PFC_Protection_inverting_input.FormattingEnabled = true;
            this.cmb_PFC_Protection_inverting_input.Items.AddRange(new object[] {
            "1.2",
            "0.9",
            "0.6",
            "0.3"});
            this.cmb_PFC_Protection_inverting_input.Location = new System.Drawing.Point(138, 54);
            this.cmb_PFC_Protection_inverting_input.Name = "cmb_PFC_Protection_inverting_input";
            this.cmb_PFC_Protection_inverting_input.Size = new System.Drawing.Size(60, 21);
            this.cmb_PFC_Protection_inverting_input.TabIndex = 3;
            this.cmb_PFC_Protection_inverting_input.SelectedIndexChanged += new System.EventHandler(this.cmb_PFC_Protection_inverting_input_SelectedIndexChanged);
            // 
            // lst_PFC_Protection_inverting_input
            // 
            this.lst_PFC_Protection_inverting_input.BackColor = System.Drawing.Color.Transparent;
            this.lst_PFC_Protection_inverting_input.Binding_Changed = null;
            this.lst_PFC_Protection_inverting_input.DebugItem = false;
            this.lst_PFC_Protection_inverting_input.Enable_Changed = null;
            this.lst_PFC_Protection_inverting_input.EventAllowed = true;
            this.lst_PFC_Protection_inverting_input.ItemToBeExcludedByTag = -1;
            this.lst_PFC_Protection_inverting_input.Location = new System.Drawing.Point(3, 3);
            this.lst_PFC_Protection_inverting_input.MC_BindingId = -1;
            this.lst_PFC_Protection_inverting_input.MC_BindingName = "AI_PFC_Protection_InvertingInput";
            this.lst_PFC_Protection_inverting_input.MC_BindingObject = "";
            this.lst_PFC_Protection_inverting_input.MC_Variable = null;
            this.lst_PFC_Protection_inverting_input.MultiColumn = false;
            this.lst_PFC_Protection_inverting_input.Name = "lst_PFC_Protection_inverting_input";
            this.lst_PFC_Protection_inverting_input.Name_Width = 130;
            this.lst_PFC_Protection_inverting_input.ShowData = false;
            this.lst_PFC_Protection_inverting_input.Simple = false;
            this.lst_PFC_Protection_inverting_input.Size = new System.Drawing.Size(255, 22);
            this.lst_PFC_Protection_inverting_input.SmartEnable = false;
            this.lst_PFC_Protection_inverting_input.SmartReadOnly = false;
            this.lst_PFC_Protection_inverting_input.TabIndex = 0;
            this.lst_PFC_Protection_inverting_input.TextCustom = "";
            this.lst_PFC_Protection_inverting_input.Unit_Position = 200;
            this.lst_PFC_Protection_inverting_input.Unit_Visible = false;
            this.lst_PFC_Protection_inverting_input.Unit_Width = 108;
            this.lst_PFC_Protection_inverting_input.Value = 0;
            this.lst_PFC_Protection_inverting_input.Value_Changed = null;
            this.lst_PFC_Protection_inverting_input.Value_Position = 135;
            this.lst_PFC_Protection_inverting_input.Value_Width = 80;
            // 
            // mC_Ctrl_Double8
            // 
            this.mC_Ctrl_Double8.Binding_Changed = null;
            this.mC_Ctrl_Double8.DebugItem = false;
            this.mC_Ctrl_Double8.Enable_Changed = null;
            this.mC_Ctrl_Double8.EventAllowed = true;
            this.mC_Ctrl_Double8.Location = new System.Drawing.Point(3, 28);
            this.mC_Ctrl_Double8.MC_BindingId = -1;
            this.mC_Ctrl_Double8.MC_BindingName = "AI_PFC_Protection_CurrentThreshold";
            this.mC_Ctrl_Double8.MC_BindingObject = "";
            this.mC_Ctrl_Double8.MC_Variable = null;
            this.mC_Ctrl_Double8.Name = "mC_Ctrl_Double8";
            this.mC_Ctrl_Double8.Name_Width = 130;
            this.mC_Ctrl_Double8.ShowData = false;
            this.mC_Ctrl_Double8.Simple = false;
            this.mC_Ctrl_Double8.Size = new System.Drawing.Size(255, 22);
            this.mC_Ctrl_Double8.SmartEnable = false;
            this.mC_Ctrl_Double8.SmartReadOnly = false;
            this.mC_Ctrl_Double8.TabIndex = 1;
            this.mC_Ctrl_Double8.TextCustom = "";
            this.mC_Ctrl_Double8.Unit_Position = 200;
            this.mC_Ctrl_Double8.Unit_Visible = false;
            this.mC_Ctrl_Double8.Unit_Width = 80;
            this.mC_Ctrl_Double8.Value = 0;
            this.mC_Ctrl_Double8.Value_Changed = null;
            this.mC_Ctrl_Double8.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double8.Value_Position = 135;
            this.mC_Ctrl_Double8.Value_Width = 60;
            // 
            // chk_PFC_Protection_Output_Enable
            // 
            this.chk_PFC_Protection_Output_Enable.Binding_Changed = null;
            this.chk_PFC_Protection_Output_Enable.DebugItem = false;
            this.chk_PFC_Protection_Output_Enable.Enable_Changed = null;
            this.chk_PFC_Protection_Output_Enable.EventAllowed = true;
            this.chk_PFC_Protection_Output_Enable.Location = new System.Drawing.Point(3, 78);
            this.chk_PFC_Protection_Output_Enable.MC_BindingId = -1;
            this.chk_PFC_Protection_Output_Enable.MC_BindingName = "AI_PFC_Protection_Output_Enable";
            this.chk_PFC_Protection_Output_Enable.MC_BindingObject = "";
            this.chk_PFC_Protection_Output_Enable.MC_Bool_AutoSize = false;
            this.chk_PFC_Protection_Output_Enable.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_PFC_Protection_Output_Enable.MC_Bool_Right = false;
            this.chk_PFC_Protection_Output_Enable.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_PFC_Protection_Output_Enable.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_PFC_Protection_Output_Enable.MC_Variable = null;
            this.chk_PFC_Protection_Output_Enable.Name = "chk_PFC_Protection_Output_Enable";
            this.chk_PFC_Protection_Output_Enable.ShowData = false;
            this.chk_PFC_Protection_Output_Enable.Simple = false;
            this.chk_PFC_Protection_Output_Enable.Size = new System.Drawing.Size(216, 22);
            this.chk_PFC_Protection_Output_Enable.SmartEnable = false;
            this.chk_PFC_Protection_Output_Enable.SmartReadOnly = false;
            this.chk_PFC_Protection_Output_Enable.TabIndex = 4;
            this.chk_PFC_Protection_Output_Enable.TextCustom = "";
            this.chk_PFC_Protection_Output_Enable.Value = false;
            this.chk_PFC_Protection_Output_Enable.Value_Changed = null;
            // 
            // PFC_Protection_inverting_input
            // 
            this.PFC_Protection_inverting_input.Binding_Changed = null;
            this.PFC_Protection_inverting_input.DebugItem = false;
            this.PFC_Protection_inverting_input.Enable_Changed = null;
            this.PFC_Protection_inverting_input.EventAllowed = true;
            this.PFC_Protection_inverting_input.Location = new System.Drawing.Point(3, 53);
            this.PFC_Protection_inverting_input.MC_BindingId = -1;
            this.PFC_Protection_inverting_input.MC_BindingName = "AI_PFC_Protection_Comparator_Input_Threshold";
            this.PFC_Protection_inverting_input.MC_BindingObject = "";
            this.PFC_Protection_inverting_input.MC_Variable = null;
            this.PFC_Protection_inverting_input.Name = "PFC_Protection_inverting_input";
            this.PFC_Protection_inverting_input.Name_Width = 130;
            this.PFC_Protection_inverting_input.ShowData = false;
            this.PFC_Protection_inverting_input.Simple = false;
            this.PFC_Protection_inverting_input.Size = new System.Drawing.Size(255, 22);
            this.PFC_Protection_inverting_input.SmartEnable = false;
            this.PFC_Protection_inverting_input.SmartReadOnly = false;
            this.PFC_Protection_inverting_input.TabIndex = 2;
            this.PFC_Protection_inverting_input.TextCustom = "Voltage Threshold";
            this.PFC_Protection_inverting_input.Unit_Position = 200;
            this.PFC_Protection_inverting_input.Unit_Visible = false;
            this.PFC_Protection_inverting_input.Unit_Width = 80;
            this.PFC_Protection_inverting_input.Value = 0;
            this.PFC_Protection_inverting_input.Value_Changed = null;
            this.PFC_Protection_inverting_input.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            this.PFC_Protection_inverting_input.Value_Position = 135;
            this.PFC_Protection_inverting_input.Value_Width = 60;
            // 
            // mC_Ctrl_List63
            // 
            this.mC_Ctrl_List63.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List63.Binding_Changed = null;
            this.mC_Ctrl_List63.DebugItem = false;
            this.mC_Ctrl_List63.Enable_Changed = null;
            this.mC_Ctrl_List63.EventAllowed = true;
            this.mC_Ctrl_List63.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List63.Location = new System.Drawing.Point(10, 12);
            this.mC_Ctrl_List63.MC_BindingId = -1;
            this.mC_Ctrl_List63.MC_BindingName = "AI_PFC_Protection_DigitalFilter";
            this.mC_Ctrl_List63.MC_BindingObject = "";
            this.mC_Ctrl_List63.MC_Variable = null;
            this.mC_Ctrl_List63.MultiColumn = false;
            this.mC_Ctrl_List63.Name = "mC_Ctrl_List63";
            this.mC_Ctrl_List63.Name_Width = 130;
            this.mC_Ctrl_List63.ShowData = false;
            this.mC_Ctrl_List63.Simple = false;
            this.mC_Ctrl_List63.Size = new System.Drawing.Size(264, 22);
            this.mC_Ctrl_List63.SmartEnable = false;
            this.mC_Ctrl_List63.SmartReadOnly = false;
            this.mC_Ctrl_List63.TabIndex = 1;
            this.mC_Ctrl_List63.TextCustom = "";
            this.mC_Ctrl_List63.Unit_Position = 200;
            this.mC_Ctrl_List63.Unit_Visible = false;
            this.mC_Ctrl_List63.Unit_Width = 108;
            this.mC_Ctrl_List63.Value = 0;
            this.mC_Ctrl_List63.Value_Changed = null;
            this.mC_Ctrl_List63.Value_Position = 135;
            this.mC_Ctrl_List63.Value_Width = 60;
            // 
            // grp_PFC_currentSensing
            // 
            this.grp_PFC_currentSensing.Controls.Add(this.mC_Ctrl_GroupBox3);
            this.grp_PFC_currentSensing.Controls.Add(this.mC_Ctrl_GroupBox4);
            this.grp_PFC_currentSensing.Location = new System.Drawing.Point(6, 106);
            this.grp_PFC_currentSensing.Name = "grp_PFC_currentSensing";
            this.grp_PFC_currentSensing.Size = new System.Drawing.Size(692, 106);
            this.grp_PFC_currentSensing.TabIndex = 2;
            this.grp_PFC_currentSensing.TabStop = false;
            this.grp_PFC_currentSensing.Text = "Current sensing";
            // 
            // mC_Ctrl_GroupBox3
            // 
            this.mC_Ctrl_GroupBox3.Controls.Add(this.mC_Ctrl_List53);
            this.mC_Ctrl_GroupBox3.Location = new System.Drawing.Point(292, 15);
            this.mC_Ctrl_GroupBox3.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox3.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox3.MC_BindingName = "";
            this.mC_Ctrl_GroupBox3.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox3.MC_Variable = null;
            this.mC_Ctrl_GroupBox3.Name = "mC_Ctrl_GroupBox3";
            this.mC_Ctrl_GroupBox3.Size = new System.Drawing.Size(370, 80);
            this.mC_Ctrl_GroupBox3.TabIndex = 1;
            this.mC_Ctrl_GroupBox3.TabStop = false;
            this.mC_Ctrl_GroupBox3.Text = "Pin map";
            // 
            // mC_Ctrl_List53
            // 
            this.mC_Ctrl_List53.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List53.Binding_Changed = null;
            this.mC_Ctrl_List53.DebugItem = false;
            this.mC_Ctrl_List53.Enable_Changed = null;
            this.mC_Ctrl_List53.EventAllowed = true;
            this.mC_Ctrl_List53.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List53.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List53.MC_BindingId = -1;
            this.mC_Ctrl_List53.MC_BindingName = "AI_PFC_CS_Pin_ADC_Channel";
            this.mC_Ctrl_List53.MC_BindingObject = "";
            this.mC_Ctrl_List53.MC_Variable = null;
            this.mC_Ctrl_List53.MultiColumn = true;
            this.mC_Ctrl_List53.Name = "mC_Ctrl_List53";
            this.mC_Ctrl_List53.Name_Width = 100;
            this.mC_Ctrl_List53.ShowData = false;
            this.mC_Ctrl_List53.Simple = false;
            this.mC_Ctrl_List53.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List53.SmartEnable = false;
            this.mC_Ctrl_List53.SmartReadOnly = false;
            this.mC_Ctrl_List53.TabIndex = 0;
            this.mC_Ctrl_List53.TextCustom = "";
            this.mC_Ctrl_List53.Unit_Position = 291;
            this.mC_Ctrl_List53.Unit_Visible = false;
            this.mC_Ctrl_List53.Unit_Width = 108;
            this.mC_Ctrl_List53.Value = 0;
            this.mC_Ctrl_List53.Value_Changed = null;
            this.mC_Ctrl_List53.Value_Position = 105;
            this.mC_Ctrl_List53.Value_Width = 130;
            // 
            // mC_Ctrl_GroupBox4
            // 
            this.mC_Ctrl_GroupBox4.Controls.Add(this.mC_Ctrl_List54);
            this.mC_Ctrl_GroupBox4.Controls.Add(this.mC_Ctrl_List55);
            this.mC_Ctrl_GroupBox4.Location = new System.Drawing.Point(7, 15);
            this.mC_Ctrl_GroupBox4.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox4.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox4.MC_BindingName = "";
            this.mC_Ctrl_GroupBox4.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox4.MC_Variable = null;
            this.mC_Ctrl_GroupBox4.Name = "mC_Ctrl_GroupBox4";
            this.mC_Ctrl_GroupBox4.Size = new System.Drawing.Size(277, 79);
            this.mC_Ctrl_GroupBox4.TabIndex = 0;
            this.mC_Ctrl_GroupBox4.TabStop = false;
            this.mC_Ctrl_GroupBox4.Text = "Setting";
            // 
            // mC_Ctrl_List54
            // 
            this.mC_Ctrl_List54.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List54.Binding_Changed = null;
            this.mC_Ctrl_List54.DebugItem = false;
            this.mC_Ctrl_List54.Enable_Changed = null;
            this.mC_Ctrl_List54.EventAllowed = true;
            this.mC_Ctrl_List54.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List54.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List54.MC_BindingId = -1;
            this.mC_Ctrl_List54.MC_BindingName = "AI_PFC_CS_Sampling_Time";
            this.mC_Ctrl_List54.MC_BindingObject = "";
            this.mC_Ctrl_List54.MC_Variable = null;
            this.mC_Ctrl_List54.MultiColumn = false;
            this.mC_Ctrl_List54.Name = "mC_Ctrl_List54";
            this.mC_Ctrl_List54.Name_Width = 100;
            this.mC_Ctrl_List54.ShowData = false;
            this.mC_Ctrl_List54.Simple = false;
            this.mC_Ctrl_List54.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List54.SmartEnable = false;
            this.mC_Ctrl_List54.SmartReadOnly = false;
            this.mC_Ctrl_List54.TabIndex = 0;
            this.mC_Ctrl_List54.TextCustom = "";
            this.mC_Ctrl_List54.Unit_Position = 205;
            this.mC_Ctrl_List54.Unit_Visible = false;
            this.mC_Ctrl_List54.Unit_Width = 108;
            this.mC_Ctrl_List54.Value = 0;
            this.mC_Ctrl_List54.Value_Changed = null;
            this.mC_Ctrl_List54.Value_Position = 105;
            this.mC_Ctrl_List54.Value_Width = 100;
            // 
            // mC_Ctrl_List55
            // 
            this.mC_Ctrl_List55.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List55.Binding_Changed = null;
            this.mC_Ctrl_List55.DebugItem = false;
            this.mC_Ctrl_List55.Enable_Changed = null;
            this.mC_Ctrl_List55.EventAllowed = true;
            this.mC_Ctrl_List55.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List55.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List55.MC_BindingId = -1;
            this.mC_Ctrl_List55.MC_BindingName = "AI_PFC_CS_ADC";
            this.mC_Ctrl_List55.MC_BindingObject = "";
            this.mC_Ctrl_List55.MC_Variable = null;
            this.mC_Ctrl_List55.MultiColumn = false;
            this.mC_Ctrl_List55.Name = "mC_Ctrl_List55";
            this.mC_Ctrl_List55.Name_Width = 100;
            this.mC_Ctrl_List55.ShowData = false;
            this.mC_Ctrl_List55.Simple = false;
            this.mC_Ctrl_List55.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List55.SmartEnable = false;
            this.mC_Ctrl_List55.SmartReadOnly = false;
            this.mC_Ctrl_List55.TabIndex = 1;
            this.mC_Ctrl_List55.TextCustom = "";
            this.mC_Ctrl_List55.Unit_Position = 291;
            this.mC_Ctrl_List55.Unit_Visible = false;
            this.mC_Ctrl_List55.Unit_Width = 108;
            this.mC_Ctrl_List55.Value = 0;
            this.mC_Ctrl_List55.Value_Changed = null;
            this.mC_Ctrl_List55.Value_Position = 105;
            this.mC_Ctrl_List55.Value_Width = 100;
            // 
            // grp_PFC_voltageSensing
            // 
            this.grp_PFC_voltageSensing.Controls.Add(this.mC_Ctrl_GroupBox13);
            this.grp_PFC_voltageSensing.Controls.Add(this.mC_Ctrl_GroupBox14);
            this.grp_PFC_voltageSensing.Location = new System.Drawing.Point(6, 565);
            this.grp_PFC_voltageSensing.Name = "grp_PFC_voltageSensing";
            this.grp_PFC_voltageSensing.Size = new System.Drawing.Size(692, 100);
            this.grp_PFC_voltageSensing.TabIndex = 5;
            this.grp_PFC_voltageSensing.TabStop = false;
            this.grp_PFC_voltageSensing.Text = "AC voltage sensing";
            // 
            // mC_Ctrl_GroupBox13
            // 
            this.mC_Ctrl_GroupBox13.Controls.Add(this.mC_Ctrl_List75);
            this.mC_Ctrl_GroupBox13.Location = new System.Drawing.Point(292, 15);
            this.mC_Ctrl_GroupBox13.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox13.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox13.MC_BindingName = "";
            this.mC_Ctrl_GroupBox13.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox13.MC_Variable = null;
            this.mC_Ctrl_GroupBox13.Name = "mC_Ctrl_GroupBox13";
            this.mC_Ctrl_GroupBox13.Size = new System.Drawing.Size(370, 80);
            this.mC_Ctrl_GroupBox13.TabIndex = 1;
            this.mC_Ctrl_GroupBox13.TabStop = false;
            this.mC_Ctrl_GroupBox13.Text = "Pin map";
            // 
            // mC_Ctrl_List75
            // 
            this.mC_Ctrl_List75.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List75.Binding_Changed = null;
            this.mC_Ctrl_List75.DebugItem = false;
            this.mC_Ctrl_List75.Enable_Changed = null;
            this.mC_Ctrl_List75.EventAllowed = true;
            this.mC_Ctrl_List75.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List75.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List75.MC_BindingId = -1;
            this.mC_Ctrl_List75.MC_BindingName = "AI_PFC_ACVoltage_Pin_ADC_Channel";
            this.mC_Ctrl_List75.MC_BindingObject = "";
            this.mC_Ctrl_List75.MC_Variable = null;
            this.mC_Ctrl_List75.MultiColumn = true;
            this.mC_Ctrl_List75.Name = "mC_Ctrl_List75";
            this.mC_Ctrl_List75.Name_Width = 100;
            this.mC_Ctrl_List75.ShowData = false;
            this.mC_Ctrl_List75.Simple = false;
            this.mC_Ctrl_List75.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List75.SmartEnable = false;
            this.mC_Ctrl_List75.SmartReadOnly = false;
            this.mC_Ctrl_List75.TabIndex = 0;
            this.mC_Ctrl_List75.TextCustom = "";
            this.mC_Ctrl_List75.Unit_Position = 291;
            this.mC_Ctrl_List75.Unit_Visible = false;
            this.mC_Ctrl_List75.Unit_Width = 108;
            this.mC_Ctrl_List75.Value = 0;
            this.mC_Ctrl_List75.Value_Changed = null;
            this.mC_Ctrl_List75.Value_Position = 105;
            this.mC_Ctrl_List75.Value_Width = 130;
            // 
            // mC_Ctrl_GroupBox14
            // 
            this.mC_Ctrl_GroupBox14.Controls.Add(this.mC_Ctrl_List76);
            this.mC_Ctrl_GroupBox14.Controls.Add(this.mC_Ctrl_List77);
            this.mC_Ctrl_GroupBox14.Location = new System.Drawing.Point(7, 15);
            this.mC_Ctrl_GroupBox14.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox14.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox14.MC_BindingName = "";
            this.mC_Ctrl_GroupBox14.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox14.MC_Variable = null;
            this.mC_Ctrl_GroupBox14.Name = "mC_Ctrl_GroupBox14";
            this.mC_Ctrl_GroupBox14.Size = new System.Drawing.Size(277, 79);
            this.mC_Ctrl_GroupBox14.TabIndex = 0;
            this.mC_Ctrl_GroupBox14.TabStop = false;
            this.mC_Ctrl_GroupBox14.Text = "Setting";
            // 
            // mC_Ctrl_List76
            // 
            this.mC_Ctrl_List76.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List76.Binding_Changed = null;
            this.mC_Ctrl_List76.DebugItem = false;
            this.mC_Ctrl_List76.Enable_Changed = null;
            this.mC_Ctrl_List76.EventAllowed = true;
            this.mC_Ctrl_List76.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List76.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List76.MC_BindingId = -1;
            this.mC_Ctrl_List76.MC_BindingName = "AI_PFC_ACVoltage_Sampling_Time";
            this.mC_Ctrl_List76.MC_BindingObject = "";
            this.mC_Ctrl_List76.MC_Variable = null;
            this.mC_Ctrl_List76.MultiColumn = false;
            this.mC_Ctrl_List76.Name = "mC_Ctrl_List76";
            this.mC_Ctrl_List76.Name_Width = 100;
            this.mC_Ctrl_List76.ShowData = false;
            this.mC_Ctrl_List76.Simple = false;
            this.mC_Ctrl_List76.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List76.SmartEnable = false;
            this.mC_Ctrl_List76.SmartReadOnly = false;
            this.mC_Ctrl_List76.TabIndex = 0;
            this.mC_Ctrl_List76.TextCustom = "";
            this.mC_Ctrl_List76.Unit_Position = 205;
            this.mC_Ctrl_List76.Unit_Visible = false;
            this.mC_Ctrl_List76.Unit_Width = 108;
            this.mC_Ctrl_List76.Value = 0;
            this.mC_Ctrl_List76.Value_Changed = null;
            this.mC_Ctrl_List76.Value_Position = 105;
            this.mC_Ctrl_List76.Value_Width = 100;
            // 
            // mC_Ctrl_List77
            // 
            this.mC_Ctrl_List77.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List77.Binding_Changed = null;
            this.mC_Ctrl_List77.DebugItem = false;
            this.mC_Ctrl_List77.Enable_Changed = null;
            this.mC_Ctrl_List77.EventAllowed = true;
            this.mC_Ctrl_List77.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List77.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List77.MC_BindingId = -1;
            this.mC_Ctrl_List77.MC_BindingName = "AI_PFC_ACVoltage_ADC";
            this.mC_Ctrl_List77.MC_BindingObject = "";
            this.mC_Ctrl_List77.MC_Variable = null;
            this.mC_Ctrl_List77.MultiColumn = false;
            this.mC_Ctrl_List77.Name = "mC_Ctrl_List77";
            this.mC_Ctrl_List77.Name_Width = 100;
            this.mC_Ctrl_List77.ShowData = false;
            this.mC_Ctrl_List77.Simple = false;
            this.mC_Ctrl_List77.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List77.SmartEnable = false;
            this.mC_Ctrl_List77.SmartReadOnly = false;
            this.mC_Ctrl_List77.TabIndex = 1;
            this.mC_Ctrl_List77.TextCustom = "";
            this.mC_Ctrl_List77.Unit_Position = 291;
            this.mC_Ctrl_List77.Unit_Visible = false;
            this.mC_Ctrl_List77.Unit_Width = 108;
            this.mC_Ctrl_List77.Value = 0;
            this.mC_Ctrl_List77.Value_Changed = null;
            this.mC_Ctrl_List77.Value_Position = 105;
            this.mC_Ctrl_List77.Value_Width = 100;
            // 
            // grp_PFC_sensing_OPAMP
            // 
            this.grp_PFC_sensing_OPAMP.Controls.Add(this.mC_Ctrl_GroupBox5);
            this.grp_PFC_sensing_OPAMP.Controls.Add(this.mC_Ctrl_GroupBox1);
            this.grp_PFC_sensing_OPAMP.Location = new System.Drawing.Point(6, 212);
            this.grp_PFC_sensing_OPAMP.Name = "grp_PFC_sensing_OPAMP";
            this.grp_PFC_sensing_OPAMP.Size = new System.Drawing.Size(692, 159);
            this.grp_PFC_sensing_OPAMP.TabIndex = 3;
            this.grp_PFC_sensing_OPAMP.TabStop = false;
            this.grp_PFC_sensing_OPAMP.Text = "Sensing OPAMP";
            // 
            // mC_Ctrl_GroupBox5
            // 
            this.mC_Ctrl_GroupBox5.Controls.Add(this.mC_Ctrl_List56);
            this.mC_Ctrl_GroupBox5.Controls.Add(this.lst_PFC_OPAMP_Pin_Inv);
            this.mC_Ctrl_GroupBox5.Controls.Add(this.mC_Ctrl_List58);
            this.mC_Ctrl_GroupBox5.Location = new System.Drawing.Point(300, 19);
            this.mC_Ctrl_GroupBox5.MC_BindingAuto = true;
            this.mC_Ctrl_GroupBox5.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox5.MC_BindingName = "";
            this.mC_Ctrl_GroupBox5.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox5.MC_Variable = null;
            this.mC_Ctrl_GroupBox5.Name = "mC_Ctrl_GroupBox5";
            this.mC_Ctrl_GroupBox5.Size = new System.Drawing.Size(370, 129);
            this.mC_Ctrl_GroupBox5.TabIndex = 1;
            this.mC_Ctrl_GroupBox5.TabStop = false;
            this.mC_Ctrl_GroupBox5.Text = "Pin map";
            // 
            // mC_Ctrl_List56
            // 
            this.mC_Ctrl_List56.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List56.Binding_Changed = null;
            this.mC_Ctrl_List56.DebugItem = false;
            this.mC_Ctrl_List56.Enable_Changed = null;
            this.mC_Ctrl_List56.EventAllowed = true;
            this.mC_Ctrl_List56.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List56.Location = new System.Drawing.Point(10, 68);
            this.mC_Ctrl_List56.MC_BindingId = -1;
            this.mC_Ctrl_List56.MC_BindingName = "AI_PFC_Sens_OPAMP_Pin_Out";
            this.mC_Ctrl_List56.MC_BindingObject = "";
            this.mC_Ctrl_List56.MC_Variable = null;
            this.mC_Ctrl_List56.MultiColumn = false;
            this.mC_Ctrl_List56.Name = "mC_Ctrl_List56";
            this.mC_Ctrl_List56.Name_Width = 120;
            this.mC_Ctrl_List56.ShowData = false;
            this.mC_Ctrl_List56.Simple = false;
            this.mC_Ctrl_List56.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List56.SmartEnable = false;
            this.mC_Ctrl_List56.SmartReadOnly = false;
            this.mC_Ctrl_List56.TabIndex = 2;
            this.mC_Ctrl_List56.TextCustom = "";
            this.mC_Ctrl_List56.Unit_Position = 291;
            this.mC_Ctrl_List56.Unit_Visible = false;
            this.mC_Ctrl_List56.Unit_Width = 108;
            this.mC_Ctrl_List56.Value = 0;
            this.mC_Ctrl_List56.Value_Changed = null;
            this.mC_Ctrl_List56.Value_Position = 120;
            this.mC_Ctrl_List56.Value_Width = 45;
            // 
            // lst_PFC_OPAMP_Pin_Inv
            // 
            this.lst_PFC_OPAMP_Pin_Inv.BackColor = System.Drawing.Color.Transparent;
            this.lst_PFC_OPAMP_Pin_Inv.Binding_Changed = null;
            this.lst_PFC_OPAMP_Pin_Inv.DebugItem = false;
            this.lst_PFC_OPAMP_Pin_Inv.Enable_Changed = null;
            this.lst_PFC_OPAMP_Pin_Inv.EventAllowed = true;
            this.lst_PFC_OPAMP_Pin_Inv.ItemToBeExcludedByTag = -1;
            this.lst_PFC_OPAMP_Pin_Inv.Location = new System.Drawing.Point(10, 40);
            this.lst_PFC_OPAMP_Pin_Inv.MC_BindingId = -1;
            this.lst_PFC_OPAMP_Pin_Inv.MC_BindingName = "AI_PFC_Sens_OPAMP_Pin_Inv";
            this.lst_PFC_OPAMP_Pin_Inv.MC_BindingObject = "";
            this.lst_PFC_OPAMP_Pin_Inv.MC_Variable = null;
            this.lst_PFC_OPAMP_Pin_Inv.MultiColumn = false;
            this.lst_PFC_OPAMP_Pin_Inv.Name = "lst_PFC_OPAMP_Pin_Inv";
            this.lst_PFC_OPAMP_Pin_Inv.Name_Width = 120;
            this.lst_PFC_OPAMP_Pin_Inv.ShowData = false;
            this.lst_PFC_OPAMP_Pin_Inv.Simple = false;
            this.lst_PFC_OPAMP_Pin_Inv.Size = new System.Drawing.Size(196, 22);
            this.lst_PFC_OPAMP_Pin_Inv.SmartEnable = false;
            this.lst_PFC_OPAMP_Pin_Inv.SmartReadOnly = false;
            this.lst_PFC_OPAMP_Pin_Inv.TabIndex = 1;
            this.lst_PFC_OPAMP_Pin_Inv.TextCustom = "";
            this.lst_PFC_OPAMP_Pin_Inv.Unit_Position = 291;
            this.lst_PFC_OPAMP_Pin_Inv.Unit_Visible = false;
            this.lst_PFC_OPAMP_Pin_Inv.Unit_Width = 108;
            this.lst_PFC_OPAMP_Pin_Inv.Value = 0;
            this.lst_PFC_OPAMP_Pin_Inv.Value_Changed = null;
            this.lst_PFC_OPAMP_Pin_Inv.Value_Position = 120;
            this.lst_PFC_OPAMP_Pin_Inv.Value_Width = 45;
            // 
            // mC_Ctrl_List58
            // 
            this.mC_Ctrl_List58.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List58.Binding_Changed = null;
            this.mC_Ctrl_List58.DebugItem = false;
            this.mC_Ctrl_List58.Enable_Changed = null;
            this.mC_Ctrl_List58.EventAllowed = true;
            this.mC_Ctrl_List58.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List58.Location = new System.Drawing.Point(10, 12);
            this.mC_Ctrl_List58.MC_BindingId = -1;
            this.mC_Ctrl_List58.MC_BindingName = "AI_PFC_Sens_OPAMP_Pin_NoInv";
            this.mC_Ctrl_List58.MC_BindingObject = "";
            this.mC_Ctrl_List58.MC_Variable = null;
            this.mC_Ctrl_List58.MultiColumn = false;
            this.mC_Ctrl_List58.Name = "mC_Ctrl_List58";
            this.mC_Ctrl_List58.Name_Width = 120;
            this.mC_Ctrl_List58.ShowData = false;
            this.mC_Ctrl_List58.Simple = false;
            this.mC_Ctrl_List58.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List58.SmartEnable = false;
            this.mC_Ctrl_List58.SmartReadOnly = false;
            this.mC_Ctrl_List58.TabIndex = 0;
            this.mC_Ctrl_List58.TextCustom = "";
            this.mC_Ctrl_List58.Unit_Position = 291;
            this.mC_Ctrl_List58.Unit_Visible = false;
            this.mC_Ctrl_List58.Unit_Width = 108;
            this.mC_Ctrl_List58.Value = 0;
            this.mC_Ctrl_List58.Value_Changed = null;
            this.mC_Ctrl_List58.Value_Position = 120;
            this.mC_Ctrl_List58.Value_Width = 45;
            // 
            // mC_Ctrl_GroupBox1
            // 
            this.mC_Ctrl_GroupBox1.Controls.Add(this.mC_Ctrl_Double9);
            this.mC_Ctrl_GroupBox1.Controls.Add(this.mC_Ctrl_List27);
            this.mC_Ctrl_GroupBox1.Controls.Add(this.lst_PFC_InternalGain);
            this.mC_Ctrl_GroupBox1.Controls.Add(this.lst_PFC_OPAMP_GainType);
            this.mC_Ctrl_GroupBox1.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_GroupBox1.MC_BindingAuto = true;
            this.mC_Ctrl_GroupBox1.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox1.MC_BindingName = "";
            this.mC_Ctrl_GroupBox1.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox1.MC_Variable = null;
            this.mC_Ctrl_GroupBox1.Name = "mC_Ctrl_GroupBox1";
            this.mC_Ctrl_GroupBox1.Size = new System.Drawing.Size(277, 129);
            this.mC_Ctrl_GroupBox1.TabIndex = 0;
            this.mC_Ctrl_GroupBox1.TabStop = false;
            this.mC_Ctrl_GroupBox1.Text = "Setting";
            // 
            // mC_Ctrl_Double9
            // 
            this.mC_Ctrl_Double9.Binding_Changed = null;
            this.mC_Ctrl_Double9.DebugItem = false;
            this.mC_Ctrl_Double9.Enable_Changed = null;
            this.mC_Ctrl_Double9.EventAllowed = true;
            this.mC_Ctrl_Double9.Location = new System.Drawing.Point(6, 97);
            this.mC_Ctrl_Double9.MC_BindingId = -1;
            this.mC_Ctrl_Double9.MC_BindingName = "AI_PFC_Sens_OPAMP_Overall_NetworkGain";
            this.mC_Ctrl_Double9.MC_BindingObject = "";
            this.mC_Ctrl_Double9.MC_Variable = null;
            this.mC_Ctrl_Double9.Name = "mC_Ctrl_Double9";
            this.mC_Ctrl_Double9.Name_Width = 130;
            this.mC_Ctrl_Double9.ShowData = false;
            this.mC_Ctrl_Double9.Simple = false;
            this.mC_Ctrl_Double9.Size = new System.Drawing.Size(255, 22);
            this.mC_Ctrl_Double9.SmartEnable = false;
            this.mC_Ctrl_Double9.SmartReadOnly = false;
            this.mC_Ctrl_Double9.TabIndex = 3;
            this.mC_Ctrl_Double9.TextCustom = "";
            this.mC_Ctrl_Double9.Unit_Position = 200;
            this.mC_Ctrl_Double9.Unit_Visible = false;
            this.mC_Ctrl_Double9.Unit_Width = 80;
            this.mC_Ctrl_Double9.Value = 0;
            this.mC_Ctrl_Double9.Value_Changed = null;
            this.mC_Ctrl_Double9.Value_Mode = MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double9.Value_Position = 135;
            this.mC_Ctrl_Double9.Value_Width = 60;
            // 
            // mC_Ctrl_List27
            // 
            this.mC_Ctrl_List27.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List27.Binding_Changed = null;
            this.mC_Ctrl_List27.DebugItem = false;
            this.mC_Ctrl_List27.Enable_Changed = null;
            this.mC_Ctrl_List27.EventAllowed = true;
            this.mC_Ctrl_List27.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List27.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_List27.MC_BindingId = -1;
            this.mC_Ctrl_List27.MC_BindingName = "AI_PFC_Sens_OPAMP_Selection";
            this.mC_Ctrl_List27.MC_BindingObject = "";
            this.mC_Ctrl_List27.MC_Variable = null;
            this.mC_Ctrl_List27.MultiColumn = false;
            this.mC_Ctrl_List27.Name = "mC_Ctrl_List27";
            this.mC_Ctrl_List27.Name_Width = 130;
            this.mC_Ctrl_List27.ShowData = false;
            this.mC_Ctrl_List27.Simple = false;
            this.mC_Ctrl_List27.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List27.SmartEnable = false;
            this.mC_Ctrl_List27.SmartReadOnly = false;
            this.mC_Ctrl_List27.TabIndex = 0;
            this.mC_Ctrl_List27.TextCustom = "";
            this.mC_Ctrl_List27.Unit_Position = 291;
            this.mC_Ctrl_List27.Unit_Visible = false;
            this.mC_Ctrl_List27.Unit_Width = 108;
            this.mC_Ctrl_List27.Value = 0;
            this.mC_Ctrl_List27.Value_Changed = null;
            this.mC_Ctrl_List27.Value_Position = 135;
            this.mC_Ctrl_List27.Value_Width = 120;
            // 
            // lst_PFC_InternalGain
            // 
            this.lst_PFC_InternalGain.BackColor = System.Drawing.Color.Transparent;
            this.lst_PFC_InternalGain.Binding_Changed = null;
            this.lst_PFC_InternalGain.DebugItem = false;
            this.lst_PFC_InternalGain.Enable_Changed = null;
            this.lst_PFC_InternalGain.EventAllowed = true;
            this.lst_PFC_InternalGain.ItemToBeExcludedByTag = -1;
            this.lst_PFC_InternalGain.Location = new System.Drawing.Point(6, 69);
            this.lst_PFC_InternalGain.MC_BindingId = -1;
            this.lst_PFC_InternalGain.MC_BindingName = "AI_PFC_Sens_OPAMP_Internal_gain_factor";
            this.lst_PFC_InternalGain.MC_BindingObject = "";
            this.lst_PFC_InternalGain.MC_Variable = null;
            this.lst_PFC_InternalGain.MultiColumn = false;
            this.lst_PFC_InternalGain.Name = "lst_PFC_InternalGain";
            this.lst_PFC_InternalGain.Name_Width = 130;
            this.lst_PFC_InternalGain.ShowData = false;
            this.lst_PFC_InternalGain.Simple = false;
            this.lst_PFC_InternalGain.Size = new System.Drawing.Size(261, 22);
            this.lst_PFC_InternalGain.SmartEnable = false;
            this.lst_PFC_InternalGain.SmartReadOnly = false;
            this.lst_PFC_InternalGain.TabIndex = 2;
            this.lst_PFC_InternalGain.TextCustom = "Int gain type";
            this.lst_PFC_InternalGain.Unit_Position = 200;
            this.lst_PFC_InternalGain.Unit_Visible = false;
            this.lst_PFC_InternalGain.Unit_Width = 108;
            this.lst_PFC_InternalGain.Value = 0;
            this.lst_PFC_InternalGain.Value_Changed = null;
            this.lst_PFC_InternalGain.Value_Position = 135;
            this.lst_PFC_InternalGain.Value_Width = 80;
            // 
            // lst_PFC_OPAMP_GainType
            // 
            this.lst_PFC_OPAMP_GainType.BackColor = System.Drawing.Color.Transparent;
            this.lst_PFC_OPAMP_GainType.Binding_Changed = null;
            this.lst_PFC_OPAMP_GainType.DebugItem = false;
            this.lst_PFC_OPAMP_GainType.Enable_Changed = null;
            this.lst_PFC_OPAMP_GainType.EventAllowed = true;
            this.lst_PFC_OPAMP_GainType.ItemToBeExcludedByTag = -1;
            this.lst_PFC_OPAMP_GainType.Location = new System.Drawing.Point(6, 44);
            this.lst_PFC_OPAMP_GainType.MC_BindingId = -1;
            this.lst_PFC_OPAMP_GainType.MC_BindingName = "AI_PFC_Sens_OPAMP_Gain";
            this.lst_PFC_OPAMP_GainType.MC_BindingObject = "";
            this.lst_PFC_OPAMP_GainType.MC_Variable = null;
            this.lst_PFC_OPAMP_GainType.MultiColumn = false;
            this.lst_PFC_OPAMP_GainType.Name = "lst_PFC_OPAMP_GainType";
            this.lst_PFC_OPAMP_GainType.Name_Width = 130;
            this.lst_PFC_OPAMP_GainType.ShowData = false;
            this.lst_PFC_OPAMP_GainType.Simple = false;
            this.lst_PFC_OPAMP_GainType.Size = new System.Drawing.Size(261, 22);
            this.lst_PFC_OPAMP_GainType.SmartEnable = false;
            this.lst_PFC_OPAMP_GainType.SmartReadOnly = false;
            this.lst_PFC_OPAMP_GainType.TabIndex = 1;
            this.lst_PFC_OPAMP_GainType.TextCustom = "";
            this.lst_PFC_OPAMP_GainType.Unit_Position = 200;
            this.lst_PFC_OPAMP_GainType.Unit_Visible = false;
            this.lst_PFC_OPAMP_GainType.Unit_Width = 108;
            this.lst_PFC_OPAMP_GainType.Value = 0;
            this.lst_PFC_OPAMP_GainType.Value_Changed = null;
            this.lst_PFC_OPAMP_GainType.Value_Position = 135;
            this.lst_PFC_OPAMP_GainType.Value_Width = 80;
            // 
            // pnl_F103
            // 
            this.pnl_F103.Controls.Add(this.groupBox22);
            this.pnl_F103.Controls.Add(this.groupBox19);
            this.pnl_F103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_F103.Location = new System.Drawing.Point(3, 3);
            this.pnl_F103.Name = "pnl_F103";
            this.pnl_F103.Size = new System.Drawing.Size(789, 671);
            this.pnl_F103.TabIndex = 6;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.groupBox23);
            this.groupBox22.Controls.Add(this.groupBox24);
            this.groupBox22.Location = new System.Drawing.Point(0, 124);
            this.groupBox22.MC_BindingAuto = true;
            this.groupBox22.MC_BindingId = -1;
            this.groupBox22.MC_BindingName = "";
            this.groupBox22.MC_BindingObject = "";
            this.groupBox22.MC_Variable = null;
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(695, 108);
            this.groupBox22.TabIndex = 1;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "AC voltage sensing";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.mC_Ctrl_List42);
            this.groupBox23.Location = new System.Drawing.Point(300, 15);
            this.groupBox23.MC_BindingAuto = false;
            this.groupBox23.MC_BindingId = -1;
            this.groupBox23.MC_BindingName = "";
            this.groupBox23.MC_BindingObject = "";
            this.groupBox23.MC_Variable = null;
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(370, 80);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Pin map";
            // 
            // mC_Ctrl_List42
            // 
            this.mC_Ctrl_List42.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List42.Binding_Changed = null;
            this.mC_Ctrl_List42.DebugItem = false;
            this.mC_Ctrl_List42.Enable_Changed = null;
            this.mC_Ctrl_List42.EventAllowed = true;
            this.mC_Ctrl_List42.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List42.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List42.MC_BindingId = -1;
            this.mC_Ctrl_List42.MC_BindingName = "AI - PFC - ACVoltSens - Pin - ADC Channel";
            this.mC_Ctrl_List42.MC_BindingObject = "";
            this.mC_Ctrl_List42.MC_Variable = null;
            this.mC_Ctrl_List42.MultiColumn = true;
            this.mC_Ctrl_List42.Name = "mC_Ctrl_List42";
            this.mC_Ctrl_List42.Name_Width = 100;
            this.mC_Ctrl_List42.ShowData = false;
            this.mC_Ctrl_List42.Simple = false;
            this.mC_Ctrl_List42.Size = new System.Drawing.Size(243, 22);
        }

        #endregion
    }
}
