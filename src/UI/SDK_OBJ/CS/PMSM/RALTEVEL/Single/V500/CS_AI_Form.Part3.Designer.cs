using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
	partial class CS_AI_Form
	{
		#region InitializeComponent: Part 3
		private void InitializeComponentPart3()
		{
            this.mC_Ctrl_List14.Unit_Width = 108;
            this.mC_Ctrl_List14.Value = 0;
            this.mC_Ctrl_List14.Value_Changed = null;
            this.mC_Ctrl_List14.Value_Position = 135;
            this.mC_Ctrl_List14.Value_Width = 60;
            // 
            // mC_Ctrl_List15
            // 
            this.mC_Ctrl_List15.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List15.Binding_Changed = null;
            this.mC_Ctrl_List15.DebugItem = false;
            this.mC_Ctrl_List15.Enable_Changed = null;
            this.mC_Ctrl_List15.EventAllowed = true;
            this.mC_Ctrl_List15.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List15.Location = new System.Drawing.Point(10, 40);
            this.mC_Ctrl_List15.MC_BindingId = -1;
            this.mC_Ctrl_List15.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Setting - Inverting input";
            this.mC_Ctrl_List15.MC_BindingObject = "";
            this.mC_Ctrl_List15.MC_Variable = null;
            this.mC_Ctrl_List15.MultiColumn = false;
            this.mC_Ctrl_List15.Name = "mC_Ctrl_List15";
            this.mC_Ctrl_List15.Name_Width = 130;
            this.mC_Ctrl_List15.ShowData = false;
            this.mC_Ctrl_List15.Simple = false;
            this.mC_Ctrl_List15.Size = new System.Drawing.Size(258, 22);
            this.mC_Ctrl_List15.SmartEnable = false;
            this.mC_Ctrl_List15.SmartReadOnly = false;
            this.mC_Ctrl_List15.TabIndex = 1;
            this.mC_Ctrl_List15.TextCustom = "";
            this.mC_Ctrl_List15.Unit_Position = 200;
            this.mC_Ctrl_List15.Unit_Visible = false;
            this.mC_Ctrl_List15.Unit_Width = 108;
            this.mC_Ctrl_List15.Value = 0;
            this.mC_Ctrl_List15.Value_Changed = null;
            this.mC_Ctrl_List15.Value_Position = 135;
            this.mC_Ctrl_List15.Value_Width = 80;
            // 
            // mC_Ctrl_Double2
            // 
            this.mC_Ctrl_Double2.Binding_Changed = null;
            this.mC_Ctrl_Double2.DebugItem = false;
            this.mC_Ctrl_Double2.Enable_Changed = null;
            this.mC_Ctrl_Double2.EventAllowed = true;
            this.mC_Ctrl_Double2.Location = new System.Drawing.Point(10, 65);
            this.mC_Ctrl_Double2.MC_BindingId = -1;
            this.mC_Ctrl_Double2.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Setting - Current threshold";
            this.mC_Ctrl_Double2.MC_BindingObject = "";
            this.mC_Ctrl_Double2.MC_Variable = null;
            this.mC_Ctrl_Double2.Name = "mC_Ctrl_Double2";
            this.mC_Ctrl_Double2.Name_Width = 130;
            this.mC_Ctrl_Double2.ShowData = false;
            this.mC_Ctrl_Double2.Simple = false;
            this.mC_Ctrl_Double2.Size = new System.Drawing.Size(258, 22);
            this.mC_Ctrl_Double2.SmartEnable = false;
            this.mC_Ctrl_Double2.SmartReadOnly = false;
            this.mC_Ctrl_Double2.TabIndex = 2;
            this.mC_Ctrl_Double2.TextCustom = "";
            this.mC_Ctrl_Double2.Unit_Position = 200;
            this.mC_Ctrl_Double2.Unit_Visible = false;
            this.mC_Ctrl_Double2.Unit_Width = 80;
            this.mC_Ctrl_Double2.Value = 0D;
            this.mC_Ctrl_Double2.Value_Changed = null;
            this.mC_Ctrl_Double2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double2.Value_Position = 135;
            this.mC_Ctrl_Double2.Value_Width = 60;
            // 
            // mC_Ctrl_Double3
            // 
            this.mC_Ctrl_Double3.Binding_Changed = null;
            this.mC_Ctrl_Double3.DebugItem = false;
            this.mC_Ctrl_Double3.Enable_Changed = null;
            this.mC_Ctrl_Double3.EventAllowed = true;
            this.mC_Ctrl_Double3.Location = new System.Drawing.Point(10, 90);
            this.mC_Ctrl_Double3.MC_BindingId = -1;
            this.mC_Ctrl_Double3.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Setting - Comparator input threshold";
            this.mC_Ctrl_Double3.MC_BindingObject = "";
            this.mC_Ctrl_Double3.MC_Variable = null;
            this.mC_Ctrl_Double3.Name = "mC_Ctrl_Double3";
            this.mC_Ctrl_Double3.Name_Width = 130;
            this.mC_Ctrl_Double3.ShowData = false;
            this.mC_Ctrl_Double3.Simple = false;
            this.mC_Ctrl_Double3.Size = new System.Drawing.Size(258, 22);
            this.mC_Ctrl_Double3.SmartEnable = false;
            this.mC_Ctrl_Double3.SmartReadOnly = false;
            this.mC_Ctrl_Double3.TabIndex = 3;
            this.mC_Ctrl_Double3.TextCustom = "Voltage Threshold";
            this.mC_Ctrl_Double3.Unit_Position = 200;
            this.mC_Ctrl_Double3.Unit_Visible = false;
            this.mC_Ctrl_Double3.Unit_Width = 80;
            this.mC_Ctrl_Double3.Value = 0D;
            this.mC_Ctrl_Double3.Value_Changed = null;
            this.mC_Ctrl_Double3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double3.Value_Position = 135;
            this.mC_Ctrl_Double3.Value_Width = 60;
            // 
            // mC_Ctrl_Bool4
            // 
            this.mC_Ctrl_Bool4.Binding_Changed = null;
            this.mC_Ctrl_Bool4.DebugItem = false;
            this.mC_Ctrl_Bool4.Enable_Changed = null;
            this.mC_Ctrl_Bool4.EventAllowed = true;
            this.mC_Ctrl_Bool4.Location = new System.Drawing.Point(10, 115);
            this.mC_Ctrl_Bool4.MC_BindingId = -1;
            this.mC_Ctrl_Bool4.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Setting - Output enable";
            this.mC_Ctrl_Bool4.MC_BindingObject = "";
            this.mC_Ctrl_Bool4.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool4.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool4.MC_Bool_Right = false;
            this.mC_Ctrl_Bool4.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool4.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool4.MC_Variable = null;
            this.mC_Ctrl_Bool4.Name = "mC_Ctrl_Bool4";
            this.mC_Ctrl_Bool4.ShowData = false;
            this.mC_Ctrl_Bool4.Simple = false;
            this.mC_Ctrl_Bool4.Size = new System.Drawing.Size(216, 22);
            this.mC_Ctrl_Bool4.SmartEnable = false;
            this.mC_Ctrl_Bool4.SmartReadOnly = false;
            this.mC_Ctrl_Bool4.TabIndex = 5;
            this.mC_Ctrl_Bool4.TextCustom = "";
            this.mC_Ctrl_Bool4.Value = false;
            this.mC_Ctrl_Bool4.Value_Changed = null;
            // 
            // CompPinMap1ChGroupBox
            // 
            this.CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List50);
            this.CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List49);
            this.CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List51);
            this.CompPinMap1ChGroupBox.Controls.Add(this.mC_Ctrl_List48);
            this.CompPinMap1ChGroupBox.Location = new System.Drawing.Point(300, 15);
            this.CompPinMap1ChGroupBox.MC_BindingAuto = false;
            this.CompPinMap1ChGroupBox.MC_BindingId = -1;
            this.CompPinMap1ChGroupBox.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting";
            this.CompPinMap1ChGroupBox.MC_BindingObject = "";
            this.CompPinMap1ChGroupBox.MC_Variable = null;
            this.CompPinMap1ChGroupBox.Name = "CompPinMap1ChGroupBox";
            this.CompPinMap1ChGroupBox.Size = new System.Drawing.Size(263, 156);
            this.CompPinMap1ChGroupBox.TabIndex = 2;
            this.CompPinMap1ChGroupBox.TabStop = false;
            this.CompPinMap1ChGroupBox.Text = "Pin map";
            // 
            // mC_Ctrl_List50
            // 
            this.mC_Ctrl_List50.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List50.Binding_Changed = null;
            this.mC_Ctrl_List50.DebugItem = false;
            this.mC_Ctrl_List50.Enable_Changed = null;
            this.mC_Ctrl_List50.EventAllowed = true;
            this.mC_Ctrl_List50.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List50.Location = new System.Drawing.Point(11, 83);
            this.mC_Ctrl_List50.MC_BindingId = -1;
            this.mC_Ctrl_List50.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Pin - single - Output";
            this.mC_Ctrl_List50.MC_BindingObject = "";
            this.mC_Ctrl_List50.MC_Variable = null;
            this.mC_Ctrl_List50.MultiColumn = false;
            this.mC_Ctrl_List50.Name = "mC_Ctrl_List50";
            this.mC_Ctrl_List50.Name_Width = 100;
            this.mC_Ctrl_List50.ShowData = false;
            this.mC_Ctrl_List50.Simple = false;
            this.mC_Ctrl_List50.Size = new System.Drawing.Size(157, 22);
            this.mC_Ctrl_List50.SmartEnable = false;
            this.mC_Ctrl_List50.SmartReadOnly = false;
            this.mC_Ctrl_List50.TabIndex = 2;
            this.mC_Ctrl_List50.TextCustom = "";
            this.mC_Ctrl_List50.Unit_Position = 291;
            this.mC_Ctrl_List50.Unit_Visible = false;
            this.mC_Ctrl_List50.Unit_Width = 108;
            this.mC_Ctrl_List50.Value = 0;
            this.mC_Ctrl_List50.Value_Changed = null;
            this.mC_Ctrl_List50.Value_Position = 105;
            this.mC_Ctrl_List50.Value_Width = 45;
            // 
            // mC_Ctrl_List49
            // 
            this.mC_Ctrl_List49.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List49.Binding_Changed = null;
            this.mC_Ctrl_List49.DebugItem = false;
            this.mC_Ctrl_List49.Enable_Changed = null;
            this.mC_Ctrl_List49.EventAllowed = true;
            this.mC_Ctrl_List49.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List49.Location = new System.Drawing.Point(174, 27);
            this.mC_Ctrl_List49.MC_BindingId = -1;
            this.mC_Ctrl_List49.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Pin - single - Comp";
            this.mC_Ctrl_List49.MC_BindingObject = "";
            this.mC_Ctrl_List49.MC_Variable = null;
            this.mC_Ctrl_List49.MultiColumn = false;
            this.mC_Ctrl_List49.Name = "mC_Ctrl_List49";
            this.mC_Ctrl_List49.Name_Width = 0;
            this.mC_Ctrl_List49.ShowData = false;
            this.mC_Ctrl_List49.Simple = true;
            this.mC_Ctrl_List49.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_List49.SmartEnable = false;
            this.mC_Ctrl_List49.SmartReadOnly = false;
            this.mC_Ctrl_List49.TabIndex = 3;
            this.mC_Ctrl_List49.TextCustom = "";
            this.mC_Ctrl_List49.Unit_Position = 291;
            this.mC_Ctrl_List49.Unit_Visible = false;
            this.mC_Ctrl_List49.Unit_Width = 108;
            this.mC_Ctrl_List49.Value = 0;
            this.mC_Ctrl_List49.Value_Changed = null;
            this.mC_Ctrl_List49.Value_Position = 0;
            this.mC_Ctrl_List49.Value_Width = 70;
            // 
            // mC_Ctrl_List51
            // 
            this.mC_Ctrl_List51.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List51.Binding_Changed = null;
            this.mC_Ctrl_List51.DebugItem = false;
            this.mC_Ctrl_List51.Enable_Changed = null;
            this.mC_Ctrl_List51.EventAllowed = true;
            this.mC_Ctrl_List51.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List51.Location = new System.Drawing.Point(11, 55);
            this.mC_Ctrl_List51.MC_BindingId = -1;
            this.mC_Ctrl_List51.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Pin - Inverting input";
            this.mC_Ctrl_List51.MC_BindingObject = "";
            this.mC_Ctrl_List51.MC_Variable = null;
            this.mC_Ctrl_List51.MultiColumn = false;
            this.mC_Ctrl_List51.Name = "mC_Ctrl_List51";
            this.mC_Ctrl_List51.Name_Width = 100;
            this.mC_Ctrl_List51.ShowData = false;
            this.mC_Ctrl_List51.Simple = false;
            this.mC_Ctrl_List51.Size = new System.Drawing.Size(215, 22);
            this.mC_Ctrl_List51.SmartEnable = false;
            this.mC_Ctrl_List51.SmartReadOnly = false;
            this.mC_Ctrl_List51.TabIndex = 1;
            this.mC_Ctrl_List51.TextCustom = "";
            this.mC_Ctrl_List51.Unit_Position = 291;
            this.mC_Ctrl_List51.Unit_Visible = false;
            this.mC_Ctrl_List51.Unit_Width = 108;
            this.mC_Ctrl_List51.Value = 0;
            this.mC_Ctrl_List51.Value_Changed = null;
            this.mC_Ctrl_List51.Value_Position = 105;
            this.mC_Ctrl_List51.Value_Width = 80;
            // 
            // mC_Ctrl_List48
            // 
            this.mC_Ctrl_List48.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List48.Binding_Changed = null;
            this.mC_Ctrl_List48.DebugItem = false;
            this.mC_Ctrl_List48.Enable_Changed = null;
            this.mC_Ctrl_List48.EventAllowed = true;
            this.mC_Ctrl_List48.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List48.Location = new System.Drawing.Point(11, 27);
            this.mC_Ctrl_List48.MC_BindingId = -1;
            this.mC_Ctrl_List48.MC_BindingName = "AI - PCF - Protection - COMP_EMB - Pin - single - No inverting";
            this.mC_Ctrl_List48.MC_BindingObject = "";
            this.mC_Ctrl_List48.MC_Variable = null;
            this.mC_Ctrl_List48.MultiColumn = false;
            this.mC_Ctrl_List48.Name = "mC_Ctrl_List48";
            this.mC_Ctrl_List48.Name_Width = 100;
            this.mC_Ctrl_List48.ShowData = false;
            this.mC_Ctrl_List48.Simple = false;
            this.mC_Ctrl_List48.Size = new System.Drawing.Size(157, 22);
            this.mC_Ctrl_List48.SmartEnable = false;
            this.mC_Ctrl_List48.SmartReadOnly = false;
            this.mC_Ctrl_List48.TabIndex = 0;
            this.mC_Ctrl_List48.TextCustom = "";
            this.mC_Ctrl_List48.Unit_Position = 291;
            this.mC_Ctrl_List48.Unit_Visible = false;
            this.mC_Ctrl_List48.Unit_Width = 108;
            this.mC_Ctrl_List48.Value = 0;
            this.mC_Ctrl_List48.Value_Changed = null;
            this.mC_Ctrl_List48.Value_Position = 105;
            this.mC_Ctrl_List48.Value_Width = 45;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(795, 677);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Bus voltage feedback";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.groupBox15);
            this.groupBox13.Location = new System.Drawing.Point(8, 155);
            this.groupBox13.MC_BindingAuto = false;
            this.groupBox13.MC_BindingId = -1;
            this.groupBox13.MC_BindingName = "";
            this.groupBox13.MC_BindingObject = "";
            this.groupBox13.MC_Variable = null;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(695, 214);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Protection";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.mC_Ctrl_List32);
            this.groupBox14.Controls.Add(this.mC_Ctrl_List31);
            this.groupBox14.Controls.Add(this.mC_Ctrl_List33);
            this.groupBox14.Controls.Add(this.mC_Ctrl_List34);
            this.groupBox14.Location = new System.Drawing.Point(300, 15);
            this.groupBox14.MC_BindingAuto = false;
            this.groupBox14.MC_BindingId = -1;
            this.groupBox14.MC_BindingName = "";
            this.groupBox14.MC_BindingObject = "";
            this.groupBox14.MC_Variable = null;
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(370, 110);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Pin map";
            // 
            // mC_Ctrl_List32
            // 
            this.mC_Ctrl_List32.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List32.Binding_Changed = null;
            this.mC_Ctrl_List32.DebugItem = false;
            this.mC_Ctrl_List32.Enable_Changed = null;
            this.mC_Ctrl_List32.EventAllowed = true;
            this.mC_Ctrl_List32.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List32.Location = new System.Drawing.Point(170, 21);
            this.mC_Ctrl_List32.MC_BindingId = -1;
            this.mC_Ctrl_List32.MC_BindingName = "AI - BVF - Protection - COMP_EMB - Pin - Comp";
            this.mC_Ctrl_List32.MC_BindingObject = "";
            this.mC_Ctrl_List32.MC_Variable = null;
            this.mC_Ctrl_List32.MultiColumn = false;
            this.mC_Ctrl_List32.Name = "mC_Ctrl_List32";
            this.mC_Ctrl_List32.Name_Width = 100;
            this.mC_Ctrl_List32.ShowData = false;
            this.mC_Ctrl_List32.Simple = true;
            this.mC_Ctrl_List32.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_List32.SmartEnable = false;
            this.mC_Ctrl_List32.SmartReadOnly = false;
            this.mC_Ctrl_List32.TabIndex = 1;
            this.mC_Ctrl_List32.TextCustom = "";
            this.mC_Ctrl_List32.Unit_Position = 291;
            this.mC_Ctrl_List32.Unit_Visible = false;
            this.mC_Ctrl_List32.Unit_Width = 108;
            this.mC_Ctrl_List32.Value = 0;
            this.mC_Ctrl_List32.Value_Changed = null;
            this.mC_Ctrl_List32.Value_Position = 0;
            this.mC_Ctrl_List32.Value_Width = 70;
            // 
            // mC_Ctrl_List31
            // 
            this.mC_Ctrl_List31.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List31.Binding_Changed = null;
            this.mC_Ctrl_List31.DebugItem = false;
            this.mC_Ctrl_List31.Enable_Changed = null;
            this.mC_Ctrl_List31.EventAllowed = true;
            this.mC_Ctrl_List31.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List31.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List31.MC_BindingId = -1;
            this.mC_Ctrl_List31.MC_BindingName = "AI - BVF - Protection - COMP_EMB - Pin - Inverting input";
            this.mC_Ctrl_List31.MC_BindingObject = "";
            this.mC_Ctrl_List31.MC_Variable = null;
            this.mC_Ctrl_List31.MultiColumn = false;
            this.mC_Ctrl_List31.Name = "mC_Ctrl_List31";
            this.mC_Ctrl_List31.Name_Width = 100;
            this.mC_Ctrl_List31.ShowData = false;
            this.mC_Ctrl_List31.Simple = false;
            this.mC_Ctrl_List31.Size = new System.Drawing.Size(156, 22);
            this.mC_Ctrl_List31.SmartEnable = false;
            this.mC_Ctrl_List31.SmartReadOnly = false;
            this.mC_Ctrl_List31.TabIndex = 2;
            this.mC_Ctrl_List31.TextCustom = "";
            this.mC_Ctrl_List31.Unit_Position = 291;
            this.mC_Ctrl_List31.Unit_Visible = false;
            this.mC_Ctrl_List31.Unit_Width = 108;
            this.mC_Ctrl_List31.Value = 0;
            this.mC_Ctrl_List31.Value_Changed = null;
            this.mC_Ctrl_List31.Value_Position = 105;
            this.mC_Ctrl_List31.Value_Width = 45;
            // 
            // mC_Ctrl_List33
            // 
            this.mC_Ctrl_List33.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List33.Binding_Changed = null;
            this.mC_Ctrl_List33.DebugItem = false;
            this.mC_Ctrl_List33.Enable_Changed = null;
            this.mC_Ctrl_List33.EventAllowed = true;
            this.mC_Ctrl_List33.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List33.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List33.MC_BindingId = -1;
            this.mC_Ctrl_List33.MC_BindingName = "AI - BVF - Protection - COMP_EMB - Pin - No inverting";
            this.mC_Ctrl_List33.MC_BindingObject = "";
            this.mC_Ctrl_List33.MC_Variable = null;
            this.mC_Ctrl_List33.MultiColumn = false;
            this.mC_Ctrl_List33.Name = "mC_Ctrl_List33";
            this.mC_Ctrl_List33.Name_Width = 100;
            this.mC_Ctrl_List33.ShowData = false;
            this.mC_Ctrl_List33.Simple = false;
            this.mC_Ctrl_List33.Size = new System.Drawing.Size(180, 22);
            this.mC_Ctrl_List33.SmartEnable = false;
            this.mC_Ctrl_List33.SmartReadOnly = false;
            this.mC_Ctrl_List33.TabIndex = 0;
            this.mC_Ctrl_List33.TextCustom = "";
            this.mC_Ctrl_List33.Unit_Position = 291;
            this.mC_Ctrl_List33.Unit_Visible = false;
            this.mC_Ctrl_List33.Unit_Width = 108;
            this.mC_Ctrl_List33.Value = 0;
            this.mC_Ctrl_List33.Value_Changed = null;
            this.mC_Ctrl_List33.Value_Position = 105;
            this.mC_Ctrl_List33.Value_Width = 45;
            // 
            // mC_Ctrl_List34
            // 
            this.mC_Ctrl_List34.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List34.Binding_Changed = null;
            this.mC_Ctrl_List34.DebugItem = false;
            this.mC_Ctrl_List34.Enable_Changed = null;
            this.mC_Ctrl_List34.EventAllowed = true;
            this.mC_Ctrl_List34.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List34.Location = new System.Drawing.Point(10, 70);
            this.mC_Ctrl_List34.MC_BindingId = -1;
            this.mC_Ctrl_List34.MC_BindingName = "AI - BVF - Protection - COMP_EMB - Pin - Output";
            this.mC_Ctrl_List34.MC_BindingObject = "";
            this.mC_Ctrl_List34.MC_Variable = null;
            this.mC_Ctrl_List34.MultiColumn = false;
            this.mC_Ctrl_List34.Name = "mC_Ctrl_List34";
            this.mC_Ctrl_List34.Name_Width = 100;
            this.mC_Ctrl_List34.ShowData = false;
            this.mC_Ctrl_List34.Simple = false;
            this.mC_Ctrl_List34.Size = new System.Drawing.Size(180, 22);
            this.mC_Ctrl_List34.SmartEnable = false;
            this.mC_Ctrl_List34.SmartReadOnly = false;
            this.mC_Ctrl_List34.TabIndex = 3;
            this.mC_Ctrl_List34.TextCustom = "";
            this.mC_Ctrl_List34.Unit_Position = 291;
            this.mC_Ctrl_List34.Unit_Visible = false;
            this.mC_Ctrl_List34.Unit_Width = 108;
            this.mC_Ctrl_List34.Value = 0;
            this.mC_Ctrl_List34.Value_Changed = null;
            this.mC_Ctrl_List34.Value_Position = 105;
            this.mC_Ctrl_List34.Value_Width = 45;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.mC_Ctrl_Bool5);
            this.groupBox15.Controls.Add(this.BVF_PRO_InvInput_CompInvTh_ComboBox);
            this.groupBox15.Controls.Add(this.mC_Ctrl_List47);
            this.groupBox15.Controls.Add(this.mC_Ctrl_List30);
            this.groupBox15.Controls.Add(this.mC_Ctrl_Double5);
            this.groupBox15.Controls.Add(this.mC_Ctrl_Double4);
            this.groupBox15.Controls.Add(this.mC_Ctrl_Bool6);
            this.groupBox15.Location = new System.Drawing.Point(15, 15);
            this.groupBox15.MC_BindingAuto = false;
            this.groupBox15.MC_BindingId = -1;
            this.groupBox15.MC_BindingName = "";
            this.groupBox15.MC_BindingObject = "";
            this.groupBox15.MC_Variable = null;
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(277, 177);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Setting";
            // 
            // mC_Ctrl_Bool5
            // 
            this.mC_Ctrl_Bool5.Binding_Changed = null;
            this.mC_Ctrl_Bool5.DebugItem = false;
            this.mC_Ctrl_Bool5.Enable_Changed = null;
            this.mC_Ctrl_Bool5.EventAllowed = true;
            this.mC_Ctrl_Bool5.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_Bool5.MC_BindingId = -1;
            this.mC_Ctrl_Bool5.MC_BindingName = "AI - BVF - Protection - OVP";
            this.mC_Ctrl_Bool5.MC_BindingObject = "";
            this.mC_Ctrl_Bool5.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool5.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool5.MC_Bool_Right = false;
            this.mC_Ctrl_Bool5.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool5.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool5.MC_Variable = null;
            this.mC_Ctrl_Bool5.Name = "mC_Ctrl_Bool5";
            this.mC_Ctrl_Bool5.ShowData = false;
            this.mC_Ctrl_Bool5.Simple = false;
            this.mC_Ctrl_Bool5.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_Bool5.SmartEnable = false;
            this.mC_Ctrl_Bool5.SmartReadOnly = false;
            this.mC_Ctrl_Bool5.TabIndex = 0;
            this.mC_Ctrl_Bool5.TextCustom = "";
            this.mC_Ctrl_Bool5.Value = false;
            this.mC_Ctrl_Bool5.Value_Changed = null;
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
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.Location = new System.Drawing.Point(145, 97);
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.Name = "BVF_PRO_InvInput_CompInvTh_ComboBox";
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.Size = new System.Drawing.Size(60, 21);
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.TabIndex = 4;
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.SelectedIndexChanged += new System.EventHandler(this.BVF_PRO_InvInput_CompInvTh_ComboBox_SelectedIndexChanged);
            this.BVF_PRO_InvInput_CompInvTh_ComboBox.VisibleChanged += new System.EventHandler(this.BVF_CompInputThreshold_ComboBox_VisibleChanged);
            // 
            // mC_Ctrl_List47
            // 
            this.mC_Ctrl_List47.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List47.Binding_Changed = null;
            this.mC_Ctrl_List47.DebugItem = false;
            this.mC_Ctrl_List47.Enable_Changed = null;
            this.mC_Ctrl_List47.EventAllowed = true;
            this.mC_Ctrl_List47.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List47.Location = new System.Drawing.Point(10, 120);
            this.mC_Ctrl_List47.MC_BindingId = -1;
            this.mC_Ctrl_List47.MC_BindingName = "AI - BVF - Protection - Setting - On over voltage";
            this.mC_Ctrl_List47.MC_BindingObject = "";
            this.mC_Ctrl_List47.MC_Variable = null;
            this.mC_Ctrl_List47.MultiColumn = false;
            this.mC_Ctrl_List47.Name = "mC_Ctrl_List47";
            this.mC_Ctrl_List47.Name_Width = 100;
            this.mC_Ctrl_List47.ShowData = false;
            this.mC_Ctrl_List47.Simple = false;
            this.mC_Ctrl_List47.Size = new System.Drawing.Size(260, 22);
            this.mC_Ctrl_List47.SmartEnable = false;
            this.mC_Ctrl_List47.SmartReadOnly = false;
            this.mC_Ctrl_List47.TabIndex = 5;
            this.mC_Ctrl_List47.TextCustom = "";
            this.mC_Ctrl_List47.Unit_Position = 291;
            this.mC_Ctrl_List47.Unit_Visible = false;
            this.mC_Ctrl_List47.Unit_Width = 108;
            this.mC_Ctrl_List47.Value = 0;
            this.mC_Ctrl_List47.Value_Changed = null;
            this.mC_Ctrl_List47.Value_Position = 105;
            this.mC_Ctrl_List47.Value_Width = 150;
            // 
            // mC_Ctrl_List30
            // 
            this.mC_Ctrl_List30.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List30.Binding_Changed = null;
            this.mC_Ctrl_List30.DebugItem = false;
            this.mC_Ctrl_List30.Enable_Changed = null;
            this.mC_Ctrl_List30.EventAllowed = true;
            this.mC_Ctrl_List30.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List30.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List30.MC_BindingId = -1;
            this.mC_Ctrl_List30.MC_BindingName = "AI - BVF - Protection - Setting - Inverting input";
            this.mC_Ctrl_List30.MC_BindingObject = "";
            this.mC_Ctrl_List30.MC_Variable = null;
            this.mC_Ctrl_List30.MultiColumn = false;
            this.mC_Ctrl_List30.Name = "mC_Ctrl_List30";
            this.mC_Ctrl_List30.Name_Width = 130;
            this.mC_Ctrl_List30.ShowData = false;
            this.mC_Ctrl_List30.Simple = false;
            this.mC_Ctrl_List30.Size = new System.Drawing.Size(259, 22);
            this.mC_Ctrl_List30.SmartEnable = false;
            this.mC_Ctrl_List30.SmartReadOnly = false;
            this.mC_Ctrl_List30.TabIndex = 1;
            this.mC_Ctrl_List30.TextCustom = "";
            this.mC_Ctrl_List30.Unit_Position = 200;
            this.mC_Ctrl_List30.Unit_Visible = false;
            this.mC_Ctrl_List30.Unit_Width = 108;
            this.mC_Ctrl_List30.Value = 0;
            this.mC_Ctrl_List30.Value_Changed = null;
            this.mC_Ctrl_List30.Value_Position = 135;
            this.mC_Ctrl_List30.Value_Width = 80;
            // 
            // mC_Ctrl_Double5
            // 
            this.mC_Ctrl_Double5.Binding_Changed = null;
            this.mC_Ctrl_Double5.DebugItem = false;
            this.mC_Ctrl_Double5.Enable_Changed = null;
            this.mC_Ctrl_Double5.EventAllowed = true;
            this.mC_Ctrl_Double5.Location = new System.Drawing.Point(10, 95);
            this.mC_Ctrl_Double5.MC_BindingId = -1;
            this.mC_Ctrl_Double5.MC_BindingName = "AI - BVF - Protection - Setting - Comparator input threshold";
            this.mC_Ctrl_Double5.MC_BindingObject = "";
            this.mC_Ctrl_Double5.MC_Variable = null;
            this.mC_Ctrl_Double5.Name = "mC_Ctrl_Double5";
            this.mC_Ctrl_Double5.Name_Width = 130;
            this.mC_Ctrl_Double5.ShowData = false;
            this.mC_Ctrl_Double5.Simple = false;
            this.mC_Ctrl_Double5.Size = new System.Drawing.Size(259, 22);
            this.mC_Ctrl_Double5.SmartEnable = false;
            this.mC_Ctrl_Double5.SmartReadOnly = false;
            this.mC_Ctrl_Double5.TabIndex = 3;
            this.mC_Ctrl_Double5.TextCustom = "";
            this.mC_Ctrl_Double5.Unit_Position = 200;
            this.mC_Ctrl_Double5.Unit_Visible = false;
            this.mC_Ctrl_Double5.Unit_Width = 80;
            this.mC_Ctrl_Double5.Value = 0D;
            this.mC_Ctrl_Double5.Value_Changed = null;
            this.mC_Ctrl_Double5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double5.Value_Position = 135;
            this.mC_Ctrl_Double5.Value_Width = 60;
            // 
            // mC_Ctrl_Double4
            // 
            this.mC_Ctrl_Double4.Binding_Changed = null;
            this.mC_Ctrl_Double4.DebugItem = false;
            this.mC_Ctrl_Double4.Enable_Changed = null;
            this.mC_Ctrl_Double4.EventAllowed = true;
            this.mC_Ctrl_Double4.Location = new System.Drawing.Point(10, 70);
            this.mC_Ctrl_Double4.MC_BindingId = -1;
            this.mC_Ctrl_Double4.MC_BindingName = "AI - BVF - Protection - Setting - Voltage threshold";
            this.mC_Ctrl_Double4.MC_BindingObject = "";
            this.mC_Ctrl_Double4.MC_Variable = null;
            this.mC_Ctrl_Double4.Name = "mC_Ctrl_Double4";
            this.mC_Ctrl_Double4.Name_Width = 130;
            this.mC_Ctrl_Double4.ShowData = false;
            this.mC_Ctrl_Double4.Simple = false;
            this.mC_Ctrl_Double4.Size = new System.Drawing.Size(259, 22);
            this.mC_Ctrl_Double4.SmartEnable = false;
            this.mC_Ctrl_Double4.SmartReadOnly = false;
            this.mC_Ctrl_Double4.TabIndex = 2;
            this.mC_Ctrl_Double4.TextCustom = "";
            this.mC_Ctrl_Double4.Unit_Position = 200;
            this.mC_Ctrl_Double4.Unit_Visible = false;
            this.mC_Ctrl_Double4.Unit_Width = 80;
            this.mC_Ctrl_Double4.Value = 0D;
            this.mC_Ctrl_Double4.Value_Changed = null;
            this.mC_Ctrl_Double4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double4.Value_Position = 135;
            this.mC_Ctrl_Double4.Value_Width = 60;
            // 
            // mC_Ctrl_Bool6
            // 
            this.mC_Ctrl_Bool6.Binding_Changed = null;
            this.mC_Ctrl_Bool6.DebugItem = false;
            this.mC_Ctrl_Bool6.Enable_Changed = null;
            this.mC_Ctrl_Bool6.EventAllowed = true;
            this.mC_Ctrl_Bool6.Location = new System.Drawing.Point(10, 145);
            this.mC_Ctrl_Bool6.MC_BindingId = -1;
            this.mC_Ctrl_Bool6.MC_BindingName = "AI - BVF - Protection - Setting - Output enable";
            this.mC_Ctrl_Bool6.MC_BindingObject = "";
            this.mC_Ctrl_Bool6.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool6.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool6.MC_Bool_Right = false;
            this.mC_Ctrl_Bool6.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool6.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool6.MC_Variable = null;
            this.mC_Ctrl_Bool6.Name = "mC_Ctrl_Bool6";
            this.mC_Ctrl_Bool6.ShowData = false;
            this.mC_Ctrl_Bool6.Simple = false;
            this.mC_Ctrl_Bool6.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_Bool6.SmartEnable = false;
            this.mC_Ctrl_Bool6.SmartReadOnly = false;
            this.mC_Ctrl_Bool6.TabIndex = 6;
            this.mC_Ctrl_Bool6.TextCustom = "";
            this.mC_Ctrl_Bool6.Value = false;
            this.mC_Ctrl_Bool6.Value_Changed = null;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.panel1);
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Controls.Add(this.groupBox9);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.MC_BindingAuto = false;
            this.groupBox11.MC_BindingId = -1;
            this.groupBox11.MC_BindingName = "";
            this.groupBox11.MC_BindingObject = "";
            this.groupBox11.MC_Variable = null;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(695, 143);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Sensing";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBusVoltagePartitioning);
            this.panel1.Controls.Add(this.mC_Ctrl_Double11);
            this.panel1.Controls.Add(this.mC_useR3);
            this.panel1.Location = new System.Drawing.Point(15, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(674, 33);
            this.panel1.TabIndex = 2;
            // 
            // btnBusVoltagePartitioning
            // 
            this.btnBusVoltagePartitioning.Location = new System.Drawing.Point(516, 3);
            this.btnBusVoltagePartitioning.Name = "btnBusVoltagePartitioning";
            this.btnBusVoltagePartitioning.Size = new System.Drawing.Size(141, 23);
            this.btnBusVoltagePartitioning.TabIndex = 2;
            this.btnBusVoltagePartitioning.Text = "Bus Voltage Partitioning ...";
            this.btnBusVoltagePartitioning.UseVisualStyleBackColor = true;
            this.btnBusVoltagePartitioning.Click += new System.EventHandler(this.btnBusVoltagePartitioning_Click);
            // 
            // mC_Ctrl_Double11
            // 
            this.mC_Ctrl_Double11.Binding_Changed = null;
            this.mC_Ctrl_Double11.DebugItem = false;
            this.mC_Ctrl_Double11.Enable_Changed = null;
            this.mC_Ctrl_Double11.EventAllowed = true;
            this.mC_Ctrl_Double11.Location = new System.Drawing.Point(272, 3);
            this.mC_Ctrl_Double11.MC_BindingId = -1;
            this.mC_Ctrl_Double11.MC_BindingName = "AI_BVF_R3";
            this.mC_Ctrl_Double11.MC_BindingObject = "";
            this.mC_Ctrl_Double11.MC_Variable = null;
            this.mC_Ctrl_Double11.Name = "mC_Ctrl_Double11";
            this.mC_Ctrl_Double11.Name_Width = 100;
            this.mC_Ctrl_Double11.ShowData = false;
            this.mC_Ctrl_Double11.Simple = false;
            this.mC_Ctrl_Double11.Size = new System.Drawing.Size(220, 22);
            this.mC_Ctrl_Double11.SmartEnable = false;
            this.mC_Ctrl_Double11.SmartReadOnly = false;
            this.mC_Ctrl_Double11.TabIndex = 1;
            this.mC_Ctrl_Double11.TextCustom = "";
            this.mC_Ctrl_Double11.Unit_Position = 180;
            this.mC_Ctrl_Double11.Unit_Visible = false;
            this.mC_Ctrl_Double11.Unit_Width = 50;
            this.mC_Ctrl_Double11.Value = 0D;
            this.mC_Ctrl_Double11.Value_Changed = null;
            this.mC_Ctrl_Double11.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double11.Value_Position = 105;
            this.mC_Ctrl_Double11.Value_Width = 70;
            // 
            // mC_useR3
            // 
            this.mC_useR3.Binding_Changed = null;
            this.mC_useR3.DebugItem = false;
            this.mC_useR3.Enable_Changed = null;
            this.mC_useR3.EventAllowed = true;
            this.mC_useR3.Location = new System.Drawing.Point(4, 3);
            this.mC_useR3.MC_BindingId = -1;
            this.mC_useR3.MC_BindingName = "AI_BVF_useR3";
            this.mC_useR3.MC_BindingObject = "";
            this.mC_useR3.MC_Bool_AutoSize = false;
            this.mC_useR3.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_useR3.MC_Bool_Right = false;
            this.mC_useR3.MC_Bool_Size = new System.Drawing.Size(163, 22);
            this.mC_useR3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_useR3.MC_Variable = null;
            this.mC_useR3.Name = "mC_useR3";
            this.mC_useR3.ShowData = false;
            this.mC_useR3.Simple = true;
            this.mC_useR3.Size = new System.Drawing.Size(163, 22);
            this.mC_useR3.SmartEnable = false;
            this.mC_useR3.SmartReadOnly = false;
            this.mC_useR3.TabIndex = 0;
            this.mC_useR3.TextCustom = "";
            this.mC_useR3.Value = false;
            this.mC_useR3.Value_Changed = null;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.mC_Ctrl_List29);
            this.groupBox12.Location = new System.Drawing.Point(300, 15);
            this.groupBox12.MC_BindingAuto = false;
            this.groupBox12.MC_BindingId = -1;
            this.groupBox12.MC_BindingName = "";
            this.groupBox12.MC_BindingObject = "";
            this.groupBox12.MC_Variable = null;
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(370, 80);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Pin map";
            // 
            // mC_Ctrl_List29
            // 
            this.mC_Ctrl_List29.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List29.Binding_Changed = null;
            this.mC_Ctrl_List29.DebugItem = false;
            this.mC_Ctrl_List29.Enable_Changed = null;
            this.mC_Ctrl_List29.EventAllowed = true;
            this.mC_Ctrl_List29.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List29.Location = new System.Drawing.Point(10, 20);
            this.mC_Ctrl_List29.MC_BindingId = -1;
            this.mC_Ctrl_List29.MC_BindingName = "AI - BVF - Sens - Pin - ADC Channel";
            this.mC_Ctrl_List29.MC_BindingObject = "";
            this.mC_Ctrl_List29.MC_Variable = null;
            this.mC_Ctrl_List29.MultiColumn = false;
            this.mC_Ctrl_List29.Name = "mC_Ctrl_List29";
            this.mC_Ctrl_List29.Name_Width = 100;
            this.mC_Ctrl_List29.ShowData = false;
            this.mC_Ctrl_List29.Simple = false;
            this.mC_Ctrl_List29.Size = new System.Drawing.Size(254, 22);
            this.mC_Ctrl_List29.SmartEnable = false;
            this.mC_Ctrl_List29.SmartReadOnly = false;
            this.mC_Ctrl_List29.TabIndex = 0;
            this.mC_Ctrl_List29.TextCustom = "";
            this.mC_Ctrl_List29.Unit_Position = 291;
            this.mC_Ctrl_List29.Unit_Visible = false;
            this.mC_Ctrl_List29.Unit_Width = 108;
            this.mC_Ctrl_List29.Value = 0;
            this.mC_Ctrl_List29.Value_Changed = null;
            this.mC_Ctrl_List29.Value_Position = 105;
            this.mC_Ctrl_List29.Value_Width = 130;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.mCtrl_List5);
            this.groupBox9.Controls.Add(this.mC_Ctrl_List28);
            this.groupBox9.Location = new System.Drawing.Point(15, 15);
            this.groupBox9.MC_BindingAuto = false;
            this.groupBox9.MC_BindingId = -1;
            this.groupBox9.MC_BindingName = "";
            this.groupBox9.MC_BindingObject = "";
            this.groupBox9.MC_Variable = null;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(277, 79);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Setting";
            // 
            // mCtrl_List5
            // 
            this.mCtrl_List5.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_List5.Binding_Changed = null;
            this.mCtrl_List5.DebugItem = false;
            this.mCtrl_List5.Enable_Changed = null;
            this.mCtrl_List5.EventAllowed = true;
            this.mCtrl_List5.ItemToBeExcludedByTag = -1;
            this.mCtrl_List5.Location = new System.Drawing.Point(10, 20);
            this.mCtrl_List5.MC_BindingId = -1;
            this.mCtrl_List5.MC_BindingName = "AI - BVF - Sens - Setting - Sampling Time";
            this.mCtrl_List5.MC_BindingObject = "";
            this.mCtrl_List5.MC_Variable = null;
            this.mCtrl_List5.MultiColumn = false;
            this.mCtrl_List5.Name = "mCtrl_List5";
            this.mCtrl_List5.Name_Width = 100;
            this.mCtrl_List5.ShowData = false;
            this.mCtrl_List5.Simple = false;
            this.mCtrl_List5.Size = new System.Drawing.Size(260, 22);
            this.mCtrl_List5.SmartEnable = false;
            this.mCtrl_List5.SmartReadOnly = false;
            this.mCtrl_List5.TabIndex = 0;
            this.mCtrl_List5.TextCustom = "";
            this.mCtrl_List5.Unit_Position = 205;
            this.mCtrl_List5.Unit_Visible = false;
            this.mCtrl_List5.Unit_Width = 108;
            this.mCtrl_List5.Value = 0;
            this.mCtrl_List5.Value_Changed = null;
            this.mCtrl_List5.Value_Position = 105;
            this.mCtrl_List5.Value_Width = 100;
            // 
            // mC_Ctrl_List28
            // 
            this.mC_Ctrl_List28.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_List28.Binding_Changed = null;
            this.mC_Ctrl_List28.DebugItem = false;
            this.mC_Ctrl_List28.Enable_Changed = null;
            this.mC_Ctrl_List28.EventAllowed = true;
            this.mC_Ctrl_List28.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List28.Location = new System.Drawing.Point(10, 45);
            this.mC_Ctrl_List28.MC_BindingId = -1;
            this.mC_Ctrl_List28.MC_BindingName = "AI - BVF - Sens - Setting - ADC Peripheral selection";
            this.mC_Ctrl_List28.MC_BindingObject = "";
            this.mC_Ctrl_List28.MC_Variable = null;
            this.mC_Ctrl_List28.MultiColumn = false;
            this.mC_Ctrl_List28.Name = "mC_Ctrl_List28";
            this.mC_Ctrl_List28.Name_Width = 100;
            this.mC_Ctrl_List28.ShowData = false;
            this.mC_Ctrl_List28.Simple = false;
            this.mC_Ctrl_List28.Size = new System.Drawing.Size(214, 22);
            this.mC_Ctrl_List28.SmartEnable = false;
            this.mC_Ctrl_List28.SmartReadOnly = false;
            this.mC_Ctrl_List28.TabIndex = 1;
            this.mC_Ctrl_List28.TextCustom = "";
            this.mC_Ctrl_List28.Unit_Position = 291;
            this.mC_Ctrl_List28.Unit_Visible = false;
            this.mC_Ctrl_List28.Unit_Width = 108;
            this.mC_Ctrl_List28.Value = 0;
            this.mC_Ctrl_List28.Value_Changed = null;
            this.mC_Ctrl_List28.Value_Position = 105;
            this.mC_Ctrl_List28.Value_Width = 100;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.groupBox17);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(795, 677);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Temperature feedback";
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
            this.groupBox17.Text = "Sensing";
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
            this.mC_Ctrl_List36.MC_BindingName = "AI - TF - Sens - Pin - ADC Channel";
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
            this.groupBox16.Size = new System.Drawing.Size(277, 79);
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
            this.mCtrl_List6.MC_BindingName = "AI - TF - Sens - Setting - Sampling Time";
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
            this.mC_Ctrl_List35.MC_BindingName = "AI - TF - Sens - Setting - ADC Peripheral selection";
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
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pnl_F303);
            this.tabPage4.Controls.Add(this.pnl_F103);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(795, 677);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "PFC stage feedback";
            this.tabPage4.UseVisualStyleBackColor = true;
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
            this.pnl_F303.Size = new System.Drawing.Size(789, 671);
            this.pnl_F303.TabIndex = 7;
            // 
            // grp_PFC_CurrentSensingTopology
            // 
            this.grp_PFC_CurrentSensingTopology.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grp_PFC_CurrentSensingTopology.Controls.Add(this.mC_Ctrl_Bool_TwoChoice1);
            this.grp_PFC_CurrentSensingTopology.Location = new System.Drawing.Point(0, 0);
            this.grp_PFC_CurrentSensingTopology.Name = "grp_PFC_CurrentSensingTopology";
            this.grp_PFC_CurrentSensingTopology.Size = new System.Drawing.Size(208, 102);
            this.grp_PFC_CurrentSensingTopology.TabIndex = 0;
            this.grp_PFC_CurrentSensingTopology.TabStop = false;
            this.grp_PFC_CurrentSensingTopology.Text = "Current Sensing Topology";
            // 
            // mC_Ctrl_Bool_TwoChoice1
            // 
            this.mC_Ctrl_Bool_TwoChoice1.Binding_Changed = null;
            this.mC_Ctrl_Bool_TwoChoice1.DebugItem = false;
            this.mC_Ctrl_Bool_TwoChoice1.Enable_Changed = null;
            this.mC_Ctrl_Bool_TwoChoice1.EventAllowed = true;
            this.mC_Ctrl_Bool_TwoChoice1.Location = new System.Drawing.Point(15, 19);
            this.mC_Ctrl_Bool_TwoChoice1.MC_BindingId = -1;
            this.mC_Ctrl_Bool_TwoChoice1.MC_BindingName = "AI_PFC_CST_PGA";
            this.mC_Ctrl_Bool_TwoChoice1.MC_BindingObject = "";
            this.mC_Ctrl_Bool_TwoChoice1.MC_Variable = null;
            this.mC_Ctrl_Bool_TwoChoice1.Name = "mC_Ctrl_Bool_TwoChoice1";
            this.mC_Ctrl_Bool_TwoChoice1.ShowData = false;
            this.mC_Ctrl_Bool_TwoChoice1.Simple = false;
            this.mC_Ctrl_Bool_TwoChoice1.Size = new System.Drawing.Size(187, 54);
            this.mC_Ctrl_Bool_TwoChoice1.SmartEnable = false;
            this.mC_Ctrl_Bool_TwoChoice1.SmartReadOnly = false;
            this.mC_Ctrl_Bool_TwoChoice1.TabIndex = 0;
            this.mC_Ctrl_Bool_TwoChoice1.TextCustom = "";
            this.mC_Ctrl_Bool_TwoChoice1.Value = false;
            this.mC_Ctrl_Bool_TwoChoice1.Value_Changed = null;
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
            this.rb_OCP_Embedded_HW.TabIndex = 0;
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
            this.grp_PFC_protection_Pin.Controls.Add(this.mC_Ctrl_List60);
        }
		#endregion
        }
}
