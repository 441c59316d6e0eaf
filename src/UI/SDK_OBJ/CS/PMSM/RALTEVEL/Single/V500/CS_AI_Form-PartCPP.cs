/*
 * Configures and nests the sensing setting list controls, then resumes layout of the form's
 * containers.
 */
using System;
using LORBEREX;

using System.Windows.Forms;
using LORBEREX.Engine.UI;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
    public partial class CS_AI_Form : MC_ParametersForm
    {
        /// <summary>
        /// The form's own ResumeLayout comes last, after all its child containers.
        /// </summary>
        void InitializeComponentPart5()
        {
            //
            // mC_Ctrl_List42
            //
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
            this.groupBox24.Size = new System.Drawing.Size(277, 79);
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
            this.mC_Ctrl_List43.MC_BindingName = "AI - PFC - ACVoltSens - Setting - Sampling Time";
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
            this.mC_Ctrl_List44.MC_BindingName = "AI - PFC - ACVoltSens - Setting - ADC Peripheral selection";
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
            this.groupBox19.Location = new System.Drawing.Point(0, 7);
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
            this.mC_Ctrl_List41.MC_BindingName = "AI - PFC - CurrSens - Pin - ADC Channel";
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
            this.groupBox21.Size = new System.Drawing.Size(277, 79);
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
            this.mC_Ctrl_List45.MC_BindingName = "AI - PFC - CurrSens - Setting - Sampling Time";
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
            this.mC_Ctrl_List46.MC_BindingName = "AI - PFC - CurrSens - Setting - ADC Peripheral selection";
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
            this.ClientSize = new System.Drawing.Size(807, 753);
            this.Controls.Add(this.tabControl1);
            this.Name = "CS_AI_Form";
            this.Text = "Analog Input and Protection";
            this.Shown += new System.EventHandler(this.CS_AI_Form_Shown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelParams.ResumeLayout(false);
            this.CurrentSensingTopologyGroupBox.ResumeLayout(false);
            this.OverCurrentProtectionTopologyGroupBox.ResumeLayout(false);
            this.OverCurrentProtectionTopologyGroupBox.PerformLayout();
            this.ADCGroupBox.ResumeLayout(false);
            this.ADCPinMap1ChGroupBox.ResumeLayout(false);
            this.ADCPinMap3ChGroupBox.ResumeLayout(false);
            this.ADCSettingGroupBox.ResumeLayout(false);
            this.OpampGroupBox.ResumeLayout(false);
            this.OpampPinMap1ChGroupBox.ResumeLayout(false);
            this.OpampSettingGroupBox.ResumeLayout(false);
            this.OpampPinMap3ChGroupBox.ResumeLayout(false);
            this.OpampNotInvertingGroupBox.ResumeLayout(false);
            this.OpampOutputGroupBox.ResumeLayout(false);
            this.OpampInvertingGroupBox.ResumeLayout(false);
            this.ProtectionGroupBox.ResumeLayout(false);
            this.CompPinMap3ChGroupBox.ResumeLayout(false);
            this.pnl_protection_G4.ResumeLayout(false);
            this.pnl_protection_G4.PerformLayout();
            this.CompOutputGroupBox.ResumeLayout(false);
            this.CompNotInvertingGroupBox.ResumeLayout(false);
            this.ProtectionSettingGroupBox.ResumeLayout(false);
            this.CompPinMap1ChGroupBox.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pnl_F303.ResumeLayout(false);
            this.grp_PFC_CurrentSensingTopology.ResumeLayout(false);
            this.grp_PFC_OverCurrentProtectionTopology.ResumeLayout(false);
            this.grp_PFC_Protection.ResumeLayout(false);
            this.grp_PFC_protection_Pin.ResumeLayout(false);
            this.mC_Ctrl_GroupBox8.ResumeLayout(false);
            this.pnl_protection.ResumeLayout(false);
            this.grp_PFC_currentSensing.ResumeLayout(false);
            this.mC_Ctrl_GroupBox3.ResumeLayout(false);
            this.mC_Ctrl_GroupBox4.ResumeLayout(false);
            this.grp_PFC_voltageSensing.ResumeLayout(false);
            this.mC_Ctrl_GroupBox13.ResumeLayout(false);
            this.mC_Ctrl_GroupBox14.ResumeLayout(false);
            this.grp_PFC_sensing_OPAMP.ResumeLayout(false);
            this.mC_Ctrl_GroupBox5.ResumeLayout(false);
            this.mC_Ctrl_GroupBox1.ResumeLayout(false);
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
