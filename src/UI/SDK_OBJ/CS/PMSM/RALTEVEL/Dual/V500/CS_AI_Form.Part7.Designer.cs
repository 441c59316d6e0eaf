#region Using

using System;
using System.Windows.Forms;
//Common usings
using System.Drawing;


using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;

#endregion Using

//*******************************************************
namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {

        /// <summary>
        /// Must run after every control it touches exists; it hooks the Shown handler and resumes
        /// layout on all containers.
        /// </summary>
        private void InitializeComponentPart7()
        {
            mC_Ctrl_List99.Size = new System.Drawing.Size(243, 22);
            mC_Ctrl_List99.SmartEnable = false;
            mC_Ctrl_List99.SmartReadOnly = false;
            mC_Ctrl_List99.TabIndex = 0;
            mC_Ctrl_List99.TextCustom = "";
            mC_Ctrl_List99.Unit_Position = 291;
            mC_Ctrl_List99.Unit_Visible = false;
            mC_Ctrl_List99.Unit_Width = 108;
            mC_Ctrl_List99.Value = 0;
            mC_Ctrl_List99.Value_Changed = null;
            mC_Ctrl_List99.Value_Position = 105;
            mC_Ctrl_List99.Value_Width = 130;
            //
            // mC_Ctrl_GroupBox14
            //
            this.mC_Ctrl_GroupBox14.Controls.Add(this.mC_Ctrl_List100);
            this.mC_Ctrl_GroupBox14.Controls.Add(this.mC_Ctrl_List101);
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
            // mC_Ctrl_List100
            //
            this.mC_Ctrl_List100.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List100.Binding_Changed = null;
            this.mC_Ctrl_List100.DebugItem = false;
            this.mC_Ctrl_List100.Enable_Changed = null;
            this.mC_Ctrl_List100.EventAllowed = true;
            this.mC_Ctrl_List100.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List100.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List100.MC_BindingId = -1;
            this.mC_Ctrl_List100.MC_BindingName = "AI_PFC_ACVoltage_Sampling_Time";
            this.mC_Ctrl_List100.MC_BindingObject = "";
            this.mC_Ctrl_List100.MC_Variable = null;
            this.mC_Ctrl_List100.MultiColumn = false;
            this.mC_Ctrl_List100.Name = "mC_Ctrl_List100";
            this.mC_Ctrl_List100.Name_Width = 100;
            this.mC_Ctrl_List100.ShowData = false;
            this.mC_Ctrl_List100.Simple = false;
            this.mC_Ctrl_List100.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List100.SmartEnable = false;
            this.mC_Ctrl_List100.SmartReadOnly = false;
            this.mC_Ctrl_List100.TabIndex = 0;
            this.mC_Ctrl_List100.TextCustom = "";
            this.mC_Ctrl_List100.Unit_Position = 205;
            this.mC_Ctrl_List100.Unit_Visible = false;
            this.mC_Ctrl_List100.Unit_Width = 108;
            this.mC_Ctrl_List100.Value = 0;
            this.mC_Ctrl_List100.Value_Changed = null;
            this.mC_Ctrl_List100.Value_Position = 105;
            this.mC_Ctrl_List100.Value_Width = 100;
            //
            // mC_Ctrl_List101
            //
            this.mC_Ctrl_List101.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List101.Binding_Changed = null;
            this.mC_Ctrl_List101.DebugItem = false;
            this.mC_Ctrl_List101.Enable_Changed = null;
            this.mC_Ctrl_List101.EventAllowed = true;
            this.mC_Ctrl_List101.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List101.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List101.MC_BindingId = -1;
            this.mC_Ctrl_List101.MC_BindingName = "AI_PFC_ACVoltage_ADC";
            this.mC_Ctrl_List101.MC_BindingObject = "";
            this.mC_Ctrl_List101.MC_Variable = null;
            this.mC_Ctrl_List101.MultiColumn = false;
            this.mC_Ctrl_List101.Name = "mC_Ctrl_List101";
            this.mC_Ctrl_List101.Name_Width = 100;
            this.mC_Ctrl_List101.ShowData = false;
            this.mC_Ctrl_List101.Simple = false;
            this.mC_Ctrl_List101.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List101.SmartEnable = false;
            this.mC_Ctrl_List101.SmartReadOnly = false;
            this.mC_Ctrl_List101.TabIndex = 1;
            this.mC_Ctrl_List101.TextCustom = "";
            this.mC_Ctrl_List101.Unit_Position = 291;
            this.mC_Ctrl_List101.Unit_Visible = false;
            this.mC_Ctrl_List101.Unit_Width = 108;
            this.mC_Ctrl_List101.Value = 0;
            this.mC_Ctrl_List101.Value_Changed = null;
            this.mC_Ctrl_List101.Value_Position = 105;
            this.mC_Ctrl_List101.Value_Width = 100;
            //
            // grp_PFC_sensing_OPAMP
            //
            this.grp_PFC_sensing_OPAMP.Controls.Add(this.mC_Ctrl_GroupBox11);
            this.grp_PFC_sensing_OPAMP.Controls.Add(this.mC_Ctrl_GroupBox12);
            this.grp_PFC_sensing_OPAMP.Location = new System.Drawing.Point(6, 212);
            this.grp_PFC_sensing_OPAMP.Name = "grp_PFC_sensing_OPAMP";
            this.grp_PFC_sensing_OPAMP.Size = new System.Drawing.Size(692, 159);
            this.grp_PFC_sensing_OPAMP.TabIndex = 3;
            this.grp_PFC_sensing_OPAMP.TabStop = false;
            this.grp_PFC_sensing_OPAMP.Text = "Sensing OPAMP";
            //
            // mC_Ctrl_GroupBox11
            //
            this.mC_Ctrl_GroupBox11.Controls.Add(this.mC_Ctrl_List102);
            this.mC_Ctrl_GroupBox11.Controls.Add(this.lst_PFC_OPAMP_Pin_Inv);
            this.mC_Ctrl_GroupBox11.Controls.Add(this.mC_Ctrl_List103);
            this.mC_Ctrl_GroupBox11.Location = new System.Drawing.Point(300, 19);
            this.mC_Ctrl_GroupBox11.MC_BindingAuto = true;
            this.mC_Ctrl_GroupBox11.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox11.MC_BindingName = "";
            this.mC_Ctrl_GroupBox11.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox11.MC_Variable = null;
            this.mC_Ctrl_GroupBox11.Name = "mC_Ctrl_GroupBox11";
            this.mC_Ctrl_GroupBox11.Size = new System.Drawing.Size(370, 129);
            this.mC_Ctrl_GroupBox11.TabIndex = 1;
            this.mC_Ctrl_GroupBox11.TabStop = false;
            this.mC_Ctrl_GroupBox11.Text = "Pin map";
            //
            // mC_Ctrl_List102
            //
            this.mC_Ctrl_List102.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List102.Binding_Changed = null;
            this.mC_Ctrl_List102.DebugItem = false;
            this.mC_Ctrl_List102.Enable_Changed = null;
            this.mC_Ctrl_List102.EventAllowed = true;
            this.mC_Ctrl_List102.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List102.Location = new System.Drawing.Point(10, 68);
            this.mC_Ctrl_List102.MC_BindingId = -1;
            this.mC_Ctrl_List102.MC_BindingName = "AI_PFC_Sens_OPAMP_Pin_Out";
            this.mC_Ctrl_List102.MC_BindingObject = "";
            this.mC_Ctrl_List102.MC_Variable = null;
            this.mC_Ctrl_List102.MultiColumn = false;
            this.mC_Ctrl_List102.Name = "mC_Ctrl_List102";
            this.mC_Ctrl_List102.Name_Width = 120;
            this.mC_Ctrl_List102.ShowData = false;
            this.mC_Ctrl_List102.Simple = false;
            this.mC_Ctrl_List102.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List102.SmartEnable = false;
            this.mC_Ctrl_List102.SmartReadOnly = false;
            this.mC_Ctrl_List102.TabIndex = 2;
            this.mC_Ctrl_List102.TextCustom = "";
            this.mC_Ctrl_List102.Unit_Position = 291;
            this.mC_Ctrl_List102.Unit_Visible = false;
            this.mC_Ctrl_List102.Unit_Width = 108;
            this.mC_Ctrl_List102.Value = 0;
            this.mC_Ctrl_List102.Value_Changed = null;
            this.mC_Ctrl_List102.Value_Position = 120;
            this.mC_Ctrl_List102.Value_Width = 45;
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
            // mC_Ctrl_List103
            //
            this.mC_Ctrl_List103.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List103.Binding_Changed = null;
            this.mC_Ctrl_List103.DebugItem = false;
            this.mC_Ctrl_List103.Enable_Changed = null;
            this.mC_Ctrl_List103.EventAllowed = true;
            this.mC_Ctrl_List103.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List103.Location = new System.Drawing.Point(10, 12);
            this.mC_Ctrl_List103.MC_BindingId = -1;
            this.mC_Ctrl_List103.MC_BindingName = "AI_PFC_Sens_OPAMP_Pin_NoInv";
            this.mC_Ctrl_List103.MC_BindingObject = "";
            this.mC_Ctrl_List103.MC_Variable = null;
            this.mC_Ctrl_List103.MultiColumn = false;
            this.mC_Ctrl_List103.Name = "mC_Ctrl_List103";
            this.mC_Ctrl_List103.Name_Width = 120;
            this.mC_Ctrl_List103.ShowData = false;
            this.mC_Ctrl_List103.Simple = false;
            this.mC_Ctrl_List103.Size = new System.Drawing.Size(196, 22);
            this.mC_Ctrl_List103.SmartEnable = false;
            this.mC_Ctrl_List103.SmartReadOnly = false;
            this.mC_Ctrl_List103.TabIndex = 0;
            this.mC_Ctrl_List103.TextCustom = "";
            this.mC_Ctrl_List103.Unit_Position = 291;
            this.mC_Ctrl_List103.Unit_Visible = false;
            this.mC_Ctrl_List103.Unit_Width = 108;
            this.mC_Ctrl_List103.Value = 0;
            this.mC_Ctrl_List103.Value_Changed = null;
            this.mC_Ctrl_List103.Value_Position = 120;
            this.mC_Ctrl_List103.Value_Width = 45;
            //
            // mC_Ctrl_GroupBox12
            //
            this.mC_Ctrl_GroupBox12.Controls.Add(this.mC_Ctrl_Double14);
            this.mC_Ctrl_GroupBox12.Controls.Add(this.mC_Ctrl_List104);
            this.mC_Ctrl_GroupBox12.Controls.Add(this.lst_PFC_InternalGain);
            this.mC_Ctrl_GroupBox12.Controls.Add(this.lst_PFC_OPAMP_GainType);
            this.mC_Ctrl_GroupBox12.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_GroupBox12.MC_BindingAuto = true;
            this.mC_Ctrl_GroupBox12.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox12.MC_BindingName = "";
            this.mC_Ctrl_GroupBox12.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox12.MC_Variable = null;
            this.mC_Ctrl_GroupBox12.Name = "mC_Ctrl_GroupBox12";
            this.mC_Ctrl_GroupBox12.Size = new System.Drawing.Size(277, 129);
            this.mC_Ctrl_GroupBox12.TabIndex = 0;
            this.mC_Ctrl_GroupBox12.TabStop = false;
            this.mC_Ctrl_GroupBox12.Text = "Setting";
            //
            // mC_Ctrl_Double14
            //
            this.mC_Ctrl_Double14.Binding_Changed = null;
            this.mC_Ctrl_Double14.DebugItem = false;
            this.mC_Ctrl_Double14.Enable_Changed = null;
            this.mC_Ctrl_Double14.EventAllowed = true;
            this.mC_Ctrl_Double14.Location = new System.Drawing.Point(6, 97);
            this.mC_Ctrl_Double14.MC_BindingId = -1;
            this.mC_Ctrl_Double14.MC_BindingName = "AI_PFC_Sens_OPAMP_Overall_NetworkGain";
            this.mC_Ctrl_Double14.MC_BindingObject = "";
            this.mC_Ctrl_Double14.MC_Variable = null;
            this.mC_Ctrl_Double14.Name = "mC_Ctrl_Double14";
            this.mC_Ctrl_Double14.Name_Width = 130;
            this.mC_Ctrl_Double14.ShowData = false;
            this.mC_Ctrl_Double14.Simple = false;
            this.mC_Ctrl_Double14.Size = new System.Drawing.Size(255, 22);
            this.mC_Ctrl_Double14.SmartEnable = false;
            this.mC_Ctrl_Double14.SmartReadOnly = false;
            this.mC_Ctrl_Double14.TabIndex = 3;
            this.mC_Ctrl_Double14.TextCustom = "";
            this.mC_Ctrl_Double14.Unit_Position = 200;
            this.mC_Ctrl_Double14.Unit_Visible = false;
            this.mC_Ctrl_Double14.Unit_Width = 80;
            this.mC_Ctrl_Double14.Value = 0;
            this.mC_Ctrl_Double14.Value_Changed = null;
            this.mC_Ctrl_Double14.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double14.Value_Position = 135;
            this.mC_Ctrl_Double14.Value_Width = 60;
            //
            // mC_Ctrl_List104
            //
            this.mC_Ctrl_List104.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List104.Binding_Changed = null;
            this.mC_Ctrl_List104.DebugItem = false;
            this.mC_Ctrl_List104.Enable_Changed = null;
            this.mC_Ctrl_List104.EventAllowed = true;
            this.mC_Ctrl_List104.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List104.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_List104.MC_BindingId = -1;
            this.mC_Ctrl_List104.MC_BindingName = "AI_PFC_Sens_OPAMP_Selection";
            this.mC_Ctrl_List104.MC_BindingObject = "";
            this.mC_Ctrl_List104.MC_Variable = null;
            this.mC_Ctrl_List104.MultiColumn = false;
            this.mC_Ctrl_List104.Name = "mC_Ctrl_List104";
            this.mC_Ctrl_List104.Name_Width = 130;
            this.mC_Ctrl_List104.ShowData = false;
            this.mC_Ctrl_List104.Simple = false;
            this.mC_Ctrl_List104.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List104.SmartEnable = false;
            this.mC_Ctrl_List104.SmartReadOnly = false;
            this.mC_Ctrl_List104.TabIndex = 0;
            this.mC_Ctrl_List104.TextCustom = "";
            this.mC_Ctrl_List104.Unit_Position = 291;
            this.mC_Ctrl_List104.Unit_Visible = false;
            this.mC_Ctrl_List104.Unit_Width = 108;
            this.mC_Ctrl_List104.Value = 0;
            this.mC_Ctrl_List104.Value_Changed = null;
            this.mC_Ctrl_List104.Value_Position = 135;
            this.mC_Ctrl_List104.Value_Width = 120;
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
            this.pnl_F103.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_F103.Controls.Add(this.groupBox22);
            this.pnl_F103.Controls.Add(this.groupBox19);
            this.pnl_F103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_F103.Location = new System.Drawing.Point(3, 3);
            this.pnl_F103.Name = "pnl_F103";
            this.pnl_F103.Size = new System.Drawing.Size(790, 653);
            this.pnl_F103.TabIndex = 0;
            //
            // groupBox22
            //
            this.groupBox22.Controls.Add(this.groupBox23);
            this.groupBox22.Controls.Add(this.groupBox24);
            this.groupBox22.Location = new System.Drawing.Point(3, 122);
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
            this.mC_Ctrl_List42.MC_BindingName = "M0 - AI - PFC - ACVoltSens - Pin - ADC Channel";
            this.mC_Ctrl_List42.MC_BindingObject = "";
            this.mC_Ctrl_List42.MC_Variable = null;
            this.mC_Ctrl_List42.MultiColumn = true;
            this.mC_Ctrl_List42.Name = "mC_Ctrl_List42";
            this.mC_Ctrl_List42.Name_Width = 100;
            this.mC_Ctrl_List42.ShowData = false;
            this.mC_Ctrl_List42.Simple = false;
            this.mC_Ctrl_List42.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List42.SmartEnable = false;
            this.mC_Ctrl_List42.SmartReadOnly = false;
            this.mC_Ctrl_List42.TabIndex = 0;
            this.mC_Ctrl_List42.TextCustom = "";
            this.mC_Ctrl_List42.Unit_Position = 291;
            this.mC_Ctrl_List42.Unit_Visible = false;
            this.mC_Ctrl_List42.Unit_Width = 108;
            this.mC_Ctrl_List42.Value = 0;
            this.mC_Ctrl_List42.Value_Changed = null;
            this.mC_Ctrl_List42.Value_Position = 105;
            this.mC_Ctrl_List42.Value_Width = 130;
            //
            // groupBox24
            //
            this.groupBox24.Controls.Add(this.mC_Ctrl_List43);
            this.groupBox24.Controls.Add(this.mC_Ctrl_List44);
            this.groupBox24.Location = new System.Drawing.Point(15, 15);
            this.groupBox24.MC_BindingAuto = false;
            this.groupBox24.MC_BindingId = -1;
            this.groupBox24.MC_BindingName = "";
            this.groupBox24.MC_BindingObject = "";
            this.groupBox24.MC_Variable = null;
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(277, 80);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Setting";
            //
            // mC_Ctrl_List43
            //
            this.mC_Ctrl_List43.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List43.Binding_Changed = null;
            this.mC_Ctrl_List43.DebugItem = false;
            this.mC_Ctrl_List43.Enable_Changed = null;
            this.mC_Ctrl_List43.EventAllowed = true;
            this.mC_Ctrl_List43.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List43.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List43.MC_BindingId = -1;
            this.mC_Ctrl_List43.MC_BindingName = "M0 - AI - PFC - ACVoltSens - Setting - Sampling Time";
            this.mC_Ctrl_List43.MC_BindingObject = "";
            this.mC_Ctrl_List43.MC_Variable = null;
            this.mC_Ctrl_List43.MultiColumn = false;
            this.mC_Ctrl_List43.Name = "mC_Ctrl_List43";
            this.mC_Ctrl_List43.Name_Width = 100;
            this.mC_Ctrl_List43.ShowData = false;
            this.mC_Ctrl_List43.Simple = false;
            this.mC_Ctrl_List43.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List43.SmartEnable = false;
            this.mC_Ctrl_List43.SmartReadOnly = false;
            this.mC_Ctrl_List43.TabIndex = 0;
            this.mC_Ctrl_List43.TextCustom = "";
            this.mC_Ctrl_List43.Unit_Position = 205;
            this.mC_Ctrl_List43.Unit_Visible = false;
            this.mC_Ctrl_List43.Unit_Width = 108;
            this.mC_Ctrl_List43.Value = 0;
            this.mC_Ctrl_List43.Value_Changed = null;
            this.mC_Ctrl_List43.Value_Position = 105;
            this.mC_Ctrl_List43.Value_Width = 100;
            //
            // mC_Ctrl_List44
            //
            this.mC_Ctrl_List44.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List44.Binding_Changed = null;
            this.mC_Ctrl_List44.DebugItem = false;
            this.mC_Ctrl_List44.Enable_Changed = null;
            this.mC_Ctrl_List44.EventAllowed = true;
            this.mC_Ctrl_List44.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List44.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List44.MC_BindingId = -1;
            this.mC_Ctrl_List44.MC_BindingName = "M0 - AI - PFC - ACVoltSens - Setting - ADC Peripheral selection";
            this.mC_Ctrl_List44.MC_BindingObject = "";
            this.mC_Ctrl_List44.MC_Variable = null;
            this.mC_Ctrl_List44.MultiColumn = false;
            this.mC_Ctrl_List44.Name = "mC_Ctrl_List44";
            this.mC_Ctrl_List44.Name_Width = 100;
            this.mC_Ctrl_List44.ShowData = false;
            this.mC_Ctrl_List44.Simple = false;
            this.mC_Ctrl_List44.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List44.SmartEnable = false;
            this.mC_Ctrl_List44.SmartReadOnly = false;
            this.mC_Ctrl_List44.TabIndex = 1;
            this.mC_Ctrl_List44.TextCustom = "";
            this.mC_Ctrl_List44.Unit_Position = 291;
            this.mC_Ctrl_List44.Unit_Visible = false;
            this.mC_Ctrl_List44.Unit_Width = 108;
            this.mC_Ctrl_List44.Value = 0;
            this.mC_Ctrl_List44.Value_Changed = null;
            this.mC_Ctrl_List44.Value_Position = 105;
            this.mC_Ctrl_List44.Value_Width = 100;
            //
            // groupBox19
            //
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Controls.Add(this.groupBox21);
            this.groupBox19.Location = new System.Drawing.Point(3, 3);
            this.groupBox19.MC_BindingAuto = true;
            this.groupBox19.MC_BindingId = -1;
            this.groupBox19.MC_BindingName = "";
            this.groupBox19.MC_BindingObject = "";
            this.groupBox19.MC_Variable = null;
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(695, 108);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Current sensing";
            //
            // groupBox20
            //
            this.groupBox20.Controls.Add(this.mC_Ctrl_List41);
            this.groupBox20.Location = new System.Drawing.Point(300, 15);
            this.groupBox20.MC_BindingAuto = false;
            this.groupBox20.MC_BindingId = -1;
            this.groupBox20.MC_BindingName = "";
            this.groupBox20.MC_BindingObject = "";
            this.groupBox20.MC_Variable = null;
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(370, 80);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Pin map";
            //
            // mC_Ctrl_List41
            //
            this.mC_Ctrl_List41.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List41.Binding_Changed = null;
            this.mC_Ctrl_List41.DebugItem = false;
            this.mC_Ctrl_List41.Enable_Changed = null;
            this.mC_Ctrl_List41.EventAllowed = true;
            this.mC_Ctrl_List41.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List41.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List41.MC_BindingId = -1;
            this.mC_Ctrl_List41.MC_BindingName = "M0 - AI - PFC - CurrSens - Pin - ADC Channel";
            this.mC_Ctrl_List41.MC_BindingObject = "";
            this.mC_Ctrl_List41.MC_Variable = null;
            this.mC_Ctrl_List41.MultiColumn = true;
            this.mC_Ctrl_List41.Name = "mC_Ctrl_List41";
            this.mC_Ctrl_List41.Name_Width = 100;
            this.mC_Ctrl_List41.ShowData = false;
            this.mC_Ctrl_List41.Simple = false;
            this.mC_Ctrl_List41.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List41.SmartEnable = false;
            this.mC_Ctrl_List41.SmartReadOnly = false;
            this.mC_Ctrl_List41.TabIndex = 0;
            this.mC_Ctrl_List41.TextCustom = "";
            this.mC_Ctrl_List41.Unit_Position = 291;
            this.mC_Ctrl_List41.Unit_Visible = false;
            this.mC_Ctrl_List41.Unit_Width = 108;
            this.mC_Ctrl_List41.Value = 0;
            this.mC_Ctrl_List41.Value_Changed = null;
            this.mC_Ctrl_List41.Value_Position = 105;
            this.mC_Ctrl_List41.Value_Width = 130;
            //
            // groupBox21
            //
            this.groupBox21.Controls.Add(this.mC_Ctrl_List45);
            this.groupBox21.Controls.Add(this.mC_Ctrl_List46);
            this.groupBox21.Location = new System.Drawing.Point(15, 15);
            this.groupBox21.MC_BindingAuto = false;
            this.groupBox21.MC_BindingId = -1;
            this.groupBox21.MC_BindingName = "";
            this.groupBox21.MC_BindingObject = "";
            this.groupBox21.MC_Variable = null;
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(277, 80);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Setting";
            //
            // mC_Ctrl_List45
            //
            this.mC_Ctrl_List45.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List45.Binding_Changed = null;
            this.mC_Ctrl_List45.DebugItem = false;
            this.mC_Ctrl_List45.Enable_Changed = null;
            this.mC_Ctrl_List45.EventAllowed = true;
            this.mC_Ctrl_List45.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List45.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List45.MC_BindingId = -1;
            this.mC_Ctrl_List45.MC_BindingName = "M0 - AI - PFC - CurrSens - Setting - Sampling Time";
            this.mC_Ctrl_List45.MC_BindingObject = "";
            this.mC_Ctrl_List45.MC_Variable = null;
            this.mC_Ctrl_List45.MultiColumn = false;
            this.mC_Ctrl_List45.Name = "mC_Ctrl_List45";
            this.mC_Ctrl_List45.Name_Width = 100;
            this.mC_Ctrl_List45.ShowData = false;
            this.mC_Ctrl_List45.Simple = false;
            this.mC_Ctrl_List45.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List45.SmartEnable = false;
            this.mC_Ctrl_List45.SmartReadOnly = false;
            this.mC_Ctrl_List45.TabIndex = 0;
            this.mC_Ctrl_List45.TextCustom = "";
            this.mC_Ctrl_List45.Unit_Position = 205;
            this.mC_Ctrl_List45.Unit_Visible = false;
            this.mC_Ctrl_List45.Unit_Width = 108;
            this.mC_Ctrl_List45.Value = 0;
            this.mC_Ctrl_List45.Value_Changed = null;
            this.mC_Ctrl_List45.Value_Position = 105;
            this.mC_Ctrl_List45.Value_Width = 100;
            //
            // mC_Ctrl_List46
            //
            this.mC_Ctrl_List46.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List46.Binding_Changed = null;
            this.mC_Ctrl_List46.DebugItem = false;
            this.mC_Ctrl_List46.Enable_Changed = null;
            this.mC_Ctrl_List46.EventAllowed = true;
            this.mC_Ctrl_List46.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List46.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List46.MC_BindingId = -1;
            this.mC_Ctrl_List46.MC_BindingName = "M0 - AI - PFC - CurrSens - Setting - ADC Peripheral selection";
            this.mC_Ctrl_List46.MC_BindingObject = "";
            this.mC_Ctrl_List46.MC_Variable = null;
            this.mC_Ctrl_List46.MultiColumn = false;
            this.mC_Ctrl_List46.Name = "mC_Ctrl_List46";
            this.mC_Ctrl_List46.Name_Width = 100;
            this.mC_Ctrl_List46.ShowData = false;
            this.mC_Ctrl_List46.Simple = false;
            this.mC_Ctrl_List46.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List46.SmartEnable = false;
            this.mC_Ctrl_List46.SmartReadOnly = false;
            this.mC_Ctrl_List46.TabIndex = 1;
            this.mC_Ctrl_List46.TextCustom = "";
            this.mC_Ctrl_List46.Unit_Position = 291;
            this.mC_Ctrl_List46.Unit_Visible = false;
            this.mC_Ctrl_List46.Unit_Width = 108;
            this.mC_Ctrl_List46.Value = 0;
            this.mC_Ctrl_List46.Value_Changed = null;
            this.mC_Ctrl_List46.Value_Position = 105;
            this.mC_Ctrl_List46.Value_Width = 100;
            //
            // CS_AI_Form
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 732);
            this.Controls.Add(this.tabControl1);
            this.Name = "CS_AI_Form";
            this.Text = "Analog Input and Protection"; //ML_Change_NoNeed
            this.Shown += new System.EventHandler(this.CS_AI_Form_Shown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.M1ProtectionGroupBox.ResumeLayout(false);
            this.M1CompPinMap3ChGroupBox.ResumeLayout(false);
            this.pnl_M1_protection_G4.ResumeLayout(false);
            this.pnl_M1_protection_G4.PerformLayout();
            this.M1CompOutputGroupBox.ResumeLayout(false);
            this.M1CompNotInvertingGroupBox.ResumeLayout(false);
            this.M1ProtectionSettingGroupBox.ResumeLayout(false);
            this.M1CompPinMap1ChGroupBox.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.M1OpampGroupBox.ResumeLayout(false);
            this.M1OpampPinMap1ChGroupBox.ResumeLayout(false);
            this.M1OpampSettingGroupBox.ResumeLayout(false);
            this.M1OpampPinMap3ChGroupBox.ResumeLayout(false);
            this.M1OpampNotInvertingGroupBox.ResumeLayout(false);
            this.M1OpampOutputGroupBox.ResumeLayout(false);
            this.M1OpampInvertingGroupBox.ResumeLayout(false);
            this.M1ADCGroupBox.ResumeLayout(false);
            this.M1ADCPinMap1ChGroupBox.ResumeLayout(false);
            this.M1ADCPinMap3ChGroupBox.ResumeLayout(false);
            this.M1ADCSettingGroupBox.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageM1_PCF.ResumeLayout(false);
            this.panelM1Params.ResumeLayout(false);
            this.mC_Ctrl_GroupBox26.ResumeLayout(false);
            this.ctrl_M1_PCF_PGA_GroupBox.ResumeLayout(false);
            this.ctrl_M1_PCF_HW_OCP_GroupBox.ResumeLayout(false);
            this.ctrl_M1_PCF_HW_OCP_GroupBox.PerformLayout();
            this.tabPageM2_PCF.ResumeLayout(false);
            this.panelM2Params.ResumeLayout(false);
            this.ctrl_M2_PCF_PGA_GroupBox.ResumeLayout(false);
            this.mC_Ctrl_GroupBox7.ResumeLayout(false);
            this.M2OpampGroupBox.ResumeLayout(false);
            this.M2OpampPinMap1ChGroupBox.ResumeLayout(false);
            this.M2OpampSettingGroupBox.ResumeLayout(false);
            this.M2OpampPinMap3ChGroupBox.ResumeLayout(false);
            this.M2OpampNotInvertingGroupBox.ResumeLayout(false);
            this.M2OpampOutputGroupBox.ResumeLayout(false);
            this.M2OpampInvertingGroupBox.ResumeLayout(false);
            this.M2ProtectionGroupBox.ResumeLayout(false);
            this.M2ProtectionSettingGroupBox.ResumeLayout(false);
            this.M2CompPinMap3ChGroupBox.ResumeLayout(false);
            this.pnl_M2_protection_G4.ResumeLayout(false);
            this.pnl_M2_protection_G4.PerformLayout();
            this.M2CompOutputGroupBox.ResumeLayout(false);
            this.M2CompNotInvertingGroupBox.ResumeLayout(false);
            this.M2CompPinMap1ChGroupBox.ResumeLayout(false);
            this.ctrl_M2_PCF_HW_OCP_GroupBox.ResumeLayout(false);
            this.ctrl_M2_PCF_HW_OCP_GroupBox.PerformLayout();
            this.M2ADCGroupBox.ResumeLayout(false);
            this.M2ADCPinMap1ChGroupBox.ResumeLayout(false);
            this.M2ADCPinMap3ChGroupBox.ResumeLayout(false);
            this.M2ADCSettingGroupBox.ResumeLayout(false);
            this.tabPageBVF.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.mC_Ctrl_GroupBox4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.mC_Ctrl_GroupBox5.ResumeLayout(false);
            this.mC_Ctrl_GroupBox6.ResumeLayout(false);
            this.tabPageTF.ResumeLayout(false);
            this.mC_Ctrl_GroupBox1.ResumeLayout(false);
            this.mC_Ctrl_GroupBox2.ResumeLayout(false);
            this.mC_Ctrl_GroupBox3.ResumeLayout(false);
            this.tabPagePFC.ResumeLayout(false);
            this.pnl_F303.ResumeLayout(false);
            this.grp_PFC_CurrentSensingTopology.ResumeLayout(false);
            this.grp_PFC_OverCurrentProtectionTopology.ResumeLayout(false);
            this.grp_PFC_Protection.ResumeLayout(false);
            this.grp_PFC_protection_Pin.ResumeLayout(false);
            this.mC_Ctrl_GroupBox8.ResumeLayout(false);
            this.pnl_protection.ResumeLayout(false);
            this.grp_PFC_currentSensing.ResumeLayout(false);
            this.mC_Ctrl_GroupBox9.ResumeLayout(false);
            this.mC_Ctrl_GroupBox10.ResumeLayout(false);
            this.grp_PFC_voltageSensing.ResumeLayout(false);
            this.mC_Ctrl_GroupBox13.ResumeLayout(false);
            this.mC_Ctrl_GroupBox14.ResumeLayout(false);
            this.grp_PFC_sensing_OPAMP.ResumeLayout(false);
            this.mC_Ctrl_GroupBox11.ResumeLayout(false);
            this.mC_Ctrl_GroupBox12.ResumeLayout(false);
            this.pnl_F103.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
