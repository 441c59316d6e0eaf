namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500 
{
    /// <summary>
    /// Parameters form for the speed and position feedback management.
    /// </summary>
    public partial class DM_SpeedPositionFeedbackManagementForm : LORBEREX.Engine.UI.MC_ParametersForm 
    {
		/// <summary>
		/// InitializeComponentPart4 
		/// </summary>
		private void InitializeComponentPart4()
		{
			this.mCtrl_Aux_Bool5.Location = new System.Drawing.Point(6, 70);
			this.mCtrl_Aux_Bool5.MC_BindingId = -1;
			this.mCtrl_Aux_Bool5.MC_BindingName = "Aux - ObsCRD - Back compatibility";
			this.mCtrl_Aux_Bool5.MC_BindingObject = "";
			this.mCtrl_Aux_Bool5.MC_Bool_AutoSize = false;
			this.mCtrl_Aux_Bool5.MC_Bool_BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Bool5.MC_Bool_Right = false;
			this.mCtrl_Aux_Bool5.MC_Bool_Size = new System.Drawing.Size(340, 20);
			this.mCtrl_Aux_Bool5.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mCtrl_Aux_Bool5.MC_Variable = null;
			this.mCtrl_Aux_Bool5.Name = "mCtrl_Aux_Bool5";
			this.mCtrl_Aux_Bool5.ShowData = false;
			this.mCtrl_Aux_Bool5.Simple = false;
			this.mCtrl_Aux_Bool5.Size = new System.Drawing.Size(148, 22);
			this.mCtrl_Aux_Bool5.SmartEnable = false;
			this.mCtrl_Aux_Bool5.SmartReadOnly = false;
			this.mCtrl_Aux_Bool5.TabIndex = 2;
			this.mCtrl_Aux_Bool5.TextCustom = "";
			this.mCtrl_Aux_Bool5.Value = false;
			this.mCtrl_Aux_Bool5.Value_Changed = null;
			// 
			// Label_Aux_CRDGK2
			// 
			this.Label_Aux_CRDGK2.AutoSize = true;
			this.Label_Aux_CRDGK2.Location = new System.Drawing.Point(5, 52);
			this.Label_Aux_CRDGK2.Name = "Label_Aux_CRDGK2";
			this.Label_Aux_CRDGK2.Size = new System.Drawing.Size(20, 13);
			this.Label_Aux_CRDGK2.TabIndex = 3;
			this.Label_Aux_CRDGK2.Text = "A2";
			// 
			// Label_Aux_CRDGK1
			// 
			this.Label_Aux_CRDGK1.AutoSize = true;
			this.Label_Aux_CRDGK1.Location = new System.Drawing.Point(5, 24);
			this.Label_Aux_CRDGK1.Name = "Label_Aux_CRDGK1";
			this.Label_Aux_CRDGK1.Size = new System.Drawing.Size(20, 13);
			this.Label_Aux_CRDGK1.TabIndex = 0;
			this.Label_Aux_CRDGK1.Text = "A1";
			// 
			// mCtrl_Aux_Int19
			// 
			this.mCtrl_Aux_Int19.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int19.Binding_Changed = null;
			this.mCtrl_Aux_Int19.DebugItem = false;
			this.mCtrl_Aux_Int19.Enable_Changed = null;
			this.mCtrl_Aux_Int19.EventAllowed = true;
			this.mCtrl_Aux_Int19.Location = new System.Drawing.Point(28, 19);
			this.mCtrl_Aux_Int19.MC_BindingId = -1;
			this.mCtrl_Aux_Int19.MC_BindingName = "Aux - ObsCRD - G1";
			this.mCtrl_Aux_Int19.MC_BindingObject = "";
			this.mCtrl_Aux_Int19.MC_Variable = null;
			this.mCtrl_Aux_Int19.Name = "mCtrl_Aux_Int19";
			this.mCtrl_Aux_Int19.Name_Width = 180;
			this.mCtrl_Aux_Int19.ShowData = false;
			this.mCtrl_Aux_Int19.Simple = true;
			this.mCtrl_Aux_Int19.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int19.SmartEnable = false;
			this.mCtrl_Aux_Int19.SmartReadOnly = false;
			this.mCtrl_Aux_Int19.TabIndex = 0;
			this.mCtrl_Aux_Int19.TextCustom = "";
			this.mCtrl_Aux_Int19.Unit_Position = 280;
			this.mCtrl_Aux_Int19.Unit_Visible = false;
			this.mCtrl_Aux_Int19.Unit_Width = 80;
			this.mCtrl_Aux_Int19.Value = 0;
			this.mCtrl_Aux_Int19.Value_Changed = null;
			this.mCtrl_Aux_Int19.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int19.Value_Position = 0;
			this.mCtrl_Aux_Int19.Value_Width = 115;
			// 
			// mCtrl_Aux_Int20
			// 
			this.mCtrl_Aux_Int20.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int20.Binding_Changed = null;
			this.mCtrl_Aux_Int20.DebugItem = false;
			this.mCtrl_Aux_Int20.Enable_Changed = null;
			this.mCtrl_Aux_Int20.EventAllowed = true;
			this.mCtrl_Aux_Int20.Location = new System.Drawing.Point(28, 47);
			this.mCtrl_Aux_Int20.MC_BindingId = -1;
			this.mCtrl_Aux_Int20.MC_BindingName = "Aux - ObsCRD - G2";
			this.mCtrl_Aux_Int20.MC_BindingObject = "";
			this.mCtrl_Aux_Int20.MC_Variable = null;
			this.mCtrl_Aux_Int20.Name = "mCtrl_Aux_Int20";
			this.mCtrl_Aux_Int20.Name_Width = 180;
			this.mCtrl_Aux_Int20.ShowData = false;
			this.mCtrl_Aux_Int20.Simple = true;
			this.mCtrl_Aux_Int20.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int20.SmartEnable = false;
			this.mCtrl_Aux_Int20.SmartReadOnly = false;
			this.mCtrl_Aux_Int20.TabIndex = 1;
			this.mCtrl_Aux_Int20.TextCustom = "";
			this.mCtrl_Aux_Int20.Unit_Position = 280;
			this.mCtrl_Aux_Int20.Unit_Visible = false;
			this.mCtrl_Aux_Int20.Unit_Width = 80;
			this.mCtrl_Aux_Int20.Value = 0;
			this.mCtrl_Aux_Int20.Value_Changed = null;
			this.mCtrl_Aux_Int20.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int20.Value_Position = 0;
			this.mCtrl_Aux_Int20.Value_Width = 115;
			// 
			// mCtrl_Aux_Int21
			// 
			this.mCtrl_Aux_Int21.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int21.Binding_Changed = null;
			this.mCtrl_Aux_Int21.DebugItem = false;
			this.mCtrl_Aux_Int21.Enable_Changed = null;
			this.mCtrl_Aux_Int21.EventAllowed = true;
			this.mCtrl_Aux_Int21.Location = new System.Drawing.Point(28, 19);
			this.mCtrl_Aux_Int21.MC_BindingId = -1;
			this.mCtrl_Aux_Int21.MC_BindingName = "Aux - ObsCRD - K1";
			this.mCtrl_Aux_Int21.MC_BindingObject = "";
			this.mCtrl_Aux_Int21.MC_Variable = null;
			this.mCtrl_Aux_Int21.Name = "mCtrl_Aux_Int21";
			this.mCtrl_Aux_Int21.Name_Width = 180;
			this.mCtrl_Aux_Int21.ShowData = false;
			this.mCtrl_Aux_Int21.Simple = true;
			this.mCtrl_Aux_Int21.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int21.SmartEnable = false;
			this.mCtrl_Aux_Int21.SmartReadOnly = false;
			this.mCtrl_Aux_Int21.TabIndex = 2;
			this.mCtrl_Aux_Int21.TextCustom = "";
			this.mCtrl_Aux_Int21.Unit_Position = 280;
			this.mCtrl_Aux_Int21.Unit_Visible = false;
			this.mCtrl_Aux_Int21.Unit_Width = 80;
			this.mCtrl_Aux_Int21.Value = 0;
			this.mCtrl_Aux_Int21.Value_Changed = null;
			this.mCtrl_Aux_Int21.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int21.Value_Position = 0;
			this.mCtrl_Aux_Int21.Value_Width = 115;
			// 
			// mCtrl_Aux_Int22
			// 
			this.mCtrl_Aux_Int22.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int22.Binding_Changed = null;
			this.mCtrl_Aux_Int22.DebugItem = false;
			this.mCtrl_Aux_Int22.Enable_Changed = null;
			this.mCtrl_Aux_Int22.EventAllowed = true;
			this.mCtrl_Aux_Int22.Location = new System.Drawing.Point(28, 47);
			this.mCtrl_Aux_Int22.MC_BindingId = -1;
			this.mCtrl_Aux_Int22.MC_BindingName = "Aux - ObsCRD - K2";
			this.mCtrl_Aux_Int22.MC_BindingObject = "";
			this.mCtrl_Aux_Int22.MC_Variable = null;
			this.mCtrl_Aux_Int22.Name = "mCtrl_Aux_Int22";
			this.mCtrl_Aux_Int22.Name_Width = 180;
			this.mCtrl_Aux_Int22.ShowData = false;
			this.mCtrl_Aux_Int22.Simple = true;
			this.mCtrl_Aux_Int22.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int22.SmartEnable = false;
			this.mCtrl_Aux_Int22.SmartReadOnly = false;
			this.mCtrl_Aux_Int22.TabIndex = 5;
			this.mCtrl_Aux_Int22.TextCustom = "";
			this.mCtrl_Aux_Int22.Unit_Position = 280;
			this.mCtrl_Aux_Int22.Unit_Visible = false;
			this.mCtrl_Aux_Int22.Unit_Width = 80;
			this.mCtrl_Aux_Int22.Value = 0;
			this.mCtrl_Aux_Int22.Value_Changed = null;
			this.mCtrl_Aux_Int22.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int22.Value_Position = 0;
			this.mCtrl_Aux_Int22.Value_Width = 115;
			// 
			// mCtrl_Aux_Int18
			// 
			this.mCtrl_Aux_Int18.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int18.Binding_Changed = null;
			this.mCtrl_Aux_Int18.DebugItem = false;
			this.mCtrl_Aux_Int18.Enable_Changed = null;
			this.mCtrl_Aux_Int18.EventAllowed = true;
			this.mCtrl_Aux_Int18.Location = new System.Drawing.Point(9, 145);
			this.mCtrl_Aux_Int18.MC_BindingId = -1;
			this.mCtrl_Aux_Int18.MC_BindingName = "Aux - ObsCRD - Maximum application acceleration";
			this.mCtrl_Aux_Int18.MC_BindingObject = "";
			this.mCtrl_Aux_Int18.MC_Variable = null;
			this.mCtrl_Aux_Int18.Name = "mCtrl_Aux_Int18";
			this.mCtrl_Aux_Int18.Name_Width = 270;
			this.mCtrl_Aux_Int18.ShowData = false;
			this.mCtrl_Aux_Int18.Simple = false;
			this.mCtrl_Aux_Int18.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Int18.SmartEnable = false;
			this.mCtrl_Aux_Int18.SmartReadOnly = false;
			this.mCtrl_Aux_Int18.TabIndex = 5;
			this.mCtrl_Aux_Int18.TextCustom = "";
			this.mCtrl_Aux_Int18.Unit_Position = 375;
			this.mCtrl_Aux_Int18.Unit_Visible = false;
			this.mCtrl_Aux_Int18.Unit_Width = 80;
			this.mCtrl_Aux_Int18.Value = 0;
			this.mCtrl_Aux_Int18.Value_Changed = null;
			this.mCtrl_Aux_Int18.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int18.Value_Position = 275;
			this.mCtrl_Aux_Int18.Value_Width = 90;
			// 
			// mCtrl_Aux_Float5
			// 
			this.mCtrl_Aux_Float5.Binding_Changed = null;
			this.mCtrl_Aux_Float5.DebugItem = false;
			this.mCtrl_Aux_Float5.Enable_Changed = null;
			this.mCtrl_Aux_Float5.EventAllowed = true;
			this.mCtrl_Aux_Float5.Location = new System.Drawing.Point(9, 170);
			this.mCtrl_Aux_Float5.MC_BindingId = -1;
			this.mCtrl_Aux_Float5.MC_BindingName = "Aux - ObsCRD - B-emf quality factor";
			this.mCtrl_Aux_Float5.MC_BindingObject = "";
			this.mCtrl_Aux_Float5.MC_Variable = null;
			this.mCtrl_Aux_Float5.Name = "mCtrl_Aux_Float5";
			this.mCtrl_Aux_Float5.Name_Width = 270;
			this.mCtrl_Aux_Float5.ShowData = false;
			this.mCtrl_Aux_Float5.Simple = false;
			this.mCtrl_Aux_Float5.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Float5.SmartEnable = false;
			this.mCtrl_Aux_Float5.SmartReadOnly = false;
			this.mCtrl_Aux_Float5.TabIndex = 6;
			this.mCtrl_Aux_Float5.TextCustom = "";
			this.mCtrl_Aux_Float5.Unit_Position = 375;
			this.mCtrl_Aux_Float5.Unit_Visible = false;
			this.mCtrl_Aux_Float5.Unit_Width = 80;
			this.mCtrl_Aux_Float5.Value = 0.00000;
			this.mCtrl_Aux_Float5.Value_Changed = null;
			this.mCtrl_Aux_Float5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
			this.mCtrl_Aux_Float5.Value_Position = 275;
			this.mCtrl_Aux_Float5.Value_Width = 90;
			// 
			// mCtrl_Aux_Float1
			// 
			this.mCtrl_Aux_Float1.Binding_Changed = null;
			this.mCtrl_Aux_Float1.DebugItem = false;
			this.mCtrl_Aux_Float1.Enable_Changed = null;
			this.mCtrl_Aux_Float1.EventAllowed = true;
			this.mCtrl_Aux_Float1.Location = new System.Drawing.Point(9, 20);
			this.mCtrl_Aux_Float1.MC_BindingId = -1;
			this.mCtrl_Aux_Float1.MC_BindingName = "Aux - ObsCRD - Variance threshold";
			this.mCtrl_Aux_Float1.MC_BindingObject = "";
			this.mCtrl_Aux_Float1.MC_Variable = null;
			this.mCtrl_Aux_Float1.Name = "mCtrl_Aux_Float1";
			this.mCtrl_Aux_Float1.Name_Width = 270;
			this.mCtrl_Aux_Float1.ShowData = false;
			this.mCtrl_Aux_Float1.Simple = false;
			this.mCtrl_Aux_Float1.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Float1.SmartEnable = false;
			this.mCtrl_Aux_Float1.SmartReadOnly = false;
			this.mCtrl_Aux_Float1.TabIndex = 0;
			this.mCtrl_Aux_Float1.TextCustom = "";
			this.mCtrl_Aux_Float1.Unit_Position = 375;
			this.mCtrl_Aux_Float1.Unit_Visible = false;
			this.mCtrl_Aux_Float1.Unit_Width = 80;
			this.mCtrl_Aux_Float1.Value = 0.00000;
			this.mCtrl_Aux_Float1.Value_Changed = null;
			this.mCtrl_Aux_Float1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
			this.mCtrl_Aux_Float1.Value_Position = 275;
			this.mCtrl_Aux_Float1.Value_Width = 90;
			// 
			// mCtrl_Aux_Int16
			// 
			this.mCtrl_Aux_Int16.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int16.Binding_Changed = null;
			this.mCtrl_Aux_Int16.DebugItem = false;
			this.mCtrl_Aux_Int16.Enable_Changed = null;
			this.mCtrl_Aux_Int16.EventAllowed = true;
			this.mCtrl_Aux_Int16.Location = new System.Drawing.Point(9, 45);
			this.mCtrl_Aux_Int16.MC_BindingId = -1;
			this.mCtrl_Aux_Int16.MC_BindingName = "Aux - ObsCRD - Average speed FIFO depth for speed loop";
			this.mCtrl_Aux_Int16.MC_BindingObject = "";
			this.mCtrl_Aux_Int16.MC_Variable = null;
			this.mCtrl_Aux_Int16.Name = "mCtrl_Aux_Int16";
			this.mCtrl_Aux_Int16.Name_Width = 270;
			this.mCtrl_Aux_Int16.ShowData = false;
			this.mCtrl_Aux_Int16.Simple = false;
			this.mCtrl_Aux_Int16.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Int16.SmartEnable = false;
			this.mCtrl_Aux_Int16.SmartReadOnly = false;
			this.mCtrl_Aux_Int16.TabIndex = 1;
			this.mCtrl_Aux_Int16.TextCustom = "";
			this.mCtrl_Aux_Int16.Unit_Position = 375;
			this.mCtrl_Aux_Int16.Unit_Visible = false;
			this.mCtrl_Aux_Int16.Unit_Width = 80;
			this.mCtrl_Aux_Int16.Value = 0;
			this.mCtrl_Aux_Int16.Value_Changed = null;
			this.mCtrl_Aux_Int16.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int16.Value_Position = 275;
			this.mCtrl_Aux_Int16.Value_Width = 90;
			// 
			// mCtrl_Aux_Bool3
			// 
			this.mCtrl_Aux_Bool3.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Bool3.Binding_Changed = null;
			this.mCtrl_Aux_Bool3.DebugItem = false;
			this.mCtrl_Aux_Bool3.Enable_Changed = null;
			this.mCtrl_Aux_Bool3.EventAllowed = true;
			this.mCtrl_Aux_Bool3.Location = new System.Drawing.Point(9, 195);
			this.mCtrl_Aux_Bool3.MC_BindingId = -1;
			this.mCtrl_Aux_Bool3.MC_BindingName = "Aux - ObsCRD - Manual editing enabled";
			this.mCtrl_Aux_Bool3.MC_BindingObject = "";
			this.mCtrl_Aux_Bool3.MC_Bool_AutoSize = false;
			this.mCtrl_Aux_Bool3.MC_Bool_BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Bool3.MC_Bool_Right = false;
			this.mCtrl_Aux_Bool3.MC_Bool_Size = new System.Drawing.Size(198, 20);
			this.mCtrl_Aux_Bool3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mCtrl_Aux_Bool3.MC_Variable = null;
			this.mCtrl_Aux_Bool3.Name = "mCtrl_Aux_Bool3";
			this.mCtrl_Aux_Bool3.ShowData = false;
			this.mCtrl_Aux_Bool3.Simple = false;
			this.mCtrl_Aux_Bool3.Size = new System.Drawing.Size(299, 22);
			this.mCtrl_Aux_Bool3.SmartEnable = false;
			this.mCtrl_Aux_Bool3.SmartReadOnly = false;
			this.mCtrl_Aux_Bool3.TabIndex = 7;
			this.mCtrl_Aux_Bool3.TextCustom = "";
			this.mCtrl_Aux_Bool3.Value = false;
			this.mCtrl_Aux_Bool3.Value_Changed = null;
			// 
			// mCtrl_Aux_Int17
			// 
			this.mCtrl_Aux_Int17.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int17.Binding_Changed = null;
			this.mCtrl_Aux_Int17.DebugItem = false;
			this.mCtrl_Aux_Int17.Enable_Changed = null;
			this.mCtrl_Aux_Int17.EventAllowed = true;
			this.mCtrl_Aux_Int17.Location = new System.Drawing.Point(9, 70);
			this.mCtrl_Aux_Int17.MC_BindingId = -1;
			this.mCtrl_Aux_Int17.MC_BindingName = "Aux - ObsCRD - Average speed FIFO depth for observer equations";
			this.mCtrl_Aux_Int17.MC_BindingObject = "";
			this.mCtrl_Aux_Int17.MC_Variable = null;
			this.mCtrl_Aux_Int17.Name = "mCtrl_Aux_Int17";
			this.mCtrl_Aux_Int17.Name_Width = 270;
			this.mCtrl_Aux_Int17.ShowData = false;
			this.mCtrl_Aux_Int17.Simple = false;
			this.mCtrl_Aux_Int17.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Int17.SmartEnable = false;
			this.mCtrl_Aux_Int17.SmartReadOnly = false;
			this.mCtrl_Aux_Int17.TabIndex = 2;
			this.mCtrl_Aux_Int17.TextCustom = "";
			this.mCtrl_Aux_Int17.Unit_Position = 375;
			this.mCtrl_Aux_Int17.Unit_Visible = false;
			this.mCtrl_Aux_Int17.Unit_Width = 80;
			this.mCtrl_Aux_Int17.Value = 0;
			this.mCtrl_Aux_Int17.Value_Changed = null;
			this.mCtrl_Aux_Int17.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int17.Value_Position = 275;
			this.mCtrl_Aux_Int17.Value_Width = 90;
			// 
			// Panel_Aux_ObserverPLL
			// 
			this.Panel_Aux_ObserverPLL.BackColor = System.Drawing.Color.Transparent;
			this.Panel_Aux_ObserverPLL.Controls.Add(this.groupBox7);
			this.Panel_Aux_ObserverPLL.Location = new System.Drawing.Point(13, 60);
			this.Panel_Aux_ObserverPLL.Name = "Panel_Aux_ObserverPLL";
			this.Panel_Aux_ObserverPLL.Size = new System.Drawing.Size(775, 578);
			this.Panel_Aux_ObserverPLL.TabIndex = 4;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.mCtrl_Aux_Float9);
			this.groupBox7.Controls.Add(this.groupBox11);
			this.groupBox7.Controls.Add(this.mCtrl_Aux_Float8);
			this.groupBox7.Controls.Add(this.mCtrl_Aux_Float3);
			this.groupBox7.Controls.Add(this.groupBox9);
			this.groupBox7.Controls.Add(this.mCtrl_Aux_Int6);
			this.groupBox7.Controls.Add(this.mCtrl_Aux_Bool2);
			this.groupBox7.Controls.Add(this.mCtrl_Aux_Int7);
			this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox7.Location = new System.Drawing.Point(0, 0);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(775, 578);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Observer+PLL";
			// 
			// mCtrl_Aux_Float9
			// 
			this.mCtrl_Aux_Float9.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Float9.Binding_Changed = null;
			this.mCtrl_Aux_Float9.DebugItem = false;
			this.mCtrl_Aux_Float9.Enable_Changed = null;
			this.mCtrl_Aux_Float9.EventAllowed = true;
			this.mCtrl_Aux_Float9.Location = new System.Drawing.Point(9, 120);
			this.mCtrl_Aux_Float9.MC_BindingId = -1;
			this.mCtrl_Aux_Float9.MC_BindingName = "Aux - ObsPLL - B-emf consistency gain";
			this.mCtrl_Aux_Float9.MC_BindingObject = "";
			this.mCtrl_Aux_Float9.MC_Variable = null;
			this.mCtrl_Aux_Float9.Name = "mCtrl_Aux_Float9";
			this.mCtrl_Aux_Float9.Name_Width = 270;
			this.mCtrl_Aux_Float9.ShowData = false;
			this.mCtrl_Aux_Float9.Simple = false;
			this.mCtrl_Aux_Float9.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Float9.SmartEnable = false;
			this.mCtrl_Aux_Float9.SmartReadOnly = false;
			this.mCtrl_Aux_Float9.TabIndex = 4;
			this.mCtrl_Aux_Float9.TextCustom = "";
			this.mCtrl_Aux_Float9.Unit_Position = 375;
			this.mCtrl_Aux_Float9.Unit_Visible = false;
			this.mCtrl_Aux_Float9.Unit_Width = 80;
			this.mCtrl_Aux_Float9.Value = 0.00000;
			this.mCtrl_Aux_Float9.Value_Changed = null;
			this.mCtrl_Aux_Float9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
			this.mCtrl_Aux_Float9.Value_Position = 275;
			this.mCtrl_Aux_Float9.Value_Width = 90;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.Label_Aux_PLLGK2);
			this.groupBox11.Controls.Add(this.mCtrl_Aux_Bool4);
			this.groupBox11.Controls.Add(this.Label_Aux_PLLGK1);
			this.groupBox11.Controls.Add(this.mCtrl_Aux_Int9);
			this.groupBox11.Controls.Add(this.mCtrl_Aux_Int11);
			this.groupBox11.Controls.Add(this.mCtrl_Aux_Int8);
			this.groupBox11.Controls.Add(this.mCtrl_Aux_Int10);
			this.groupBox11.Location = new System.Drawing.Point(9, 220);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(160, 98);
			this.groupBox11.TabIndex = 6;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Observer";
			// 
			// Label_Aux_PLLGK2
			// 
			this.Label_Aux_PLLGK2.AutoSize = true;
			this.Label_Aux_PLLGK2.Location = new System.Drawing.Point(5, 52);
			this.Label_Aux_PLLGK2.Name = "Label_Aux_PLLGK2";
			this.Label_Aux_PLLGK2.Size = new System.Drawing.Size(20, 13);
			this.Label_Aux_PLLGK2.TabIndex = 3;
			this.Label_Aux_PLLGK2.Text = "A2";
			// 
			// mCtrl_Aux_Bool4
			// 
			this.mCtrl_Aux_Bool4.Binding_Changed = null;
			this.mCtrl_Aux_Bool4.DebugItem = false;
			this.mCtrl_Aux_Bool4.Enable_Changed = null;
			this.mCtrl_Aux_Bool4.EventAllowed = true;
			this.mCtrl_Aux_Bool4.Location = new System.Drawing.Point(6, 70);
			this.mCtrl_Aux_Bool4.MC_BindingId = -1;
			this.mCtrl_Aux_Bool4.MC_BindingName = "Aux - ObsPLL - Back compatibility";
			this.mCtrl_Aux_Bool4.MC_BindingObject = "";
			this.mCtrl_Aux_Bool4.MC_Bool_AutoSize = false;
			this.mCtrl_Aux_Bool4.MC_Bool_BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Bool4.MC_Bool_Right = false;
			this.mCtrl_Aux_Bool4.MC_Bool_Size = new System.Drawing.Size(340, 20);
			this.mCtrl_Aux_Bool4.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mCtrl_Aux_Bool4.MC_Variable = null;
			this.mCtrl_Aux_Bool4.Name = "mCtrl_Aux_Bool4";
			this.mCtrl_Aux_Bool4.ShowData = false;
			this.mCtrl_Aux_Bool4.Simple = false;
			this.mCtrl_Aux_Bool4.Size = new System.Drawing.Size(148, 22);
			this.mCtrl_Aux_Bool4.SmartEnable = false;
			this.mCtrl_Aux_Bool4.SmartReadOnly = false;
			this.mCtrl_Aux_Bool4.TabIndex = 2;
			this.mCtrl_Aux_Bool4.TextCustom = "";
			this.mCtrl_Aux_Bool4.Value = false;
			this.mCtrl_Aux_Bool4.Value_Changed = null;
			// 
			// Label_Aux_PLLGK1
			// 
			this.Label_Aux_PLLGK1.AutoSize = true;
			this.Label_Aux_PLLGK1.Location = new System.Drawing.Point(5, 24);
			this.Label_Aux_PLLGK1.Name = "Label_Aux_PLLGK1";
			this.Label_Aux_PLLGK1.Size = new System.Drawing.Size(20, 13);
			this.Label_Aux_PLLGK1.TabIndex = 0;
			this.Label_Aux_PLLGK1.Text = "A1";
			// 
			// mCtrl_Aux_Int9
			// 
			this.mCtrl_Aux_Int9.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int9.Binding_Changed = null;
			this.mCtrl_Aux_Int9.DebugItem = false;
			this.mCtrl_Aux_Int9.Enable_Changed = null;
			this.mCtrl_Aux_Int9.EventAllowed = true;
			this.mCtrl_Aux_Int9.Location = new System.Drawing.Point(28, 47);
			this.mCtrl_Aux_Int9.MC_BindingId = -1;
			this.mCtrl_Aux_Int9.MC_BindingName = "Aux - ObsPLL - G2";
			this.mCtrl_Aux_Int9.MC_BindingObject = "";
			this.mCtrl_Aux_Int9.MC_Variable = null;
			this.mCtrl_Aux_Int9.Name = "mCtrl_Aux_Int9";
			this.mCtrl_Aux_Int9.Name_Width = 180;
			this.mCtrl_Aux_Int9.ShowData = false;
			this.mCtrl_Aux_Int9.Simple = true;
			this.mCtrl_Aux_Int9.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int9.SmartEnable = false;
			this.mCtrl_Aux_Int9.SmartReadOnly = false;
			this.mCtrl_Aux_Int9.TabIndex = 1;
			this.mCtrl_Aux_Int9.TextCustom = "";
			this.mCtrl_Aux_Int9.Unit_Position = 280;
			this.mCtrl_Aux_Int9.Unit_Visible = false;
			this.mCtrl_Aux_Int9.Unit_Width = 80;
			this.mCtrl_Aux_Int9.Value = 0;
			this.mCtrl_Aux_Int9.Value_Changed = null;
			this.mCtrl_Aux_Int9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int9.Value_Position = 0;
			this.mCtrl_Aux_Int9.Value_Width = 115;
			// 
			// mCtrl_Aux_Int11
			// 
			this.mCtrl_Aux_Int11.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int11.Binding_Changed = null;
			this.mCtrl_Aux_Int11.DebugItem = false;
			this.mCtrl_Aux_Int11.Enable_Changed = null;
			this.mCtrl_Aux_Int11.EventAllowed = true;
			this.mCtrl_Aux_Int11.Location = new System.Drawing.Point(28, 47);
			this.mCtrl_Aux_Int11.MC_BindingId = -1;
			this.mCtrl_Aux_Int11.MC_BindingName = "Aux - ObsPLL - K2";
			this.mCtrl_Aux_Int11.MC_BindingObject = "";
			this.mCtrl_Aux_Int11.MC_Variable = null;
			this.mCtrl_Aux_Int11.Name = "mCtrl_Aux_Int11";
			this.mCtrl_Aux_Int11.Name_Width = 180;
			this.mCtrl_Aux_Int11.ShowData = false;
			this.mCtrl_Aux_Int11.Simple = true;
			this.mCtrl_Aux_Int11.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int11.SmartEnable = false;
			this.mCtrl_Aux_Int11.SmartReadOnly = false;
			this.mCtrl_Aux_Int11.TabIndex = 5;
			this.mCtrl_Aux_Int11.TextCustom = "";
			this.mCtrl_Aux_Int11.Unit_Position = 280;
			this.mCtrl_Aux_Int11.Unit_Visible = false;
			this.mCtrl_Aux_Int11.Unit_Width = 80;
			this.mCtrl_Aux_Int11.Value = 0;
			this.mCtrl_Aux_Int11.Value_Changed = null;
			this.mCtrl_Aux_Int11.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int11.Value_Position = 0;
			this.mCtrl_Aux_Int11.Value_Width = 115;
			// 
			// mCtrl_Aux_Int8
			// 
			this.mCtrl_Aux_Int8.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int8.Binding_Changed = null;
			this.mCtrl_Aux_Int8.DebugItem = false;
			this.mCtrl_Aux_Int8.Enable_Changed = null;
			this.mCtrl_Aux_Int8.EventAllowed = true;
			this.mCtrl_Aux_Int8.Location = new System.Drawing.Point(28, 19);
			this.mCtrl_Aux_Int8.MC_BindingId = -1;
			this.mCtrl_Aux_Int8.MC_BindingName = "Aux - ObsPLL - G1";
			this.mCtrl_Aux_Int8.MC_BindingObject = "";
			this.mCtrl_Aux_Int8.MC_Variable = null;
			this.mCtrl_Aux_Int8.Name = "mCtrl_Aux_Int8";
			this.mCtrl_Aux_Int8.Name_Width = 180;
			this.mCtrl_Aux_Int8.ShowData = false;
			this.mCtrl_Aux_Int8.Simple = true;
			this.mCtrl_Aux_Int8.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int8.SmartEnable = false;
			this.mCtrl_Aux_Int8.SmartReadOnly = false;
			this.mCtrl_Aux_Int8.TabIndex = 0;
			this.mCtrl_Aux_Int8.TextCustom = "";
			this.mCtrl_Aux_Int8.Unit_Position = 280;
			this.mCtrl_Aux_Int8.Unit_Visible = false;
			this.mCtrl_Aux_Int8.Unit_Width = 80;
			this.mCtrl_Aux_Int8.Value = 0;
			this.mCtrl_Aux_Int8.Value_Changed = null;
			this.mCtrl_Aux_Int8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int8.Value_Position = 0;
			this.mCtrl_Aux_Int8.Value_Width = 115;
			// 
			// mCtrl_Aux_Int10
			// 
			this.mCtrl_Aux_Int10.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int10.Binding_Changed = null;
			this.mCtrl_Aux_Int10.DebugItem = false;
			this.mCtrl_Aux_Int10.Enable_Changed = null;
			this.mCtrl_Aux_Int10.EventAllowed = true;
			this.mCtrl_Aux_Int10.Location = new System.Drawing.Point(28, 19);
			this.mCtrl_Aux_Int10.MC_BindingId = -1;
			this.mCtrl_Aux_Int10.MC_BindingName = "Aux - ObsPLL - K1";
			this.mCtrl_Aux_Int10.MC_BindingObject = "";
			this.mCtrl_Aux_Int10.MC_Variable = null;
			this.mCtrl_Aux_Int10.Name = "mCtrl_Aux_Int10";
			this.mCtrl_Aux_Int10.Name_Width = 180;
			this.mCtrl_Aux_Int10.ShowData = false;
			this.mCtrl_Aux_Int10.Simple = true;
			this.mCtrl_Aux_Int10.Size = new System.Drawing.Size(115, 25);
			this.mCtrl_Aux_Int10.SmartEnable = false;
			this.mCtrl_Aux_Int10.SmartReadOnly = false;
			this.mCtrl_Aux_Int10.TabIndex = 2;
			this.mCtrl_Aux_Int10.TextCustom = "";
			this.mCtrl_Aux_Int10.Unit_Position = 280;
			this.mCtrl_Aux_Int10.Unit_Visible = false;
			this.mCtrl_Aux_Int10.Unit_Width = 80;
			this.mCtrl_Aux_Int10.Value = 0;
			this.mCtrl_Aux_Int10.Value_Changed = null;
			this.mCtrl_Aux_Int10.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int10.Value_Position = 0;
			this.mCtrl_Aux_Int10.Value_Width = 115;
			// 
			// mCtrl_Aux_Float8
			// 
			this.mCtrl_Aux_Float8.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Float8.Binding_Changed = null;
			this.mCtrl_Aux_Float8.DebugItem = false;
			this.mCtrl_Aux_Float8.Enable_Changed = null;
			this.mCtrl_Aux_Float8.EventAllowed = true;
			this.mCtrl_Aux_Float8.Location = new System.Drawing.Point(9, 95);
			this.mCtrl_Aux_Float8.MC_BindingId = -1;
			this.mCtrl_Aux_Float8.MC_BindingName = "Aux - ObsPLL - B-emf consistency tolerance";
			this.mCtrl_Aux_Float8.MC_BindingObject = "";
			this.mCtrl_Aux_Float8.MC_Variable = null;
			this.mCtrl_Aux_Float8.Name = "mCtrl_Aux_Float8";
			this.mCtrl_Aux_Float8.Name_Width = 270;
			this.mCtrl_Aux_Float8.ShowData = false;
			this.mCtrl_Aux_Float8.Simple = false;
			this.mCtrl_Aux_Float8.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Float8.SmartEnable = false;
			this.mCtrl_Aux_Float8.SmartReadOnly = false;
			this.mCtrl_Aux_Float8.TabIndex = 3;
			this.mCtrl_Aux_Float8.TextCustom = "";
			this.mCtrl_Aux_Float8.Unit_Position = 375;
			this.mCtrl_Aux_Float8.Unit_Visible = false;
			this.mCtrl_Aux_Float8.Unit_Width = 80;
			this.mCtrl_Aux_Float8.Value = 0.00000;
			this.mCtrl_Aux_Float8.Value_Changed = null;
			this.mCtrl_Aux_Float8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
			this.mCtrl_Aux_Float8.Value_Position = 275;
			this.mCtrl_Aux_Float8.Value_Width = 90;
			// 
			// mCtrl_Aux_Float3
			// 
			this.mCtrl_Aux_Float3.Binding_Changed = null;
			this.mCtrl_Aux_Float3.DebugItem = false;
			this.mCtrl_Aux_Float3.Enable_Changed = null;
			this.mCtrl_Aux_Float3.EventAllowed = true;
			this.mCtrl_Aux_Float3.Location = new System.Drawing.Point(9, 20);
			this.mCtrl_Aux_Float3.MC_BindingId = -1;
			this.mCtrl_Aux_Float3.MC_BindingName = "Aux - ObsPLL - Variance threshold";
			this.mCtrl_Aux_Float3.MC_BindingObject = "";
			this.mCtrl_Aux_Float3.MC_Variable = null;
			this.mCtrl_Aux_Float3.Name = "mCtrl_Aux_Float3";
			this.mCtrl_Aux_Float3.Name_Width = 270;
			this.mCtrl_Aux_Float3.ShowData = false;
			this.mCtrl_Aux_Float3.Simple = false;
			this.mCtrl_Aux_Float3.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Float3.SmartEnable = false;
			this.mCtrl_Aux_Float3.SmartReadOnly = false;
			this.mCtrl_Aux_Float3.TabIndex = 0;
			this.mCtrl_Aux_Float3.TextCustom = "";
			this.mCtrl_Aux_Float3.Unit_Position = 375;
			this.mCtrl_Aux_Float3.Unit_Visible = false;
			this.mCtrl_Aux_Float3.Unit_Width = 80;
			this.mCtrl_Aux_Float3.Value = 0.00000;
			this.mCtrl_Aux_Float3.Value_Changed = null;
			this.mCtrl_Aux_Float3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
			this.mCtrl_Aux_Float3.Value_Position = 275;
			this.mCtrl_Aux_Float3.Value_Width = 90;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label7);
			this.groupBox9.Controls.Add(this.label8);
			this.groupBox9.Controls.Add(this.label9);
			this.groupBox9.Controls.Add(this.label10);
			this.groupBox9.Controls.Add(this.mCtrl_Aux_Int15);
			this.groupBox9.Controls.Add(this.mCtrl_Aux_Int14);
			this.groupBox9.Controls.Add(this.mCtrl_Aux_Int12);
			this.groupBox9.Controls.Add(this.mCtrl_Aux_Int13);
			this.groupBox9.Location = new System.Drawing.Point(175, 220);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(236, 98);
			this.groupBox9.TabIndex = 7;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "PLL";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(209, 49);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(21, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "I";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(209, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(21, 13);
			this.label8.TabIndex = 3;
			this.label8.Text = "P";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(104, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(12, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "/";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(103, 23);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(12, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "/";
			// 
			// mCtrl_Aux_Int15
			// 
			this.mCtrl_Aux_Int15.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int15.Binding_Changed = null;
			this.mCtrl_Aux_Int15.DebugItem = false;
			this.mCtrl_Aux_Int15.Enable_Changed = null;
			this.mCtrl_Aux_Int15.EventAllowed = true;
			this.mCtrl_Aux_Int15.Location = new System.Drawing.Point(116, 47);
			this.mCtrl_Aux_Int15.MC_BindingId = -1;
			this.mCtrl_Aux_Int15.MC_BindingName = "Aux - ObsPLL - I divisor";
			this.mCtrl_Aux_Int15.MC_BindingObject = "";
			this.mCtrl_Aux_Int15.MC_Variable = null;
			this.mCtrl_Aux_Int15.Name = "mCtrl_Aux_Int15";
			this.mCtrl_Aux_Int15.Name_Width = 180;
			this.mCtrl_Aux_Int15.ShowData = false;
			this.mCtrl_Aux_Int15.Simple = true;
			this.mCtrl_Aux_Int15.Size = new System.Drawing.Size(90, 22);
			this.mCtrl_Aux_Int15.SmartEnable = false;
			this.mCtrl_Aux_Int15.SmartReadOnly = false;
			this.mCtrl_Aux_Int15.TabIndex = 3;
			this.mCtrl_Aux_Int15.TextCustom = "";
			this.mCtrl_Aux_Int15.Unit_Position = 280;
			this.mCtrl_Aux_Int15.Unit_Visible = false;
			this.mCtrl_Aux_Int15.Unit_Width = 80;
			this.mCtrl_Aux_Int15.Value = 0;
			this.mCtrl_Aux_Int15.Value_Changed = null;
			this.mCtrl_Aux_Int15.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int15.Value_Position = 0;
			this.mCtrl_Aux_Int15.Value_Width = 90;
			// 
			// mCtrl_Aux_Int14
			// 
			this.mCtrl_Aux_Int14.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int14.Binding_Changed = null;
			this.mCtrl_Aux_Int14.DebugItem = false;
			this.mCtrl_Aux_Int14.Enable_Changed = null;
			this.mCtrl_Aux_Int14.EventAllowed = true;
			this.mCtrl_Aux_Int14.Location = new System.Drawing.Point(116, 19);
			this.mCtrl_Aux_Int14.MC_BindingId = -1;
			this.mCtrl_Aux_Int14.MC_BindingName = "Aux - ObsPLL - P divisor";
			this.mCtrl_Aux_Int14.MC_BindingObject = "";
			this.mCtrl_Aux_Int14.MC_Variable = null;
			this.mCtrl_Aux_Int14.Name = "mCtrl_Aux_Int14";
			this.mCtrl_Aux_Int14.Name_Width = 180;
			this.mCtrl_Aux_Int14.ShowData = false;
			this.mCtrl_Aux_Int14.Simple = true;
			this.mCtrl_Aux_Int14.Size = new System.Drawing.Size(90, 22);
			this.mCtrl_Aux_Int14.SmartEnable = false;
			this.mCtrl_Aux_Int14.SmartReadOnly = false;
			this.mCtrl_Aux_Int14.TabIndex = 2;
			this.mCtrl_Aux_Int14.TextCustom = "";
			this.mCtrl_Aux_Int14.Unit_Position = 280;
			this.mCtrl_Aux_Int14.Unit_Visible = false;
			this.mCtrl_Aux_Int14.Unit_Width = 80;
			this.mCtrl_Aux_Int14.Value = 0;
			this.mCtrl_Aux_Int14.Value_Changed = null;
			this.mCtrl_Aux_Int14.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int14.Value_Position = 0;
			this.mCtrl_Aux_Int14.Value_Width = 90;
			// 
			// mCtrl_Aux_Int12
			// 
			this.mCtrl_Aux_Int12.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int12.Binding_Changed = null;
			this.mCtrl_Aux_Int12.DebugItem = false;
			this.mCtrl_Aux_Int12.Enable_Changed = null;
			this.mCtrl_Aux_Int12.EventAllowed = true;
			this.mCtrl_Aux_Int12.Location = new System.Drawing.Point(12, 19);
			this.mCtrl_Aux_Int12.MC_BindingId = -1;
			this.mCtrl_Aux_Int12.MC_BindingName = "Aux - ObsPLL - P dividend";
			this.mCtrl_Aux_Int12.MC_BindingObject = "";
			this.mCtrl_Aux_Int12.MC_Variable = null;
			this.mCtrl_Aux_Int12.Name = "mCtrl_Aux_Int12";
			this.mCtrl_Aux_Int12.Name_Width = 180;
			this.mCtrl_Aux_Int12.ShowData = false;
			this.mCtrl_Aux_Int12.Simple = true;
			this.mCtrl_Aux_Int12.Size = new System.Drawing.Size(90, 22);
			this.mCtrl_Aux_Int12.SmartEnable = false;
			this.mCtrl_Aux_Int12.SmartReadOnly = false;
			this.mCtrl_Aux_Int12.TabIndex = 0;
			this.mCtrl_Aux_Int12.TextCustom = "";
			this.mCtrl_Aux_Int12.Unit_Position = 280;
			this.mCtrl_Aux_Int12.Unit_Visible = false;
			this.mCtrl_Aux_Int12.Unit_Width = 80;
			this.mCtrl_Aux_Int12.Value = 0;
			this.mCtrl_Aux_Int12.Value_Changed = null;
			this.mCtrl_Aux_Int12.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int12.Value_Position = 0;
			this.mCtrl_Aux_Int12.Value_Width = 90;
			// 
			// mCtrl_Aux_Int13
			// 
			this.mCtrl_Aux_Int13.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int13.Binding_Changed = null;
			this.mCtrl_Aux_Int13.DebugItem = false;
			this.mCtrl_Aux_Int13.Enable_Changed = null;
			this.mCtrl_Aux_Int13.EventAllowed = true;
			this.mCtrl_Aux_Int13.Location = new System.Drawing.Point(12, 47);
			this.mCtrl_Aux_Int13.MC_BindingId = -1;
			this.mCtrl_Aux_Int13.MC_BindingName = "Aux - ObsPLL - I dividend";
			this.mCtrl_Aux_Int13.MC_BindingObject = "";
			this.mCtrl_Aux_Int13.MC_Variable = null;
			this.mCtrl_Aux_Int13.Name = "mCtrl_Aux_Int13";
			this.mCtrl_Aux_Int13.Name_Width = 180;
			this.mCtrl_Aux_Int13.ShowData = false;
			this.mCtrl_Aux_Int13.Simple = true;
			this.mCtrl_Aux_Int13.Size = new System.Drawing.Size(90, 22);
			this.mCtrl_Aux_Int13.SmartEnable = false;
			this.mCtrl_Aux_Int13.SmartReadOnly = false;
			this.mCtrl_Aux_Int13.TabIndex = 1;
			this.mCtrl_Aux_Int13.TextCustom = "";
			this.mCtrl_Aux_Int13.Unit_Position = 280;
			this.mCtrl_Aux_Int13.Unit_Visible = false;
			this.mCtrl_Aux_Int13.Unit_Width = 80;
			this.mCtrl_Aux_Int13.Value = 0;
			this.mCtrl_Aux_Int13.Value_Changed = null;
			this.mCtrl_Aux_Int13.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int13.Value_Position = 0;
			this.mCtrl_Aux_Int13.Value_Width = 90;
			// 
			// mCtrl_Aux_Int6
			// 
			this.mCtrl_Aux_Int6.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int6.Binding_Changed = null;
			this.mCtrl_Aux_Int6.DebugItem = false;
			this.mCtrl_Aux_Int6.Enable_Changed = null;
			this.mCtrl_Aux_Int6.EventAllowed = true;
			this.mCtrl_Aux_Int6.Location = new System.Drawing.Point(9, 45);
			this.mCtrl_Aux_Int6.MC_BindingId = -1;
			this.mCtrl_Aux_Int6.MC_BindingName = "Aux - ObsPLL - Average speed FIFO depth for speed loop";
			this.mCtrl_Aux_Int6.MC_BindingObject = "";
			this.mCtrl_Aux_Int6.MC_Variable = null;
			this.mCtrl_Aux_Int6.Name = "mCtrl_Aux_Int6";
			this.mCtrl_Aux_Int6.Name_Width = 270;
			this.mCtrl_Aux_Int6.ShowData = false;
			this.mCtrl_Aux_Int6.Simple = false;
			this.mCtrl_Aux_Int6.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Int6.SmartEnable = false;
			this.mCtrl_Aux_Int6.SmartReadOnly = false;
			this.mCtrl_Aux_Int6.TabIndex = 1;
			this.mCtrl_Aux_Int6.TextCustom = "";
			this.mCtrl_Aux_Int6.Unit_Position = 375;
			this.mCtrl_Aux_Int6.Unit_Visible = false;
			this.mCtrl_Aux_Int6.Unit_Width = 80;
			this.mCtrl_Aux_Int6.Value = 0;
			this.mCtrl_Aux_Int6.Value_Changed = null;
			this.mCtrl_Aux_Int6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int6.Value_Position = 275;
			this.mCtrl_Aux_Int6.Value_Width = 90;
			// 
			// mCtrl_Aux_Bool2
			// 
			this.mCtrl_Aux_Bool2.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Bool2.Binding_Changed = null;
			this.mCtrl_Aux_Bool2.DebugItem = false;
			this.mCtrl_Aux_Bool2.Enable_Changed = null;
			this.mCtrl_Aux_Bool2.EventAllowed = true;
			this.mCtrl_Aux_Bool2.Location = new System.Drawing.Point(9, 195);
			this.mCtrl_Aux_Bool2.MC_BindingId = -1;
			this.mCtrl_Aux_Bool2.MC_BindingName = "Aux - ObsPLL - Manual editing enabled";
			this.mCtrl_Aux_Bool2.MC_BindingObject = "";
			this.mCtrl_Aux_Bool2.MC_Bool_AutoSize = false;
			this.mCtrl_Aux_Bool2.MC_Bool_BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Bool2.MC_Bool_Right = false;
			this.mCtrl_Aux_Bool2.MC_Bool_Size = new System.Drawing.Size(198, 20);
			this.mCtrl_Aux_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mCtrl_Aux_Bool2.MC_Variable = null;
			this.mCtrl_Aux_Bool2.Name = "mCtrl_Aux_Bool2";
			this.mCtrl_Aux_Bool2.ShowData = false;
			this.mCtrl_Aux_Bool2.Simple = false;
			this.mCtrl_Aux_Bool2.Size = new System.Drawing.Size(299, 22);
			this.mCtrl_Aux_Bool2.SmartEnable = false;
			this.mCtrl_Aux_Bool2.SmartReadOnly = false;
			this.mCtrl_Aux_Bool2.TabIndex = 5;
			this.mCtrl_Aux_Bool2.TextCustom = "";
			this.mCtrl_Aux_Bool2.Value = false;
			this.mCtrl_Aux_Bool2.Value_Changed = null;
			// 
			// mCtrl_Aux_Int7
			// 
			this.mCtrl_Aux_Int7.BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Int7.Binding_Changed = null;
			this.mCtrl_Aux_Int7.DebugItem = false;
			this.mCtrl_Aux_Int7.Enable_Changed = null;
			this.mCtrl_Aux_Int7.EventAllowed = true;
			this.mCtrl_Aux_Int7.Location = new System.Drawing.Point(9, 70);
			this.mCtrl_Aux_Int7.MC_BindingId = -1;
			this.mCtrl_Aux_Int7.MC_BindingName = "Aux - ObsPLL - Average speed FIFO depth for observer equations";
			this.mCtrl_Aux_Int7.MC_BindingObject = "";
			this.mCtrl_Aux_Int7.MC_Variable = null;
			this.mCtrl_Aux_Int7.Name = "mCtrl_Aux_Int7";
			this.mCtrl_Aux_Int7.Name_Width = 270;
			this.mCtrl_Aux_Int7.ShowData = false;
			this.mCtrl_Aux_Int7.Simple = false;
			this.mCtrl_Aux_Int7.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Int7.SmartEnable = false;
			this.mCtrl_Aux_Int7.SmartReadOnly = false;
			this.mCtrl_Aux_Int7.TabIndex = 2;
			this.mCtrl_Aux_Int7.TextCustom = "";
			this.mCtrl_Aux_Int7.Unit_Position = 375;
			this.mCtrl_Aux_Int7.Unit_Visible = false;
			this.mCtrl_Aux_Int7.Unit_Width = 80;
			this.mCtrl_Aux_Int7.Value = 0;
			this.mCtrl_Aux_Int7.Value_Changed = null;
			this.mCtrl_Aux_Int7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
			this.mCtrl_Aux_Int7.Value_Position = 275;
			this.mCtrl_Aux_Int7.Value_Width = 90;
			// 
			// mCtrl_Aux_Bool0
			// 
			this.mCtrl_Aux_Bool0.Binding_Changed = null;
			this.mCtrl_Aux_Bool0.DebugItem = false;
			this.mCtrl_Aux_Bool0.Enable_Changed = null;
			this.mCtrl_Aux_Bool0.EventAllowed = true;
			this.mCtrl_Aux_Bool0.Location = new System.Drawing.Point(6, 6);
			this.mCtrl_Aux_Bool0.MC_BindingId = -1;
			this.mCtrl_Aux_Bool0.MC_BindingName = "Aux - Enable auxiliary sensor";
			this.mCtrl_Aux_Bool0.MC_BindingObject = "";
			this.mCtrl_Aux_Bool0.MC_Bool_AutoSize = false;
			this.mCtrl_Aux_Bool0.MC_Bool_BackColor = System.Drawing.Color.Transparent;
			this.mCtrl_Aux_Bool0.MC_Bool_Right = false;
			this.mCtrl_Aux_Bool0.MC_Bool_Size = new System.Drawing.Size(340, 20);
			this.mCtrl_Aux_Bool0.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mCtrl_Aux_Bool0.MC_Variable = null;
			this.mCtrl_Aux_Bool0.Name = "mCtrl_Aux_Bool0";
			this.mCtrl_Aux_Bool0.ShowData = false;
			this.mCtrl_Aux_Bool0.Simple = false;
			this.mCtrl_Aux_Bool0.Size = new System.Drawing.Size(420, 22);
			this.mCtrl_Aux_Bool0.SmartEnable = false;
			this.mCtrl_Aux_Bool0.SmartReadOnly = false;
			this.mCtrl_Aux_Bool0.TabIndex = 0;
			this.mCtrl_Aux_Bool0.TextCustom = "";
			this.mCtrl_Aux_Bool0.Value = false;
			this.mCtrl_Aux_Bool0.Value_Changed = null;
			// 
			// toolTip1
			// 
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Information";
			// 
			// mC_Ctrl_Bool3
			// 
			this.mC_Ctrl_Bool3.Binding_Changed = null;
			this.mC_Ctrl_Bool3.DebugItem = false;
			this.mC_Ctrl_Bool3.Enable_Changed = null;
			this.mC_Ctrl_Bool3.EventAllowed = true;
			this.mC_Ctrl_Bool3.Location = new System.Drawing.Point(9, 82);
			this.mC_Ctrl_Bool3.MC_BindingId = -1;
			this.mC_Ctrl_Bool3.MC_BindingName = "Main_ObsPLL_Use_MTPA";
			this.mC_Ctrl_Bool3.MC_BindingObject = "";
			this.mC_Ctrl_Bool3.MC_Bool_AutoSize = false;
			this.mC_Ctrl_Bool3.MC_Bool_BackColor = System.Drawing.Color.Transparent;
			this.mC_Ctrl_Bool3.MC_Bool_Right = false;
			this.mC_Ctrl_Bool3.MC_Bool_Size = new System.Drawing.Size(340, 20);
			this.mC_Ctrl_Bool3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mC_Ctrl_Bool3.MC_Variable = null;
			this.mC_Ctrl_Bool3.Name = "mC_Ctrl_Bool3";
			this.mC_Ctrl_Bool3.ShowData = false;
			this.mC_Ctrl_Bool3.Simple = false;
			this.mC_Ctrl_Bool3.Size = new System.Drawing.Size(148, 22);
			this.mC_Ctrl_Bool3.SmartEnable = false;
			this.mC_Ctrl_Bool3.SmartReadOnly = false;
			this.mC_Ctrl_Bool3.TabIndex = 3;
			this.mC_Ctrl_Bool3.TextCustom = "";
			this.mC_Ctrl_Bool3.Value = false;
			this.mC_Ctrl_Bool3.Value_Changed = null;
			// 
			// mC_Ctrl_Bool4
			// 
			this.mC_Ctrl_Bool4.Binding_Changed = null;
			this.mC_Ctrl_Bool4.DebugItem = false;
			this.mC_Ctrl_Bool4.Enable_Changed = null;
			this.mC_Ctrl_Bool4.EventAllowed = true;
			this.mC_Ctrl_Bool4.Location = new System.Drawing.Point(9, 83);
			this.mC_Ctrl_Bool4.MC_BindingId = -1;
			this.mC_Ctrl_Bool4.MC_BindingName = "Aux_ObsPLL_Use_MTPA";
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
			this.mC_Ctrl_Bool4.Size = new System.Drawing.Size(148, 22);
			this.mC_Ctrl_Bool4.SmartEnable = false;
			this.mC_Ctrl_Bool4.SmartReadOnly = false;
			this.mC_Ctrl_Bool4.TabIndex = 4;
			this.mC_Ctrl_Bool4.TextCustom = "";
			this.mC_Ctrl_Bool4.Value = false;
			this.mC_Ctrl_Bool4.Value_Changed = null;
			// 
			// DM_SpeedPositionFeedbackManagementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(829, 757);
			this.Controls.Add(this.tabControl1);
			this.Name = "DM_SpeedPositionFeedbackManagementForm";
			this.Text = "Speed Position Feedback Management";
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.Controls.SetChildIndex(this.btnDone, 0);
			this.Panel_Main_ObserverCRD.ResumeLayout(false);
			this.GroupBoxObserverCRD.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.Panel_Main_ObserverPLL.ResumeLayout(false);
			this.GroupBoxObserverPLL.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.Panel_Main_Encoder.ResumeLayout(false);
			this.GroupBoxQuadratureEncoder.ResumeLayout(false);
			this.Panel_Main_HallSensors.ResumeLayout(false);
			this.GroupBoxHallSensors.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.Panel_Main_Sensor.ResumeLayout(false);
			this.Panel_Main_Sensor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
			this.pnl_HFI.ResumeLayout(false);
			this.grpBox_HFI.ResumeLayout(false);
			this.pnl_PI.ResumeLayout(false);
			this.pnl_PI.PerformLayout();
			this.grp_initial_angle_detection.ResumeLayout(false);
			this.grp_NSDetection.ResumeLayout(false);
			this.grp_SpeedThreshold.ResumeLayout(false);
			this.grp_InitialScan.ResumeLayout(false);
			this.grp_PLL.ResumeLayout(false);
			this.grpBox_Observer_PLL.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.Panel_Aux_Sensor.ResumeLayout(false);
			this.Panel_Aux_HallSensors.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.Panel_Aux_Encoder.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.Panel_Aux_ObserverCRD.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.Panel_Aux_ObserverPLL.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
