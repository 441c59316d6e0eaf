namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    partial class DM_SensingEnablingFirmwareProtectionsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GroupBoxBusVoltageSensing = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.GroupBoxUnderVoltage = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Bool5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Bool6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Int3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.GroupBoxOverVoltage = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Bool3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Bool4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Bool10 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.button1 = new System.Windows.Forms.Button();
            this.btnAC_Input = new System.Windows.Forms.Button();
            this.GroupBoxBusVoltageSensing.SuspendLayout();
            this.GroupBoxUnderVoltage.SuspendLayout();
            this.GroupBoxOverVoltage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(709, 284);
            this.btnDone.TabIndex = 3;
            // 
            // GroupBoxBusVoltageSensing
            // 
            this.GroupBoxBusVoltageSensing.Controls.Add(this.mC_Ctrl_Bool1);
            this.GroupBoxBusVoltageSensing.Controls.Add(this.GroupBoxUnderVoltage);
            this.GroupBoxBusVoltageSensing.Controls.Add(this.GroupBoxOverVoltage);
            this.GroupBoxBusVoltageSensing.Controls.Add(this.mC_Ctrl_Int2);
            this.GroupBoxBusVoltageSensing.Location = new System.Drawing.Point(12, 9);
            this.GroupBoxBusVoltageSensing.Name = "GroupBoxBusVoltageSensing";
            this.GroupBoxBusVoltageSensing.Size = new System.Drawing.Size(772, 269);
            this.GroupBoxBusVoltageSensing.TabIndex = 0;
            this.GroupBoxBusVoltageSensing.TabStop = false;
            this.GroupBoxBusVoltageSensing.Text = "DC Bus voltage sensing";
            // 
            // mC_Ctrl_Bool1
            // 
            this.mC_Ctrl_Bool1.Binding_Changed = null;
            this.mC_Ctrl_Bool1.DebugItem = false;
            this.mC_Ctrl_Bool1.Enable_Changed = null;
            this.mC_Ctrl_Bool1.EventAllowed = true;
            this.mC_Ctrl_Bool1.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_Bool1.MC_BindingId = -1;
            this.mC_Ctrl_Bool1.MC_BindingName = "Bus voltage sensing";
            this.mC_Ctrl_Bool1.MC_BindingObject = "";
            this.mC_Ctrl_Bool1.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Bool1.MC_Bool_Right = false;
            this.mC_Ctrl_Bool1.MC_Bool_Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool1.MC_Variable = null;
            this.mC_Ctrl_Bool1.Name = "mC_Ctrl_Bool1";
            this.mC_Ctrl_Bool1.ShowData = false;
            this.mC_Ctrl_Bool1.Simple = true;
            this.mC_Ctrl_Bool1.Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool1.SmartEnable = false;
            this.mC_Ctrl_Bool1.SmartReadOnly = false;
            this.mC_Ctrl_Bool1.TabIndex = 0;
            this.mC_Ctrl_Bool1.TextCustom = "Enable";
            this.mC_Ctrl_Bool1.Value = false;
            this.mC_Ctrl_Bool1.Value_Changed = null;
            // 
            // GroupBoxUnderVoltage
            // 
            this.GroupBoxUnderVoltage.Controls.Add(this.mC_Ctrl_Bool5);
            this.GroupBoxUnderVoltage.Controls.Add(this.mC_Ctrl_Bool6);
            this.GroupBoxUnderVoltage.Controls.Add(this.mC_Ctrl_Int3);
            this.GroupBoxUnderVoltage.Location = new System.Drawing.Point(386, 44);
            this.GroupBoxUnderVoltage.Name = "GroupBoxUnderVoltage";
            this.GroupBoxUnderVoltage.Size = new System.Drawing.Size(380, 104);
            this.GroupBoxUnderVoltage.TabIndex = 2;
            this.GroupBoxUnderVoltage.TabStop = false;
            this.GroupBoxUnderVoltage.Text = "Under-voltage";
            // 
            // mC_Ctrl_Bool5
            // 
            this.mC_Ctrl_Bool5.Binding_Changed = null;
            this.mC_Ctrl_Bool5.DebugItem = false;
            this.mC_Ctrl_Bool5.Enable_Changed = null;
            this.mC_Ctrl_Bool5.EventAllowed = true;
            this.mC_Ctrl_Bool5.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_Bool5.MC_BindingId = -1;
            this.mC_Ctrl_Bool5.MC_BindingName = "Under-voltage";
            this.mC_Ctrl_Bool5.MC_BindingObject = "";
            this.mC_Ctrl_Bool5.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool5.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Bool5.MC_Bool_Right = false;
            this.mC_Ctrl_Bool5.MC_Bool_Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool5.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool5.MC_Variable = null;
            this.mC_Ctrl_Bool5.Name = "mC_Ctrl_Bool5";
            this.mC_Ctrl_Bool5.ShowData = false;
            this.mC_Ctrl_Bool5.Simple = true;
            this.mC_Ctrl_Bool5.Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool5.SmartEnable = false;
            this.mC_Ctrl_Bool5.SmartReadOnly = false;
            this.mC_Ctrl_Bool5.TabIndex = 0;
            this.mC_Ctrl_Bool5.TextCustom = "Enable";
            this.mC_Ctrl_Bool5.Value = false;
            this.mC_Ctrl_Bool5.Value_Changed = null;
            // 
            // mC_Ctrl_Bool6
            // 
            this.mC_Ctrl_Bool6.Binding_Changed = null;
            this.mC_Ctrl_Bool6.DebugItem = false;
            this.mC_Ctrl_Bool6.Enable_Changed = null;
            this.mC_Ctrl_Bool6.EventAllowed = true;
            this.mC_Ctrl_Bool6.Location = new System.Drawing.Point(6, 44);
            this.mC_Ctrl_Bool6.MC_BindingId = -1;
            this.mC_Ctrl_Bool6.MC_BindingName = "Set intervention threshold to power stage min rated voltage";
            this.mC_Ctrl_Bool6.MC_BindingObject = "";
            this.mC_Ctrl_Bool6.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool6.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Bool6.MC_Bool_Right = false;
            this.mC_Ctrl_Bool6.MC_Bool_Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool6.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool6.MC_Variable = null;
            this.mC_Ctrl_Bool6.Name = "mC_Ctrl_Bool6";
            this.mC_Ctrl_Bool6.ShowData = false;
            this.mC_Ctrl_Bool6.Simple = true;
            this.mC_Ctrl_Bool6.Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool6.SmartEnable = false;
            this.mC_Ctrl_Bool6.SmartReadOnly = false;
            this.mC_Ctrl_Bool6.TabIndex = 1;
            this.mC_Ctrl_Bool6.TextCustom = "";
            this.mC_Ctrl_Bool6.Value = false;
            this.mC_Ctrl_Bool6.Value_Changed = null;
            // 
            // mC_Ctrl_Int3
            // 
            this.mC_Ctrl_Int3.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int3.Binding_Changed = null;
            this.mC_Ctrl_Int3.DebugItem = false;
            this.mC_Ctrl_Int3.Enable_Changed = null;
            this.mC_Ctrl_Int3.EventAllowed = true;
            this.mC_Ctrl_Int3.Location = new System.Drawing.Point(6, 72);
            this.mC_Ctrl_Int3.MC_BindingId = -1;
            this.mC_Ctrl_Int3.MC_BindingName = "Under-voltage threshold";
            this.mC_Ctrl_Int3.MC_BindingObject = "";
            this.mC_Ctrl_Int3.MC_Variable = null;
            this.mC_Ctrl_Int3.Name = "mC_Ctrl_Int3";
            this.mC_Ctrl_Int3.Name_Width = 180;
            this.mC_Ctrl_Int3.ShowData = false;
            this.mC_Ctrl_Int3.Simple = false;
            this.mC_Ctrl_Int3.Size = new System.Drawing.Size(305, 22);
            this.mC_Ctrl_Int3.SmartEnable = false;
            this.mC_Ctrl_Int3.SmartReadOnly = false;
            this.mC_Ctrl_Int3.TabIndex = 2;
            this.mC_Ctrl_Int3.TextCustom = "";
            this.mC_Ctrl_Int3.Unit_Position = 280;
            this.mC_Ctrl_Int3.Unit_Visible = true;
            this.mC_Ctrl_Int3.Unit_Width = 80;
            this.mC_Ctrl_Int3.Value = 0;
            this.mC_Ctrl_Int3.Value_Changed = null;
            this.mC_Ctrl_Int3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int3.Value_Position = 185;
            this.mC_Ctrl_Int3.Value_Width = 90;
            // 
            // GroupBoxOverVoltage
            // 
            this.GroupBoxOverVoltage.Controls.Add(this.groupBox1);
            this.GroupBoxOverVoltage.Location = new System.Drawing.Point(12, 44);
            this.GroupBoxOverVoltage.Name = "GroupBoxOverVoltage";
            this.GroupBoxOverVoltage.Size = new System.Drawing.Size(368, 213);
            this.GroupBoxOverVoltage.TabIndex = 1;
            this.GroupBoxOverVoltage.TabStop = false;
            this.GroupBoxOverVoltage.Text = "Over-voltage";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mC_Ctrl_Bool3);
            this.groupBox1.Controls.Add(this.mC_Ctrl_Bool4);
            this.groupBox1.Controls.Add(this.mC_Ctrl_List3);
            this.groupBox1.Controls.Add(this.mC_Ctrl_Int1);
            this.groupBox1.Controls.Add(this.mC_Ctrl_Bool10);
            this.groupBox1.Location = new System.Drawing.Point(10, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 158);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motor control";
            // 
            // mC_Ctrl_Bool3
            // 
            this.mC_Ctrl_Bool3.Binding_Changed = null;
            this.mC_Ctrl_Bool3.DebugItem = false;
            this.mC_Ctrl_Bool3.Enable_Changed = null;
            this.mC_Ctrl_Bool3.EventAllowed = true;
            this.mC_Ctrl_Bool3.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_Bool3.MC_BindingId = -1;
            this.mC_Ctrl_Bool3.MC_BindingName = "Over-voltage";
            this.mC_Ctrl_Bool3.MC_BindingObject = "";
            this.mC_Ctrl_Bool3.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool3.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Bool3.MC_Bool_Right = false;
            this.mC_Ctrl_Bool3.MC_Bool_Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool3.MC_Variable = null;
            this.mC_Ctrl_Bool3.Name = "mC_Ctrl_Bool3";
            this.mC_Ctrl_Bool3.ShowData = false;
            this.mC_Ctrl_Bool3.Simple = true;
            this.mC_Ctrl_Bool3.Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool3.SmartEnable = false;
            this.mC_Ctrl_Bool3.SmartReadOnly = false;
            this.mC_Ctrl_Bool3.TabIndex = 0;
            this.mC_Ctrl_Bool3.TextCustom = "Enable";
            this.mC_Ctrl_Bool3.Value = false;
            this.mC_Ctrl_Bool3.Value_Changed = null;
            // 
            // mC_Ctrl_Bool4
            // 
            this.mC_Ctrl_Bool4.Binding_Changed = null;
            this.mC_Ctrl_Bool4.DebugItem = false;
            this.mC_Ctrl_Bool4.Enable_Changed = null;
            this.mC_Ctrl_Bool4.EventAllowed = true;
            this.mC_Ctrl_Bool4.Location = new System.Drawing.Point(6, 46);
            this.mC_Ctrl_Bool4.MC_BindingId = -1;
            this.mC_Ctrl_Bool4.MC_BindingName = "Set intervention threshold to power stage max rated voltage";
            this.mC_Ctrl_Bool4.MC_BindingObject = "";
            this.mC_Ctrl_Bool4.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool4.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Bool4.MC_Bool_Right = false;
            this.mC_Ctrl_Bool4.MC_Bool_Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool4.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool4.MC_Variable = null;
            this.mC_Ctrl_Bool4.Name = "mC_Ctrl_Bool4";
            this.mC_Ctrl_Bool4.ShowData = false;
            this.mC_Ctrl_Bool4.Simple = true;
            this.mC_Ctrl_Bool4.Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool4.SmartEnable = false;
            this.mC_Ctrl_Bool4.SmartReadOnly = false;
            this.mC_Ctrl_Bool4.TabIndex = 1;
            this.mC_Ctrl_Bool4.TextCustom = "";
            this.mC_Ctrl_Bool4.Value = false;
            this.mC_Ctrl_Bool4.Value_Changed = null;
            // 
            // mC_Ctrl_List3
            // 
            this.mC_Ctrl_List3.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List3.Binding_Changed = null;
            this.mC_Ctrl_List3.DebugItem = false;
            this.mC_Ctrl_List3.Enable_Changed = null;
            this.mC_Ctrl_List3.EventAllowed = true;
            this.mC_Ctrl_List3.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List3.Location = new System.Drawing.Point(6, 102);
            this.mC_Ctrl_List3.MC_BindingId = -1;
            this.mC_Ctrl_List3.MC_BindingName = "On over voltage";
            this.mC_Ctrl_List3.MC_BindingObject = "";
            this.mC_Ctrl_List3.MC_Variable = null;
            this.mC_Ctrl_List3.MultiColumn = false;
            this.mC_Ctrl_List3.Name = "mC_Ctrl_List3";
            this.mC_Ctrl_List3.Name_Width = 180;
            this.mC_Ctrl_List3.ShowData = false;
            this.mC_Ctrl_List3.Simple = false;
            this.mC_Ctrl_List3.Size = new System.Drawing.Size(337, 22);
            this.mC_Ctrl_List3.SmartEnable = false;
            this.mC_Ctrl_List3.SmartReadOnly = false;
            this.mC_Ctrl_List3.TabIndex = 3;
            this.mC_Ctrl_List3.TextCustom = "";
            this.mC_Ctrl_List3.Unit_Position = 290;
            this.mC_Ctrl_List3.Unit_Visible = false;
            this.mC_Ctrl_List3.Unit_Width = 10;
            this.mC_Ctrl_List3.Value = 0;
            this.mC_Ctrl_List3.Value_Changed = null;
            this.mC_Ctrl_List3.Value_Position = 185;
            this.mC_Ctrl_List3.Value_Width = 150;
            // 
            // mC_Ctrl_Int1
            // 
            this.mC_Ctrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int1.Binding_Changed = null;
            this.mC_Ctrl_Int1.DebugItem = false;
            this.mC_Ctrl_Int1.Enable_Changed = null;
            this.mC_Ctrl_Int1.EventAllowed = true;
            this.mC_Ctrl_Int1.Location = new System.Drawing.Point(6, 74);
            this.mC_Ctrl_Int1.MC_BindingId = -1;
            this.mC_Ctrl_Int1.MC_BindingName = "Over-voltage threshold";
            this.mC_Ctrl_Int1.MC_BindingObject = "";
            this.mC_Ctrl_Int1.MC_Variable = null;
            this.mC_Ctrl_Int1.Name = "mC_Ctrl_Int1";
            this.mC_Ctrl_Int1.Name_Width = 180;
            this.mC_Ctrl_Int1.ShowData = false;
            this.mC_Ctrl_Int1.Simple = false;
            this.mC_Ctrl_Int1.Size = new System.Drawing.Size(305, 22);
            this.mC_Ctrl_Int1.SmartEnable = false;
            this.mC_Ctrl_Int1.SmartReadOnly = false;
            this.mC_Ctrl_Int1.TabIndex = 2;
            this.mC_Ctrl_Int1.TextCustom = "";
            this.mC_Ctrl_Int1.Unit_Position = 280;
            this.mC_Ctrl_Int1.Unit_Visible = true;
            this.mC_Ctrl_Int1.Unit_Width = 80;
            this.mC_Ctrl_Int1.Value = 0;
            this.mC_Ctrl_Int1.Value_Changed = null;
            this.mC_Ctrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int1.Value_Position = 185;
            this.mC_Ctrl_Int1.Value_Width = 90;
            // 
            // mC_Ctrl_Bool10
            // 
            this.mC_Ctrl_Bool10.Binding_Changed = null;
            this.mC_Ctrl_Bool10.DebugItem = false;
            this.mC_Ctrl_Bool10.Enable_Changed = null;
            this.mC_Ctrl_Bool10.EventAllowed = true;
            this.mC_Ctrl_Bool10.Location = new System.Drawing.Point(6, 130);
            this.mC_Ctrl_Bool10.MC_BindingId = -1;
            this.mC_Ctrl_Bool10.MC_BindingName = "On over-voltage, disable over-current protection by HW";
            this.mC_Ctrl_Bool10.MC_BindingObject = "";
            this.mC_Ctrl_Bool10.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool10.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Bool10.MC_Bool_Right = false;
            this.mC_Ctrl_Bool10.MC_Bool_Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool10.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool10.MC_Variable = null;
            this.mC_Ctrl_Bool10.Name = "mC_Ctrl_Bool10";
            this.mC_Ctrl_Bool10.ShowData = false;
            this.mC_Ctrl_Bool10.Simple = true;
            this.mC_Ctrl_Bool10.Size = new System.Drawing.Size(325, 22);
            this.mC_Ctrl_Bool10.SmartEnable = false;
            this.mC_Ctrl_Bool10.SmartReadOnly = false;
            this.mC_Ctrl_Bool10.TabIndex = 4;
            this.mC_Ctrl_Bool10.TextCustom = "";
            this.mC_Ctrl_Bool10.Value = false;
            this.mC_Ctrl_Bool10.Value_Changed = null;
            // 
            // mC_Ctrl_Int2
            // 
            this.mC_Ctrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int2.Binding_Changed = null;
            this.mC_Ctrl_Int2.DebugItem = false;
            this.mC_Ctrl_Int2.Enable_Changed = null;
            this.mC_Ctrl_Int2.EventAllowed = true;
            this.mC_Ctrl_Int2.Location = new System.Drawing.Point(386, 165);
            this.mC_Ctrl_Int2.MC_BindingId = -1;
            this.mC_Ctrl_Int2.MC_BindingName = "Brake resistor switch-off threshold";
            this.mC_Ctrl_Int2.MC_BindingObject = "";
            this.mC_Ctrl_Int2.MC_Variable = null;
            this.mC_Ctrl_Int2.Name = "mC_Ctrl_Int2";
            this.mC_Ctrl_Int2.Name_Width = 180;
            this.mC_Ctrl_Int2.ShowData = false;
            this.mC_Ctrl_Int2.Simple = false;
            this.mC_Ctrl_Int2.Size = new System.Drawing.Size(305, 22);
            this.mC_Ctrl_Int2.SmartEnable = false;
            this.mC_Ctrl_Int2.SmartReadOnly = false;
            this.mC_Ctrl_Int2.TabIndex = 3;
            this.mC_Ctrl_Int2.TextCustom = "";
            this.mC_Ctrl_Int2.Unit_Position = 280;
            this.mC_Ctrl_Int2.Unit_Visible = true;
            this.mC_Ctrl_Int2.Unit_Width = 80;
            this.mC_Ctrl_Int2.Value = 0;
            this.mC_Ctrl_Int2.Value_Changed = null;
            this.mC_Ctrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int2.Value_Position = 185;
            this.mC_Ctrl_Int2.Value_Width = 90;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 284);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(127, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Temperature Sensing";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnAC_Input
            // 
            this.btnAC_Input.Location = new System.Drawing.Point(155, 284);
            this.btnAC_Input.Name = "btnAC_Input";
            this.btnAC_Input.Size = new System.Drawing.Size(68, 23);
            this.btnAC_Input.TabIndex = 2;
            this.btnAC_Input.Text = "AC Input";
            this.btnAC_Input.UseVisualStyleBackColor = true;
            this.btnAC_Input.Click += new System.EventHandler(this.btnAC_Input_Click);
            // 
            // DM_SensingEnablingFirmwareProtectionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 325);
            this.Controls.Add(this.btnAC_Input);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.GroupBoxBusVoltageSensing);
            this.Name = "DM_SensingEnablingFirmwareProtectionsForm";
            this.Text = "Sensing Enabling and Firmware Protections";
            this.Controls.SetChildIndex(this.GroupBoxBusVoltageSensing, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.btnAC_Input, 0);
            this.GroupBoxBusVoltageSensing.ResumeLayout(false);
            this.GroupBoxUnderVoltage.ResumeLayout(false);
            this.GroupBoxOverVoltage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool4;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mC_Ctrl_List3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mC_Ctrl_Int3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mC_Ctrl_Int2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mC_Ctrl_Int1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool6;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool5;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_Ctrl_Bool10;
        private System.Windows.Forms.GroupBox GroupBoxUnderVoltage;
        private System.Windows.Forms.GroupBox GroupBoxOverVoltage;
        private System.Windows.Forms.GroupBox GroupBoxBusVoltageSensing;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnAC_Input;
    }
}
