namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Dual.V500
{
    public partial class CS_AI_Form : LORBEREX.Engine.UI.MC_ParametersForm
    {
        #region Generated

        private void InitializeComponentPart6()
        {
            this.btn_M1_BusVoltagePartitioning.Name = "btn_M1_BusVoltagePartitioning";
            this.btn_M1_BusVoltagePartitioning.Size = new System.Drawing.Size(141, 23);
            this.btn_M1_BusVoltagePartitioning.TabIndex = 2;
            this.btn_M1_BusVoltagePartitioning.Text = "Bus Voltage Partitioning ...";
            this.btn_M1_BusVoltagePartitioning.UseVisualStyleBackColor = true;
            this.btn_M1_BusVoltagePartitioning.Click += new System.EventHandler(this.btn_M1_BusVoltagePartitioning_Click);
            // 
            // mC_Ctrl_Double13
            // 
            this.mC_Ctrl_Double13.Binding_Changed = null;
            this.mC_Ctrl_Double13.DebugItem = false;
            this.mC_Ctrl_Double13.Enable_Changed = null;
            this.mC_Ctrl_Double13.EventAllowed = true;
            this.mC_Ctrl_Double13.Location = new System.Drawing.Point(272, 3);
            this.mC_Ctrl_Double13.MC_BindingId = -1;
            this.mC_Ctrl_Double13.MC_BindingName = "M1_AI_BVF_R3";
            this.mC_Ctrl_Double13.MC_BindingObject = "";
            this.mC_Ctrl_Double13.MC_Variable = null;
            this.mC_Ctrl_Double13.Name = "mC_Ctrl_Double13";
            this.mC_Ctrl_Double13.Name_Width = 100;
            this.mC_Ctrl_Double13.ShowData = false;
            this.mC_Ctrl_Double13.Simple = false;
            this.mC_Ctrl_Double13.Size = new System.Drawing.Size(220, 22);
            this.mC_Ctrl_Double13.SmartEnable = false;
            this.mC_Ctrl_Double13.SmartReadOnly = false;
            this.mC_Ctrl_Double13.TabIndex = 1;
            this.mC_Ctrl_Double13.TextCustom = "";
            this.mC_Ctrl_Double13.Unit_Position = 180;
            this.mC_Ctrl_Double13.Unit_Visible = false;
            this.mC_Ctrl_Double13.Unit_Width = 50;
            this.mC_Ctrl_Double13.Value = 0D;
            this.mC_Ctrl_Double13.Value_Changed = null;
            this.mC_Ctrl_Double13.Value_Mode = Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double13.Value_Position = 105;
            this.mC_Ctrl_Double13.Value_Width = 70;
            // 
            // mC_M1_useR3
            // 
            this.mC_M1_useR3.Binding_Changed = null;
            this.mC_M1_useR3.DebugItem = false;
            this.mC_M1_useR3.Enable_Changed = null;
            this.mC_M1_useR3.EventAllowed = true;
            this.mC_M1_useR3.Location = new System.Drawing.Point(4, 3);
            this.mC_M1_useR3.MC_BindingId = -1;
            this.mC_M1_useR3.MC_BindingName = "M1_AI_BVF_useR3";
            this.mC_M1_useR3.MC_BindingObject = "";
            this.mC_M1_useR3.MC_Bool_AutoSize = false;
            this.mC_M1_useR3.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_M1_useR3.MC_Bool_Right = false;
            this.mC_M1_useR3.MC_Bool_Size = new System.Drawing.Size(163, 22);
            this.mC_M1_useR3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_M1_useR3.MC_Variable = null;
            this.mC_M1_useR3.Name = "mC_M1_useR3";
            this.mC_M1_useR3.ShowData = false;
            this.mC_M1_useR3.Simple = true;
            this.mC_M1_useR3.Size = new System.Drawing.Size(163, 22);
            this.mC_M1_useR3.SmartEnable = false;
            this.mC_M1_useR3.SmartReadOnly = false;
            this.mC_M1_useR3.TabIndex = 0;
            this.mC_M1_useR3.TextCustom = "";
            this.mC_M1_useR3.Value = false;
            this.mC_M1_useR3.Value_Changed = null;
            // 
            // mC_Ctrl_GroupBox4
            // 
            this.mC_Ctrl_GroupBox4.Controls.Add(this.panel3);
            this.mC_Ctrl_GroupBox4.Controls.Add(this.mC_Ctrl_GroupBox5);
            this.mC_Ctrl_GroupBox4.Controls.Add(this.mC_Ctrl_GroupBox6);
            this.mC_Ctrl_GroupBox4.Location = new System.Drawing.Point(6, 174);
            this.mC_Ctrl_GroupBox4.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox4.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox4.MC_BindingName = "";
            this.mC_Ctrl_GroupBox4.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox4.MC_Variable = null;
            this.mC_Ctrl_GroupBox4.Name = "mC_Ctrl_GroupBox4";
            this.mC_Ctrl_GroupBox4.Size = new System.Drawing.Size(695, 145);
            this.mC_Ctrl_GroupBox4.TabIndex = 2;
            this.mC_Ctrl_GroupBox4.TabStop = false;
            this.mC_Ctrl_GroupBox4.Text = "Motor 2 Sensing";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_M2_BusVoltagePartitioning);
            this.panel3.Controls.Add(this.mC_Ctrl_Double12);
            this.panel3.Controls.Add(this.mC_M2_useR3);
            this.panel3.Location = new System.Drawing.Point(15, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(674, 33);
            this.panel3.TabIndex = 2;
            // 
            // btn_M2_BusVoltagePartitioning
            // 
            this.btn_M2_BusVoltagePartitioning.Location = new System.Drawing.Point(516, 3);
            this.btn_M2_BusVoltagePartitioning.Name = "btn_M2_BusVoltagePartitioning";
            this.btn_M2_BusVoltagePartitioning.Size = new System.Drawing.Size(141, 23);
            this.btn_M2_BusVoltagePartitioning.TabIndex = 0;
            this.btn_M2_BusVoltagePartitioning.Text = "Bus Voltage Partitioning ...";
            this.btn_M2_BusVoltagePartitioning.UseVisualStyleBackColor = true;
            this.btn_M2_BusVoltagePartitioning.Click += new System.EventHandler(this.btn_M2_BusVoltagePartitioning_Click);
            // 
            // mC_Ctrl_Double12
            // 
            this.mC_Ctrl_Double12.Binding_Changed = null;
            this.mC_Ctrl_Double12.DebugItem = false;
            this.mC_Ctrl_Double12.Enable_Changed = null;
            this.mC_Ctrl_Double12.EventAllowed = true;
            this.mC_Ctrl_Double12.Location = new System.Drawing.Point(272, 3);
            this.mC_Ctrl_Double12.MC_BindingId = -1;
            this.mC_Ctrl_Double12.MC_BindingName = "M2_AI_BVF_R3";
            this.mC_Ctrl_Double12.MC_BindingObject = "";
            this.mC_Ctrl_Double12.MC_Variable = null;
            this.mC_Ctrl_Double12.Name = "mC_Ctrl_Double12";
            this.mC_Ctrl_Double12.Name_Width = 100;
            this.mC_Ctrl_Double12.ShowData = false;
            this.mC_Ctrl_Double12.Simple = false;
            this.mC_Ctrl_Double12.Size = new System.Drawing.Size(220, 22);
            this.mC_Ctrl_Double12.SmartEnable = false;
            this.mC_Ctrl_Double12.SmartReadOnly = false;
            this.mC_Ctrl_Double12.TabIndex = 2;
            this.mC_Ctrl_Double12.TextCustom = "";
            this.mC_Ctrl_Double12.Unit_Position = 180;
            this.mC_Ctrl_Double12.Unit_Visible = false;
            this.mC_Ctrl_Double12.Unit_Width = 50;
            this.mC_Ctrl_Double12.Value = 0D;
            this.mC_Ctrl_Double12.Value_Changed = null;
            this.mC_Ctrl_Double12.Value_Mode = Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double12.Value_Position = 105;
            this.mC_Ctrl_Double12.Value_Width = 70;
            // 
            // mC_M2_useR3
            // 
            this.mC_M2_useR3.Binding_Changed = null;
            this.mC_M2_useR3.DebugItem = false;
            this.mC_M2_useR3.Enable_Changed = null;
            this.mC_M2_useR3.EventAllowed = true;
            this.mC_M2_useR3.Location = new System.Drawing.Point(4, 3);
            this.mC_M2_useR3.MC_BindingId = -1;
            this.mC_M2_useR3.MC_BindingName = "M2_AI_BVF_useR3";
            this.mC_M2_useR3.MC_BindingObject = "";
            this.mC_M2_useR3.MC_Bool_AutoSize = false;
            this.mC_M2_useR3.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_M2_useR3.MC_Bool_Right = false;
            this.mC_M2_useR3.MC_Bool_Size = new System.Drawing.Size(163, 22);
            this.mC_M2_useR3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_M2_useR3.MC_Variable = null;
            this.mC_M2_useR3.Name = "mC_M2_useR3";
            this.mC_M2_useR3.ShowData = false;
            this.mC_M2_useR3.Simple = true;
            this.mC_M2_useR3.Size = new System.Drawing.Size(163, 22);
            this.mC_M2_useR3.SmartEnable = false;
            this.mC_M2_useR3.SmartReadOnly = false;
            this.mC_M2_useR3.TabIndex = 1;
            this.mC_M2_useR3.TextCustom = "";
            this.mC_M2_useR3.Value = false;
            this.mC_M2_useR3.Value_Changed = null;
            // 
            // mC_Ctrl_GroupBox5
            // 
            this.mC_Ctrl_GroupBox5.Controls.Add(this.mC_Ctrl_List58);
            this.mC_Ctrl_GroupBox5.Location = new System.Drawing.Point(300, 15);
            this.mC_Ctrl_GroupBox5.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox5.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox5.MC_BindingName = "";
            this.mC_Ctrl_GroupBox5.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox5.MC_Variable = null;
            this.mC_Ctrl_GroupBox5.Name = "mC_Ctrl_GroupBox5";
            this.mC_Ctrl_GroupBox5.Size = new System.Drawing.Size(370, 80);
            this.mC_Ctrl_GroupBox5.TabIndex = 1;
            this.mC_Ctrl_GroupBox5.TabStop = false;
            this.mC_Ctrl_GroupBox5.Text = "Pin map";
            // 
            // mC_Ctrl_List58
            // 
            this.mC_Ctrl_List58.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List58.Binding_Changed = null;
            this.mC_Ctrl_List58.DebugItem = false;
            this.mC_Ctrl_List58.Enable_Changed = null;
            this.mC_Ctrl_List58.EventAllowed = true;
            this.mC_Ctrl_List58.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List58.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List58.MC_BindingId = -1;
            this.mC_Ctrl_List58.MC_BindingName = "M2 - AI - BVF - Sens - Pin - ADC Channel";
            this.mC_Ctrl_List58.MC_BindingObject = "";
            this.mC_Ctrl_List58.MC_Variable = null;
            this.mC_Ctrl_List58.MultiColumn = false;
            this.mC_Ctrl_List58.Name = "mC_Ctrl_List58";
            this.mC_Ctrl_List58.Name_Width = 100;
            this.mC_Ctrl_List58.ShowData = false;
            this.mC_Ctrl_List58.Simple = false;
            this.mC_Ctrl_List58.Size = new System.Drawing.Size(254, 22);
            this.mC_Ctrl_List58.SmartEnable = false;
            this.mC_Ctrl_List58.SmartReadOnly = false;
            this.mC_Ctrl_List58.TabIndex = 0;
            this.mC_Ctrl_List58.TextCustom = "";
            this.mC_Ctrl_List58.Unit_Position = 291;
            this.mC_Ctrl_List58.Unit_Visible = false;
            this.mC_Ctrl_List58.Unit_Width = 108;
            this.mC_Ctrl_List58.Value = 0;
            this.mC_Ctrl_List58.Value_Changed = null;
            this.mC_Ctrl_List58.Value_Position = 105;
            this.mC_Ctrl_List58.Value_Width = 130;
            // 
            // mC_Ctrl_GroupBox6
            // 
            this.mC_Ctrl_GroupBox6.Controls.Add(this.mC_Ctrl_List59);
            this.mC_Ctrl_GroupBox6.Controls.Add(this.mC_Ctrl_List60);
            this.mC_Ctrl_GroupBox6.Location = new System.Drawing.Point(15, 15);
            this.mC_Ctrl_GroupBox6.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox6.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox6.MC_BindingName = "";
            this.mC_Ctrl_GroupBox6.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox6.MC_Variable = null;
            this.mC_Ctrl_GroupBox6.Name = "mC_Ctrl_GroupBox6";
            this.mC_Ctrl_GroupBox6.Size = new System.Drawing.Size(277, 80);
            this.mC_Ctrl_GroupBox6.TabIndex = 0;
            this.mC_Ctrl_GroupBox6.TabStop = false;
            this.mC_Ctrl_GroupBox6.Text = "Setting";
            // 
            // mC_Ctrl_List59
            // 
            this.mC_Ctrl_List59.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List59.Binding_Changed = null;
            this.mC_Ctrl_List59.DebugItem = false;
            this.mC_Ctrl_List59.Enable_Changed = null;
            this.mC_Ctrl_List59.EventAllowed = true;
            this.mC_Ctrl_List59.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List59.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List59.MC_BindingId = -1;
            this.mC_Ctrl_List59.MC_BindingName = "M2 - AI - BVF - Sens - Setting - Sampling Time";
            this.mC_Ctrl_List59.MC_BindingObject = "";
            this.mC_Ctrl_List59.MC_Variable = null;
            this.mC_Ctrl_List59.MultiColumn = false;
            this.mC_Ctrl_List59.Name = "mC_Ctrl_List59";
            this.mC_Ctrl_List59.Name_Width = 100;
            this.mC_Ctrl_List59.ShowData = false;
            this.mC_Ctrl_List59.Simple = false;
            this.mC_Ctrl_List59.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List59.SmartEnable = false;
            this.mC_Ctrl_List59.SmartReadOnly = false;
            this.mC_Ctrl_List59.TabIndex = 0;
            this.mC_Ctrl_List59.TextCustom = "";
            this.mC_Ctrl_List59.Unit_Position = 205;
            this.mC_Ctrl_List59.Unit_Visible = false;
            this.mC_Ctrl_List59.Unit_Width = 108;
            this.mC_Ctrl_List59.Value = 0;
            this.mC_Ctrl_List59.Value_Changed = null;
            this.mC_Ctrl_List59.Value_Position = 105;
            this.mC_Ctrl_List59.Value_Width = 100;
            // 
            // mC_Ctrl_List60
            // 
            this.mC_Ctrl_List60.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List60.Binding_Changed = null;
            this.mC_Ctrl_List60.DebugItem = false;
            this.mC_Ctrl_List60.Enable_Changed = null;
            this.mC_Ctrl_List60.EventAllowed = true;
            this.mC_Ctrl_List60.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List60.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List60.MC_BindingId = -1;
            this.mC_Ctrl_List60.MC_BindingName = "M2 - AI - BVF - Sens - Setting - ADC Peripheral selection";
            this.mC_Ctrl_List60.MC_BindingObject = "";
            this.mC_Ctrl_List60.MC_Variable = null;
            this.mC_Ctrl_List60.MultiColumn = false;
            this.mC_Ctrl_List60.Name = "mC_Ctrl_List60";
            this.mC_Ctrl_List60.Name_Width = 100;
            this.mC_Ctrl_List60.ShowData = false;
            this.mC_Ctrl_List60.Simple = false;
            this.mC_Ctrl_List60.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List60.SmartEnable = false;
            this.mC_Ctrl_List60.SmartReadOnly = false;
            this.mC_Ctrl_List60.TabIndex = 1;
            this.mC_Ctrl_List60.TextCustom = "";
            this.mC_Ctrl_List60.Unit_Position = 291;
            this.mC_Ctrl_List60.Unit_Visible = false;
            this.mC_Ctrl_List60.Unit_Width = 108;
            this.mC_Ctrl_List60.Value = 0;
            this.mC_Ctrl_List60.Value_Changed = null;
            this.mC_Ctrl_List60.Value_Position = 105;
            this.mC_Ctrl_List60.Value_Width = 100;
            // 
            // tabPageTF
            // 
            this.tabPageTF.AutoScroll = true;
            this.tabPageTF.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageTF.Controls.Add(this.mC_Ctrl_GroupBox1);
            this.tabPageTF.Controls.Add(this.groupBox17);
            this.tabPageTF.Location = new System.Drawing.Point(4, 22);
            this.tabPageTF.Name = "tabPageTF";
            this.tabPageTF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTF.Size = new System.Drawing.Size(796, 659);
            this.tabPageTF.TabIndex = 2;
            this.tabPageTF.Text = "Temperature feedback";
            // 
            // mC_Ctrl_GroupBox1
            // 
            this.mC_Ctrl_GroupBox1.Controls.Add(this.mC_Ctrl_GroupBox2);
            this.mC_Ctrl_GroupBox1.Controls.Add(this.mC_Ctrl_GroupBox3);
            this.mC_Ctrl_GroupBox1.Location = new System.Drawing.Point(6, 125);
            this.mC_Ctrl_GroupBox1.MC_BindingAuto = true;
            this.mC_Ctrl_GroupBox1.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox1.MC_BindingName = "";
            this.mC_Ctrl_GroupBox1.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox1.MC_Variable = null;
            this.mC_Ctrl_GroupBox1.Name = "mC_Ctrl_GroupBox1";
            this.mC_Ctrl_GroupBox1.Size = new System.Drawing.Size(695, 108);
            this.mC_Ctrl_GroupBox1.TabIndex = 1;
            this.mC_Ctrl_GroupBox1.TabStop = false;
            this.mC_Ctrl_GroupBox1.Text = "Motor 2 Sensing";
            // 
            // mC_Ctrl_GroupBox2
            // 
            this.mC_Ctrl_GroupBox2.Controls.Add(this.mC_Ctrl_List52);
            this.mC_Ctrl_GroupBox2.Location = new System.Drawing.Point(300, 15);
            this.mC_Ctrl_GroupBox2.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox2.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox2.MC_BindingName = "";
            this.mC_Ctrl_GroupBox2.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox2.MC_Variable = null;
            this.mC_Ctrl_GroupBox2.Name = "mC_Ctrl_GroupBox2";
            this.mC_Ctrl_GroupBox2.Size = new System.Drawing.Size(370, 80);
            this.mC_Ctrl_GroupBox2.TabIndex = 1;
            this.mC_Ctrl_GroupBox2.TabStop = false;
            this.mC_Ctrl_GroupBox2.Text = "Pin map";
            // 
            // mC_Ctrl_List52
            // 
            this.mC_Ctrl_List52.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List52.Binding_Changed = null;
            this.mC_Ctrl_List52.DebugItem = false;
            this.mC_Ctrl_List52.Enable_Changed = null;
            this.mC_Ctrl_List52.EventAllowed = true;
            this.mC_Ctrl_List52.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List52.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List52.MC_BindingId = -1;
            this.mC_Ctrl_List52.MC_BindingName = "M2 - AI - TF - Sens - Pin - ADC Channel";
            this.mC_Ctrl_List52.MC_BindingObject = "";
            this.mC_Ctrl_List52.MC_Variable = null;
            this.mC_Ctrl_List52.MultiColumn = false;
            this.mC_Ctrl_List52.Name = "mC_Ctrl_List52";
            this.mC_Ctrl_List52.Name_Width = 100;
            this.mC_Ctrl_List52.ShowData = false;
            this.mC_Ctrl_List52.Simple = false;
            this.mC_Ctrl_List52.Size = new System.Drawing.Size(254, 22);
            this.mC_Ctrl_List52.SmartEnable = false;
            this.mC_Ctrl_List52.SmartReadOnly = false;
            this.mC_Ctrl_List52.TabIndex = 0;
            this.mC_Ctrl_List52.TextCustom = "";
            this.mC_Ctrl_List52.Unit_Position = 291;
            this.mC_Ctrl_List52.Unit_Visible = false;
            this.mC_Ctrl_List52.Unit_Width = 108;
            this.mC_Ctrl_List52.Value = 0;
            this.mC_Ctrl_List52.Value_Changed = null;
            this.mC_Ctrl_List52.Value_Position = 105;
            this.mC_Ctrl_List52.Value_Width = 130;
            // 
            // mC_Ctrl_GroupBox3
            // 
            this.mC_Ctrl_GroupBox3.Controls.Add(this.mC_Ctrl_List53);
            this.mC_Ctrl_GroupBox3.Controls.Add(this.mC_Ctrl_List54);
            this.mC_Ctrl_GroupBox3.Location = new System.Drawing.Point(15, 15);
            this.mC_Ctrl_GroupBox3.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox3.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox3.MC_BindingName = "";
            this.mC_Ctrl_GroupBox3.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox3.MC_Variable = null;
            this.mC_Ctrl_GroupBox3.Name = "mC_Ctrl_GroupBox3";
            this.mC_Ctrl_GroupBox3.Size = new System.Drawing.Size(277, 80);
            this.mC_Ctrl_GroupBox3.TabIndex = 0;
            this.mC_Ctrl_GroupBox3.TabStop = false;
            this.mC_Ctrl_GroupBox3.Text = "Setting";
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
            this.mC_Ctrl_List53.MC_BindingName = "M2 - AI - TF - Sens - Setting - Sampling Time";
            this.mC_Ctrl_List53.MC_BindingObject = "";
            this.mC_Ctrl_List53.MC_Variable = null;
            this.mC_Ctrl_List53.MultiColumn = false;
            this.mC_Ctrl_List53.Name = "mC_Ctrl_List53";
            this.mC_Ctrl_List53.Name_Width = 100;
            this.mC_Ctrl_List53.ShowData = false;
            this.mC_Ctrl_List53.Simple = false;
            this.mC_Ctrl_List53.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List53.SmartEnable = false;
            this.mC_Ctrl_List53.SmartReadOnly = false;
            this.mC_Ctrl_List53.TabIndex = 0;
            this.mC_Ctrl_List53.TextCustom = "";
            this.mC_Ctrl_List53.Unit_Position = 205;
            this.mC_Ctrl_List53.Unit_Visible = false;
            this.mC_Ctrl_List53.Unit_Width = 108;
            this.mC_Ctrl_List53.Value = 0;
            this.mC_Ctrl_List53.Value_Changed = null;
            this.mC_Ctrl_List53.Value_Position = 105;
            this.mC_Ctrl_List53.Value_Width = 100;
            // 
            // mC_Ctrl_List54
            // 
            this.mC_Ctrl_List54.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List54.Binding_Changed = null;
            this.mC_Ctrl_List54.DebugItem = false;
            this.mC_Ctrl_List54.Enable_Changed = null;
            this.mC_Ctrl_List54.EventAllowed = true;
            this.mC_Ctrl_List54.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List54.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List54.MC_BindingId = -1;
            this.mC_Ctrl_List54.MC_BindingName = "M2 - AI - TF - Sens - Setting - ADC Peripheral selection";
            this.mC_Ctrl_List54.MC_BindingObject = "";
            this.mC_Ctrl_List54.MC_Variable = null;
            this.mC_Ctrl_List54.MultiColumn = false;
            this.mC_Ctrl_List54.Name = "mC_Ctrl_List54";
            this.mC_Ctrl_List54.Name_Width = 100;
            this.mC_Ctrl_List54.ShowData = false;
            this.mC_Ctrl_List54.Simple = false;
            this.mC_Ctrl_List54.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List54.SmartEnable = false;
            this.mC_Ctrl_List54.SmartReadOnly = false;
            this.mC_Ctrl_List54.TabIndex = 1;
            this.mC_Ctrl_List54.TextCustom = "";
            this.mC_Ctrl_List54.Unit_Position = 291;
            this.mC_Ctrl_List54.Unit_Visible = false;
            this.mC_Ctrl_List54.Unit_Width = 108;
            this.mC_Ctrl_List54.Value = 0;
            this.mC_Ctrl_List54.Value_Changed = null;
            this.mC_Ctrl_List54.Value_Position = 105;
            this.mC_Ctrl_List54.Value_Width = 100;
            // 
            // tabPagePFC
            // 
            this.tabPagePFC.AutoScroll = true;
            this.tabPagePFC.Controls.Add(this.pnl_F303);
            this.tabPagePFC.Controls.Add(this.pnl_F103);
            this.tabPagePFC.Location = new System.Drawing.Point(4, 22);
            this.tabPagePFC.Name = "tabPagePFC";
            this.tabPagePFC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePFC.Size = new System.Drawing.Size(796, 659);
            this.tabPagePFC.TabIndex = 3;
            this.tabPagePFC.Text = "PFC stage feedback";
            this.tabPagePFC.UseVisualStyleBackColor = true;
            // 
            // pnl_F303
            // 
            this.pnl_F303.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_F303.Controls.Add(this.grp_PFC_CurrentSensingTopology);
            this.pnl_F303.Controls.Add(this.grp_PFC_OverCurrentProtectionTopology);
            this.pnl_F303.Controls.Add(this.grp_PFC_Protection);
            this.pnl_F303.Controls.Add(this.grp_PFC_currentSensing);
            this.pnl_F303.Controls.Add(this.grp_PFC_voltageSensing);
            this.pnl_F303.Controls.Add(this.grp_PFC_sensing_OPAMP);
            this.pnl_F303.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_F303.Location = new System.Drawing.Point(3, 3);
            this.pnl_F303.Name = "pnl_F303";
            this.pnl_F303.Size = new System.Drawing.Size(790, 653);
            this.pnl_F303.TabIndex = 0;
            // 
            // grp_PFC_CurrentSensingTopology
            // 
            this.grp_PFC_CurrentSensingTopology.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grp_PFC_CurrentSensingTopology.Controls.Add(this.mC_Ctrl_Bool_TwoChoice2);
            this.grp_PFC_CurrentSensingTopology.Location = new System.Drawing.Point(0, 0);
            this.grp_PFC_CurrentSensingTopology.Name = "grp_PFC_CurrentSensingTopology";
            this.grp_PFC_CurrentSensingTopology.Size = new System.Drawing.Size(208, 102);
            this.grp_PFC_CurrentSensingTopology.TabIndex = 0;
            this.grp_PFC_CurrentSensingTopology.TabStop = false;
            this.grp_PFC_CurrentSensingTopology.Text = "Current Sensing Topology";
            // 
            // mC_Ctrl_Bool_TwoChoice2
            // 
            this.mC_Ctrl_Bool_TwoChoice2.Binding_Changed = null;
            this.mC_Ctrl_Bool_TwoChoice2.DebugItem = false;
            this.mC_Ctrl_Bool_TwoChoice2.Enable_Changed = null;
            this.mC_Ctrl_Bool_TwoChoice2.EventAllowed = true;
            this.mC_Ctrl_Bool_TwoChoice2.Location = new System.Drawing.Point(15, 19);
            this.mC_Ctrl_Bool_TwoChoice2.MC_BindingId = -1;
            this.mC_Ctrl_Bool_TwoChoice2.MC_BindingName = "AI_PFC_CST_PGA";
            this.mC_Ctrl_Bool_TwoChoice2.MC_BindingObject = "";
            this.mC_Ctrl_Bool_TwoChoice2.MC_Variable = null;
            this.mC_Ctrl_Bool_TwoChoice2.Name = "mC_Ctrl_Bool_TwoChoice2";
            this.mC_Ctrl_Bool_TwoChoice2.ShowData = false;
            this.mC_Ctrl_Bool_TwoChoice2.Simple = false;
            this.mC_Ctrl_Bool_TwoChoice2.Size = new System.Drawing.Size(187, 54);
            this.mC_Ctrl_Bool_TwoChoice2.SmartEnable = false;
            this.mC_Ctrl_Bool_TwoChoice2.SmartReadOnly = false;
            this.mC_Ctrl_Bool_TwoChoice2.TabIndex = 0;
            this.mC_Ctrl_Bool_TwoChoice2.TextCustom = "";
            this.mC_Ctrl_Bool_TwoChoice2.Value = false;
            this.mC_Ctrl_Bool_TwoChoice2.Value_Changed = null;
            // 
            // grp_PFC_OverCurrentProtectionTopology
            // 
            this.grp_PFC_OverCurrentProtectionTopology.Controls.Add(this.rb_OCP_Embedded_HW);
            this.grp_PFC_OverCurrentProtectionTopology.Controls.Add(this.rb_OCP_External);
            this.grp_PFC_OverCurrentProtectionTopology.Controls.Add(this.rb_OCP_NoProtection);
            this.grp_PFC_OverCurrentProtectionTopology.Location = new System.Drawing.Point(223, 0);
            this.grp_PFC_OverCurrentProtectionTopology.Name = "grp_PFC_OverCurrentProtectionTopology";
            this.grp_PFC_OverCurrentProtectionTopology.Size = new System.Drawing.Size(200, 100);
            this.grp_PFC_OverCurrentProtectionTopology.TabIndex = 1;
            this.grp_PFC_OverCurrentProtectionTopology.TabStop = false;
            this.grp_PFC_OverCurrentProtectionTopology.Text = "Over Current Protection Topology";
            // 
            // rb_OCP_Embedded_HW
            // 
            this.rb_OCP_Embedded_HW.Binding_Changed = null;
            this.rb_OCP_Embedded_HW.DebugItem = false;
            this.rb_OCP_Embedded_HW.Enable_Changed = null;
            this.rb_OCP_Embedded_HW.EventAllowed = true;
            this.rb_OCP_Embedded_HW.Location = new System.Drawing.Point(15, 19);
            this.rb_OCP_Embedded_HW.MC_BindingId = -1;
            this.rb_OCP_Embedded_HW.MC_BindingName = "AI_PFC_OCP_Embedded_HW";
            this.rb_OCP_Embedded_HW.MC_BindingObject = "";
            this.rb_OCP_Embedded_HW.MC_Bool_AutoSize = false;
            this.rb_OCP_Embedded_HW.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.rb_OCP_Embedded_HW.MC_Bool_Right = false;
            this.rb_OCP_Embedded_HW.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.rb_OCP_Embedded_HW.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_OCP_Embedded_HW.MC_Variable = null;
            this.rb_OCP_Embedded_HW.Name = "rb_OCP_Embedded_HW";
            this.rb_OCP_Embedded_HW.ShowData = false;
            this.rb_OCP_Embedded_HW.Simple = false;
            this.rb_OCP_Embedded_HW.Size = new System.Drawing.Size(178, 22);
            this.rb_OCP_Embedded_HW.SmartEnable = false;
            this.rb_OCP_Embedded_HW.SmartReadOnly = false;
            this.rb_OCP_Embedded_HW.TabIndex = 5;
            this.rb_OCP_Embedded_HW.TextCustom = "";
            this.rb_OCP_Embedded_HW.Value = false;
            this.rb_OCP_Embedded_HW.Value_Changed = null;
            // 
            // rb_OCP_External
            // 
            this.rb_OCP_External.Binding_Changed = null;
            this.rb_OCP_External.DebugItem = false;
            this.rb_OCP_External.Enable_Changed = null;
            this.rb_OCP_External.EventAllowed = true;
            this.rb_OCP_External.Location = new System.Drawing.Point(15, 47);
            this.rb_OCP_External.MC_BindingId = -1;
            this.rb_OCP_External.MC_BindingName = "AI_PFC_OCP_ExternalProtection";
            this.rb_OCP_External.MC_BindingObject = "";
            this.rb_OCP_External.MC_Bool_AutoSize = false;
            this.rb_OCP_External.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.rb_OCP_External.MC_Bool_Right = false;
            this.rb_OCP_External.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.rb_OCP_External.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_OCP_External.MC_Variable = null;
            this.rb_OCP_External.Name = "rb_OCP_External";
            this.rb_OCP_External.ShowData = false;
            this.rb_OCP_External.Simple = false;
            this.rb_OCP_External.Size = new System.Drawing.Size(178, 22);
            this.rb_OCP_External.SmartEnable = false;
            this.rb_OCP_External.SmartReadOnly = false;
            this.rb_OCP_External.TabIndex = 1;
            this.rb_OCP_External.TextCustom = "";
            this.rb_OCP_External.Value = false;
            this.rb_OCP_External.Value_Changed = null;
            // 
            // rb_OCP_NoProtection
            // 
            this.rb_OCP_NoProtection.Binding_Changed = null;
            this.rb_OCP_NoProtection.DebugItem = false;
            this.rb_OCP_NoProtection.Enable_Changed = null;
            this.rb_OCP_NoProtection.EventAllowed = true;
            this.rb_OCP_NoProtection.Location = new System.Drawing.Point(15, 75);
            this.rb_OCP_NoProtection.MC_BindingId = -1;
            this.rb_OCP_NoProtection.MC_BindingName = "AI_PFC_OCP_NoProtection";
            this.rb_OCP_NoProtection.MC_BindingObject = "";
            this.rb_OCP_NoProtection.MC_Bool_AutoSize = false;
            this.rb_OCP_NoProtection.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.rb_OCP_NoProtection.MC_Bool_Right = false;
            this.rb_OCP_NoProtection.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.rb_OCP_NoProtection.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_OCP_NoProtection.MC_Variable = null;
            this.rb_OCP_NoProtection.Name = "rb_OCP_NoProtection";
            this.rb_OCP_NoProtection.ShowData = false;
            this.rb_OCP_NoProtection.Simple = false;
            this.rb_OCP_NoProtection.Size = new System.Drawing.Size(178, 22);
            this.rb_OCP_NoProtection.SmartEnable = false;
            this.rb_OCP_NoProtection.SmartReadOnly = false;
            this.rb_OCP_NoProtection.TabIndex = 2;
            this.rb_OCP_NoProtection.TextCustom = "";
            this.rb_OCP_NoProtection.Value = false;
            this.rb_OCP_NoProtection.Value_Changed = null;
            // 
            // grp_PFC_Protection
            // 
            this.grp_PFC_Protection.Controls.Add(this.grp_PFC_protection_Pin);
            this.grp_PFC_Protection.Controls.Add(this.mC_Ctrl_GroupBox8);
            this.grp_PFC_Protection.Location = new System.Drawing.Point(6, 377);
            this.grp_PFC_Protection.Name = "grp_PFC_Protection";
            this.grp_PFC_Protection.Size = new System.Drawing.Size(692, 182);
            this.grp_PFC_Protection.TabIndex = 4;
            this.grp_PFC_Protection.TabStop = false;
            this.grp_PFC_Protection.Text = "Protection";
            // 
            // grp_PFC_protection_Pin
            // 
            this.grp_PFC_protection_Pin.Controls.Add(this.lst_PFC_Protection_Pin_Out);
            this.grp_PFC_protection_Pin.Controls.Add(this.mC_Ctrl_List27);
            this.grp_PFC_protection_Pin.Controls.Add(this.mC_Ctrl_List38);
            this.grp_PFC_protection_Pin.Controls.Add(this.mC_Ctrl_List94);
            this.grp_PFC_protection_Pin.Location = new System.Drawing.Point(292, 13);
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
            // mC_Ctrl_List27
            // 
            this.mC_Ctrl_List27.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List27.Binding_Changed = null;
            this.mC_Ctrl_List27.DebugItem = false;
            this.mC_Ctrl_List27.Enable_Changed = null;
            this.mC_Ctrl_List27.EventAllowed = true;
            this.mC_Ctrl_List27.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List27.Location = new System.Drawing.Point(182, 27);
            this.mC_Ctrl_List27.MC_BindingId = -1;
            this.mC_Ctrl_List27.MC_BindingName = "AI_PFC_Protection_Pin_Comp";
            this.mC_Ctrl_List27.MC_BindingObject = "";
            this.mC_Ctrl_List27.MC_Variable = null;
            this.mC_Ctrl_List27.MultiColumn = false;
            this.mC_Ctrl_List27.Name = "mC_Ctrl_List27";
            this.mC_Ctrl_List27.Name_Width = 0;
            this.mC_Ctrl_List27.ShowData = false;
            this.mC_Ctrl_List27.Simple = true;
            this.mC_Ctrl_List27.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_List27.SmartEnable = false;
            this.mC_Ctrl_List27.SmartReadOnly = false;
            this.mC_Ctrl_List27.TabIndex = 1;
            this.mC_Ctrl_List27.TextCustom = "";
            this.mC_Ctrl_List27.Unit_Position = 291;
            this.mC_Ctrl_List27.Unit_Visible = false;
            this.mC_Ctrl_List27.Unit_Width = 108;
            this.mC_Ctrl_List27.Value = 0;
            this.mC_Ctrl_List27.Value_Changed = null;
            this.mC_Ctrl_List27.Value_Position = 0;
            this.mC_Ctrl_List27.Value_Width = 70;
            // 
            // mC_Ctrl_List38
            // 
            this.mC_Ctrl_List38.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List38.Binding_Changed = null;
            this.mC_Ctrl_List38.DebugItem = false;
            this.mC_Ctrl_List38.Enable_Changed = null;
            this.mC_Ctrl_List38.EventAllowed = true;
            this.mC_Ctrl_List38.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List38.Location = new System.Drawing.Point(11, 55);
            this.mC_Ctrl_List38.MC_BindingId = -1;
            this.mC_Ctrl_List38.MC_BindingName = "AI_PFC_Protection_Pin_Inv";
            this.mC_Ctrl_List38.MC_BindingObject = "";
            this.mC_Ctrl_List38.MC_Variable = null;
            this.mC_Ctrl_List38.MultiColumn = false;
            this.mC_Ctrl_List38.Name = "mC_Ctrl_List38";
            this.mC_Ctrl_List38.Name_Width = 100;
            this.mC_Ctrl_List38.ShowData = false;
            this.mC_Ctrl_List38.Simple = false;
            this.mC_Ctrl_List38.Size = new System.Drawing.Size(157, 22);
            this.mC_Ctrl_List38.SmartEnable = false;
            this.mC_Ctrl_List38.SmartReadOnly = false;
            this.mC_Ctrl_List38.TabIndex = 2;
            this.mC_Ctrl_List38.TextCustom = "";
            this.mC_Ctrl_List38.Unit_Position = 291;
            this.mC_Ctrl_List38.Unit_Visible = false;
            this.mC_Ctrl_List38.Unit_Width = 108;
            this.mC_Ctrl_List38.Value = 0;
            this.mC_Ctrl_List38.Value_Changed = null;
            this.mC_Ctrl_List38.Value_Position = 105;
            this.mC_Ctrl_List38.Value_Width = 45;
            // 
            // mC_Ctrl_List94
            // 
            this.mC_Ctrl_List94.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List94.Binding_Changed = null;
            this.mC_Ctrl_List94.DebugItem = false;
            this.mC_Ctrl_List94.Enable_Changed = null;
            this.mC_Ctrl_List94.EventAllowed = true;
            this.mC_Ctrl_List94.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List94.Location = new System.Drawing.Point(11, 27);
            this.mC_Ctrl_List94.MC_BindingId = -1;
            this.mC_Ctrl_List94.MC_BindingName = "AI_PFC_Protection_Pin_NoInv";
            this.mC_Ctrl_List94.MC_BindingObject = "";
            this.mC_Ctrl_List94.MC_Variable = null;
            this.mC_Ctrl_List94.MultiColumn = false;
            this.mC_Ctrl_List94.Name = "mC_Ctrl_List94";
            this.mC_Ctrl_List94.Name_Width = 100;
            this.mC_Ctrl_List94.ShowData = false;
            this.mC_Ctrl_List94.Simple = false;
            this.mC_Ctrl_List94.Size = new System.Drawing.Size(157, 22);
            this.mC_Ctrl_List94.SmartEnable = false;
            this.mC_Ctrl_List94.SmartReadOnly = false;
            this.mC_Ctrl_List94.TabIndex = 0;
            this.mC_Ctrl_List94.TextCustom = "";
            this.mC_Ctrl_List94.Unit_Position = 291;
            this.mC_Ctrl_List94.Unit_Visible = false;
            this.mC_Ctrl_List94.Unit_Width = 108;
            this.mC_Ctrl_List94.Value = 0;
            this.mC_Ctrl_List94.Value_Changed = null;
            this.mC_Ctrl_List94.Value_Position = 105;
            this.mC_Ctrl_List94.Value_Width = 45;
            // 
            // mC_Ctrl_GroupBox8
            // 
            this.mC_Ctrl_GroupBox8.Controls.Add(this.pnl_protection);
            this.mC_Ctrl_GroupBox8.Controls.Add(this.mC_Ctrl_List95);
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
            this.pnl_protection.Controls.Add(this.mC_Ctrl_Double11);
            this.pnl_protection.Controls.Add(this.chk_PFC_Protection_Output_Enable);
            this.pnl_protection.Controls.Add(this.PFC_Protection_inverting_input);
            this.pnl_protection.Location = new System.Drawing.Point(5, 40);
            this.pnl_protection.Name = "pnl_protection";
            this.pnl_protection.Size = new System.Drawing.Size(264, 109);
            this.pnl_protection.TabIndex = 1;
            // 
            // cmb_PFC_Protection_inverting_input
            // 
            this.cmb_PFC_Protection_inverting_input.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            // mC_Ctrl_Double11
            // 
            this.mC_Ctrl_Double11.Binding_Changed = null;
            this.mC_Ctrl_Double11.DebugItem = false;
            this.mC_Ctrl_Double11.Enable_Changed = null;
            this.mC_Ctrl_Double11.EventAllowed = true;
            this.mC_Ctrl_Double11.Location = new System.Drawing.Point(3, 28);
            this.mC_Ctrl_Double11.MC_BindingId = -1;
            this.mC_Ctrl_Double11.MC_BindingName = "AI_PFC_Protection_CurrentThreshold";
            this.mC_Ctrl_Double11.MC_BindingObject = "";
            this.mC_Ctrl_Double11.MC_Variable = null;
            this.mC_Ctrl_Double11.Name = "mC_Ctrl_Double11";
            this.mC_Ctrl_Double11.Name_Width = 130;
            this.mC_Ctrl_Double11.ShowData = false;
            this.mC_Ctrl_Double11.Simple = false;
            this.mC_Ctrl_Double11.Size = new System.Drawing.Size(255, 22);
            this.mC_Ctrl_Double11.SmartEnable = false;
            this.mC_Ctrl_Double11.SmartReadOnly = false;
            this.mC_Ctrl_Double11.TabIndex = 1;
            this.mC_Ctrl_Double11.TextCustom = "";
            this.mC_Ctrl_Double11.Unit_Position = 200;
            this.mC_Ctrl_Double11.Unit_Visible = false;
            this.mC_Ctrl_Double11.Unit_Width = 80;
            this.mC_Ctrl_Double11.Value = 0D;
            this.mC_Ctrl_Double11.Value_Changed = null;
            this.mC_Ctrl_Double11.Value_Mode = Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double11.Value_Position = 135;
            this.mC_Ctrl_Double11.Value_Width = 60;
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
            this.PFC_Protection_inverting_input.Value = 0D;
            this.PFC_Protection_inverting_input.Value_Changed = null;
            this.PFC_Protection_inverting_input.Value_Mode = Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.PFC_Protection_inverting_input.Value_Position = 135;
            this.PFC_Protection_inverting_input.Value_Width = 60;
            // 
            // mC_Ctrl_List95
            // 
            this.mC_Ctrl_List95.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List95.Binding_Changed = null;
            this.mC_Ctrl_List95.DebugItem = false;
            this.mC_Ctrl_List95.Enable_Changed = null;
            this.mC_Ctrl_List95.EventAllowed = true;
            this.mC_Ctrl_List95.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List95.Location = new System.Drawing.Point(10, 12);
            this.mC_Ctrl_List95.MC_BindingId = -1;
            this.mC_Ctrl_List95.MC_BindingName = "AI_PFC_Protection_DigitalFilter";
            this.mC_Ctrl_List95.MC_BindingObject = "";
            this.mC_Ctrl_List95.MC_Variable = null;
            this.mC_Ctrl_List95.MultiColumn = false;
            this.mC_Ctrl_List95.Name = "mC_Ctrl_List95";
            this.mC_Ctrl_List95.Name_Width = 130;
            this.mC_Ctrl_List95.ShowData = false;
            this.mC_Ctrl_List95.Simple = false;
            this.mC_Ctrl_List95.Size = new System.Drawing.Size(264, 22);
            this.mC_Ctrl_List95.SmartEnable = false;
            this.mC_Ctrl_List95.SmartReadOnly = false;
            this.mC_Ctrl_List95.TabIndex = 0;
            this.mC_Ctrl_List95.TextCustom = "";
            this.mC_Ctrl_List95.Unit_Position = 200;
            this.mC_Ctrl_List95.Unit_Visible = false;
            this.mC_Ctrl_List95.Unit_Width = 108;
            this.mC_Ctrl_List95.Value = 0;
            this.mC_Ctrl_List95.Value_Changed = null;
            this.mC_Ctrl_List95.Value_Position = 135;
            this.mC_Ctrl_List95.Value_Width = 60;
            // 
            // grp_PFC_currentSensing
            // 
            this.grp_PFC_currentSensing.Controls.Add(this.mC_Ctrl_GroupBox9);
            this.grp_PFC_currentSensing.Controls.Add(this.mC_Ctrl_GroupBox10);
            this.grp_PFC_currentSensing.Location = new System.Drawing.Point(6, 106);
            this.grp_PFC_currentSensing.Name = "grp_PFC_currentSensing";
            this.grp_PFC_currentSensing.Size = new System.Drawing.Size(692, 106);
            this.grp_PFC_currentSensing.TabIndex = 2;
            this.grp_PFC_currentSensing.TabStop = false;
            this.grp_PFC_currentSensing.Text = "Current sensing";
            // 
            // mC_Ctrl_GroupBox9
            // 
            this.mC_Ctrl_GroupBox9.Controls.Add(this.mC_Ctrl_List96);
            this.mC_Ctrl_GroupBox9.Location = new System.Drawing.Point(292, 15);
            this.mC_Ctrl_GroupBox9.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox9.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox9.MC_BindingName = "";
            this.mC_Ctrl_GroupBox9.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox9.MC_Variable = null;
            this.mC_Ctrl_GroupBox9.Name = "mC_Ctrl_GroupBox9";
            this.mC_Ctrl_GroupBox9.Size = new System.Drawing.Size(370, 80);
            this.mC_Ctrl_GroupBox9.TabIndex = 1;
            this.mC_Ctrl_GroupBox9.TabStop = false;
            this.mC_Ctrl_GroupBox9.Text = "Pin map";
            // 
            // mC_Ctrl_List96
            // 
            this.mC_Ctrl_List96.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List96.Binding_Changed = null;
            this.mC_Ctrl_List96.DebugItem = false;
            this.mC_Ctrl_List96.Enable_Changed = null;
            this.mC_Ctrl_List96.EventAllowed = true;
            this.mC_Ctrl_List96.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List96.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List96.MC_BindingId = -1;
            this.mC_Ctrl_List96.MC_BindingName = "AI_PFC_CS_Pin_ADC_Channel";
            this.mC_Ctrl_List96.MC_BindingObject = "";
            this.mC_Ctrl_List96.MC_Variable = null;
            this.mC_Ctrl_List96.MultiColumn = true;
            this.mC_Ctrl_List96.Name = "mC_Ctrl_List96";
            this.mC_Ctrl_List96.Name_Width = 100;
            this.mC_Ctrl_List96.ShowData = false;
            this.mC_Ctrl_List96.Simple = false;
            this.mC_Ctrl_List96.Size = new System.Drawing.Size(243, 22);
            this.mC_Ctrl_List96.SmartEnable = false;
            this.mC_Ctrl_List96.SmartReadOnly = false;
            this.mC_Ctrl_List96.TabIndex = 0;
            this.mC_Ctrl_List96.TextCustom = "";
            this.mC_Ctrl_List96.Unit_Position = 291;
            this.mC_Ctrl_List96.Unit_Visible = false;
            this.mC_Ctrl_List96.Unit_Width = 108;
            this.mC_Ctrl_List96.Value = 0;
            this.mC_Ctrl_List96.Value_Changed = null;
            this.mC_Ctrl_List96.Value_Position = 105;
            this.mC_Ctrl_List96.Value_Width = 130;
            // 
            // mC_Ctrl_GroupBox10
            // 
            this.mC_Ctrl_GroupBox10.Controls.Add(this.mC_Ctrl_List97);
            this.mC_Ctrl_GroupBox10.Controls.Add(this.mC_Ctrl_List98);
            this.mC_Ctrl_GroupBox10.Location = new System.Drawing.Point(7, 15);
            this.mC_Ctrl_GroupBox10.MC_BindingAuto = false;
            this.mC_Ctrl_GroupBox10.MC_BindingId = -1;
            this.mC_Ctrl_GroupBox10.MC_BindingName = "";
            this.mC_Ctrl_GroupBox10.MC_BindingObject = "";
            this.mC_Ctrl_GroupBox10.MC_Variable = null;
            this.mC_Ctrl_GroupBox10.Name = "mC_Ctrl_GroupBox10";
            this.mC_Ctrl_GroupBox10.Size = new System.Drawing.Size(277, 79);
            this.mC_Ctrl_GroupBox10.TabIndex = 0;
            this.mC_Ctrl_GroupBox10.TabStop = false;
            this.mC_Ctrl_GroupBox10.Text = "Setting";
            // 
            // mC_Ctrl_List97
            // 
            this.mC_Ctrl_List97.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List97.Binding_Changed = null;
            this.mC_Ctrl_List97.DebugItem = false;
            this.mC_Ctrl_List97.Enable_Changed = null;
            this.mC_Ctrl_List97.EventAllowed = true;
            this.mC_Ctrl_List97.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List97.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List97.MC_BindingId = -1;
            this.mC_Ctrl_List97.MC_BindingName = "AI_PFC_CS_Sampling_Time";
            this.mC_Ctrl_List97.MC_BindingObject = "";
            this.mC_Ctrl_List97.MC_Variable = null;
            this.mC_Ctrl_List97.MultiColumn = false;
            this.mC_Ctrl_List97.Name = "mC_Ctrl_List97";
            this.mC_Ctrl_List97.Name_Width = 100;
            this.mC_Ctrl_List97.ShowData = false;
            this.mC_Ctrl_List97.Simple = false;
            this.mC_Ctrl_List97.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List97.SmartEnable = false;
            this.mC_Ctrl_List97.SmartReadOnly = false;
            this.mC_Ctrl_List97.TabIndex = 0;
            this.mC_Ctrl_List97.TextCustom = "";
            this.mC_Ctrl_List97.Unit_Position = 205;
            this.mC_Ctrl_List97.Unit_Visible = false;
            this.mC_Ctrl_List97.Unit_Width = 108;
            this.mC_Ctrl_List97.Value = 0;
            this.mC_Ctrl_List97.Value_Changed = null;
            this.mC_Ctrl_List97.Value_Position = 105;
            this.mC_Ctrl_List97.Value_Width = 100;
            // 
            // mC_Ctrl_List98
            // 
            this.mC_Ctrl_List98.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List98.Binding_Changed = null;
            this.mC_Ctrl_List98.DebugItem = false;
            this.mC_Ctrl_List98.Enable_Changed = null;
            this.mC_Ctrl_List98.EventAllowed = true;
            this.mC_Ctrl_List98.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List98.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List98.MC_BindingId = -1;
            this.mC_Ctrl_List98.MC_BindingName = "AI_PFC_CS_ADC";
            this.mC_Ctrl_List98.MC_BindingObject = "";
            this.mC_Ctrl_List98.MC_Variable = null;
            this.mC_Ctrl_List98.MultiColumn = false;
            this.mC_Ctrl_List98.Name = "mC_Ctrl_List98";
            this.mC_Ctrl_List98.Name_Width = 100;
            this.mC_Ctrl_List98.ShowData = false;
            this.mC_Ctrl_List98.Simple = false;
            this.mC_Ctrl_List98.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List98.SmartEnable = false;
            this.mC_Ctrl_List98.SmartReadOnly = false;
            this.mC_Ctrl_List98.TabIndex = 1;
            this.mC_Ctrl_List98.TextCustom = "";
            this.mC_Ctrl_List98.Unit_Position = 291;
            this.mC_Ctrl_List98.Unit_Visible = false;
            this.mC_Ctrl_List98.Unit_Width = 108;
            this.mC_Ctrl_List98.Value = 0;
            this.mC_Ctrl_List98.Value_Changed = null;
            this.mC_Ctrl_List98.Value_Position = 105;
            this.mC_Ctrl_List98.Value_Width = 100;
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
            this.mC_Ctrl_GroupBox13.Controls.Add(this.mC_Ctrl_List99);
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
            // mC_Ctrl_List99
            // 
            this.mC_Ctrl_List99.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List99.Binding_Changed = null;
            this.mC_Ctrl_List99.DebugItem = false;
            this.mC_Ctrl_List99.Enable_Changed = null;
            this.mC_Ctrl_List99.EventAllowed = true;
            this.mC_Ctrl_List99.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List99.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List99.MC_BindingId = -1;
            this.mC_Ctrl_List99.MC_BindingName = "AI_PFC_ACVoltage_Pin_ADC_Channel";
            this.mC_Ctrl_List99.MC_BindingObject = "";
            this.mC_Ctrl_List99.MC_Variable = null;
            this.mC_Ctrl_List99.MultiColumn = true;
            this.mC_Ctrl_List99.Name = "mC_Ctrl_List99";
            this.mC_Ctrl_List99.Name_Width = 100;
            this.mC_Ctrl_List99.ShowData = false;
            this.mC_Ctrl_List99.Simple = false;
        }
        #endregion
    }
}
