/*
 * Places and sizes parameter controls bound by name, grouping them in boxes and panels; the
 * stacked auxiliary sensor panels overlap, with only the encoder panel left visible.
 */
using System.Text;
using System.Windows.Forms;

namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    public partial class DM_SpeedPositionFeedbackManagementForm : LORBEREX.Engine.UI.MC_ParametersForm
    {
        private void InitializeComponentPart3()
        {
            this.mC_Ctrl_Int15.MC_Variable = null;
            this.mC_Ctrl_Int15.Name = "mC_Ctrl_Int15";
            this.mC_Ctrl_Int15.Name_Width = 100;
            this.mC_Ctrl_Int15.ShowData = false;
            this.mC_Ctrl_Int15.Simple = false;
            this.mC_Ctrl_Int15.Size = new System.Drawing.Size(234, 23);
            this.mC_Ctrl_Int15.SmartEnable = false;
            this.mC_Ctrl_Int15.SmartReadOnly = false;
            this.mC_Ctrl_Int15.TabIndex = 1;
            this.mC_Ctrl_Int15.TextCustom = "";
            this.mC_Ctrl_Int15.Unit_Position = 200;
            this.mC_Ctrl_Int15.Unit_Visible = false;
            this.mC_Ctrl_Int15.Unit_Width = 80;
            this.mC_Ctrl_Int15.Value = 0;
            this.mC_Ctrl_Int15.Value_Changed = null;
            this.mC_Ctrl_Int15.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int15.Value_Position = 105;
            this.mC_Ctrl_Int15.Value_Width = 90;
            // 
            // mC_Ctrl_Int13
            // 
            this.mC_Ctrl_Int13.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int13.Binding_Changed = null;
            this.mC_Ctrl_Int13.DebugItem = false;
            this.mC_Ctrl_Int13.Enable_Changed = null;
            this.mC_Ctrl_Int13.EventAllowed = true;
            this.mC_Ctrl_Int13.Location = new System.Drawing.Point(6, 28);
            this.mC_Ctrl_Int13.MC_BindingId = -1;
            this.mC_Ctrl_Int13.MC_BindingName = "Main_HFI_InitialScan_Frequency";
            this.mC_Ctrl_Int13.MC_BindingObject = "";
            this.mC_Ctrl_Int13.MC_Variable = null;
            this.mC_Ctrl_Int13.Name = "mC_Ctrl_Int13";
            this.mC_Ctrl_Int13.Name_Width = 100;
            this.mC_Ctrl_Int13.ShowData = false;
            this.mC_Ctrl_Int13.Simple = false;
            this.mC_Ctrl_Int13.Size = new System.Drawing.Size(234, 23);
            this.mC_Ctrl_Int13.SmartEnable = false;
            this.mC_Ctrl_Int13.SmartReadOnly = false;
            this.mC_Ctrl_Int13.TabIndex = 0;
            this.mC_Ctrl_Int13.TextCustom = "";
            this.mC_Ctrl_Int13.Unit_Position = 200;
            this.mC_Ctrl_Int13.Unit_Visible = false;
            this.mC_Ctrl_Int13.Unit_Width = 80;
            this.mC_Ctrl_Int13.Value = 0;
            this.mC_Ctrl_Int13.Value_Changed = null;
            this.mC_Ctrl_Int13.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int13.Value_Position = 105;
            this.mC_Ctrl_Int13.Value_Width = 90;
            // 
            // grp_PLL
            // 
            this.grp_PLL.Controls.Add(this.mC_Ctrl_Double5);
            this.grp_PLL.Controls.Add(this.mC_Ctrl_Double4);
            this.grp_PLL.Location = new System.Drawing.Point(348, 12);
            this.grp_PLL.Name = "grp_PLL";
            this.grp_PLL.Size = new System.Drawing.Size(292, 82);
            this.grp_PLL.TabIndex = 1;
            this.grp_PLL.TabStop = false;
            this.grp_PLL.Text = "PLL";
            // 
            // mC_Ctrl_Double5
            // 
            this.mC_Ctrl_Double5.Binding_Changed = null;
            this.mC_Ctrl_Double5.DebugItem = false;
            this.mC_Ctrl_Double5.Enable_Changed = null;
            this.mC_Ctrl_Double5.EventAllowed = true;
            this.mC_Ctrl_Double5.Location = new System.Drawing.Point(7, 47);
            this.mC_Ctrl_Double5.MC_BindingId = -1;
            this.mC_Ctrl_Double5.MC_BindingName = "Main_HFI_PLL_KI";
            this.mC_Ctrl_Double5.MC_BindingObject = "";
            this.mC_Ctrl_Double5.MC_Variable = null;
            this.mC_Ctrl_Double5.Name = "mC_Ctrl_Double5";
            this.mC_Ctrl_Double5.Name_Width = 90;
            this.mC_Ctrl_Double5.ShowData = false;
            this.mC_Ctrl_Double5.Simple = false;
            this.mC_Ctrl_Double5.Size = new System.Drawing.Size(235, 22);
            this.mC_Ctrl_Double5.SmartEnable = false;
            this.mC_Ctrl_Double5.SmartReadOnly = false;
            this.mC_Ctrl_Double5.TabIndex = 1;
            this.mC_Ctrl_Double5.TextCustom = "";
            this.mC_Ctrl_Double5.Unit_Position = 190;
            this.mC_Ctrl_Double5.Unit_Visible = false;
            this.mC_Ctrl_Double5.Unit_Width = 80;
            this.mC_Ctrl_Double5.Value = 0;
            this.mC_Ctrl_Double5.Value_Changed = null;
            this.mC_Ctrl_Double5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double5.Value_Position = 95;
            this.mC_Ctrl_Double5.Value_Width = 90;
            // 
            // mC_Ctrl_Double4
            // 
            this.mC_Ctrl_Double4.Binding_Changed = null;
            this.mC_Ctrl_Double4.DebugItem = false;
            this.mC_Ctrl_Double4.Enable_Changed = null;
            this.mC_Ctrl_Double4.EventAllowed = true;
            this.mC_Ctrl_Double4.Location = new System.Drawing.Point(7, 19);
            this.mC_Ctrl_Double4.MC_BindingId = -1;
            this.mC_Ctrl_Double4.MC_BindingName = "Main_HFI_PLL_KP";
            this.mC_Ctrl_Double4.MC_BindingObject = "";
            this.mC_Ctrl_Double4.MC_Variable = null;
            this.mC_Ctrl_Double4.Name = "mC_Ctrl_Double4";
            this.mC_Ctrl_Double4.Name_Width = 90;
            this.mC_Ctrl_Double4.ShowData = false;
            this.mC_Ctrl_Double4.Simple = false;
            this.mC_Ctrl_Double4.Size = new System.Drawing.Size(234, 22);
            this.mC_Ctrl_Double4.SmartEnable = false;
            this.mC_Ctrl_Double4.SmartReadOnly = false;
            this.mC_Ctrl_Double4.TabIndex = 0;
            this.mC_Ctrl_Double4.TextCustom = "";
            this.mC_Ctrl_Double4.Unit_Position = 190;
            this.mC_Ctrl_Double4.Unit_Visible = false;
            this.mC_Ctrl_Double4.Unit_Width = 80;
            this.mC_Ctrl_Double4.Value = 0;
            this.mC_Ctrl_Double4.Value_Changed = null;
            this.mC_Ctrl_Double4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double4.Value_Position = 95;
            this.mC_Ctrl_Double4.Value_Width = 90;
            // 
            // mC_Ctrl_Debug
            // 
            this.mC_Ctrl_Debug.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Debug.Binding_Changed = null;
            this.mC_Ctrl_Debug.DebugItem = false;
            this.mC_Ctrl_Debug.Enable_Changed = null;
            this.mC_Ctrl_Debug.EventAllowed = true;
            this.mC_Ctrl_Debug.Location = new System.Drawing.Point(502, 21);
            this.mC_Ctrl_Debug.MC_BindingId = -1;
            this.mC_Ctrl_Debug.MC_BindingName = "Main_HFI_Debug";
            this.mC_Ctrl_Debug.MC_BindingObject = "";
            this.mC_Ctrl_Debug.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Debug.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Debug.MC_Bool_Right = false;
            this.mC_Ctrl_Debug.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Debug.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Debug.MC_Variable = null;
            this.mC_Ctrl_Debug.Name = "mC_Ctrl_Debug";
            this.mC_Ctrl_Debug.ShowData = false;
            this.mC_Ctrl_Debug.Simple = false;
            this.mC_Ctrl_Debug.Size = new System.Drawing.Size(113, 22);
            this.mC_Ctrl_Debug.SmartEnable = false;
            this.mC_Ctrl_Debug.SmartReadOnly = false;
            this.mC_Ctrl_Debug.TabIndex = 3;
            this.mC_Ctrl_Debug.TextCustom = "";
            this.mC_Ctrl_Debug.Value = false;
            this.mC_Ctrl_Debug.Value_Changed = null;
            // 
            // mC_Ctrl_Int18
            // 
            this.mC_Ctrl_Int18.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int18.Binding_Changed = null;
            this.mC_Ctrl_Int18.DebugItem = false;
            this.mC_Ctrl_Int18.Enable_Changed = null;
            this.mC_Ctrl_Int18.EventAllowed = true;
            this.mC_Ctrl_Int18.Location = new System.Drawing.Point(9, 19);
            this.mC_Ctrl_Int18.MC_BindingId = -1;
            this.mC_Ctrl_Int18.MC_BindingName = "Main_HFI_Frequency";
            this.mC_Ctrl_Int18.MC_BindingObject = "";
            this.mC_Ctrl_Int18.MC_Variable = null;
            this.mC_Ctrl_Int18.Name = "mC_Ctrl_Int18";
            this.mC_Ctrl_Int18.Name_Width = 80;
            this.mC_Ctrl_Int18.ShowData = false;
            this.mC_Ctrl_Int18.Simple = false;
            this.mC_Ctrl_Int18.Size = new System.Drawing.Size(213, 22);
            this.mC_Ctrl_Int18.SmartEnable = false;
            this.mC_Ctrl_Int18.SmartReadOnly = false;
            this.mC_Ctrl_Int18.TabIndex = 0;
            this.mC_Ctrl_Int18.TextCustom = "";
            this.mC_Ctrl_Int18.Unit_Position = 180;
            this.mC_Ctrl_Int18.Unit_Visible = false;
            this.mC_Ctrl_Int18.Unit_Width = 80;
            this.mC_Ctrl_Int18.Value = 0;
            this.mC_Ctrl_Int18.Value_Changed = null;
            this.mC_Ctrl_Int18.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int18.Value_Position = 85;
            this.mC_Ctrl_Int18.Value_Width = 90;
            // 
            // mC_Ctrl_Int11
            // 
            this.mC_Ctrl_Int11.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int11.Binding_Changed = null;
            this.mC_Ctrl_Int11.DebugItem = false;
            this.mC_Ctrl_Int11.Enable_Changed = null;
            this.mC_Ctrl_Int11.EventAllowed = true;
            this.mC_Ctrl_Int11.Location = new System.Drawing.Point(9, 47);
            this.mC_Ctrl_Int11.MC_BindingId = -1;
            this.mC_Ctrl_Int11.MC_BindingName = "Main_HFI_Amplitude";
            this.mC_Ctrl_Int11.MC_BindingObject = "";
            this.mC_Ctrl_Int11.MC_Variable = null;
            this.mC_Ctrl_Int11.Name = "mC_Ctrl_Int11";
            this.mC_Ctrl_Int11.Name_Width = 80;
            this.mC_Ctrl_Int11.ShowData = false;
            this.mC_Ctrl_Int11.Simple = false;
            this.mC_Ctrl_Int11.Size = new System.Drawing.Size(208, 22);
            this.mC_Ctrl_Int11.SmartEnable = false;
            this.mC_Ctrl_Int11.SmartReadOnly = false;
            this.mC_Ctrl_Int11.TabIndex = 1;
            this.mC_Ctrl_Int11.TextCustom = "";
            this.mC_Ctrl_Int11.Unit_Position = 180;
            this.mC_Ctrl_Int11.Unit_Visible = false;
            this.mC_Ctrl_Int11.Unit_Width = 80;
            this.mC_Ctrl_Int11.Value = 0;
            this.mC_Ctrl_Int11.Value_Changed = null;
            this.mC_Ctrl_Int11.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int11.Value_Position = 85;
            this.mC_Ctrl_Int11.Value_Width = 90;
            // 
            // grpBox_Observer_PLL
            // 
            this.grpBox_Observer_PLL.Controls.Add(this.groupBox12);
            this.grpBox_Observer_PLL.Controls.Add(this.mC_Ctrl_Double1);
            this.grpBox_Observer_PLL.Controls.Add(this.mC_Ctrl_Int9);
            this.grpBox_Observer_PLL.Controls.Add(this.groupBox13);
            this.grpBox_Observer_PLL.Controls.Add(this.mC_Ctrl_Int10);
            this.grpBox_Observer_PLL.Controls.Add(this.mC_Ctrl_Double2);
            this.grpBox_Observer_PLL.Controls.Add(this.mC_Ctrl_Double3);
            this.grpBox_Observer_PLL.Controls.Add(this.mC_Ctrl_Bool2);
            this.grpBox_Observer_PLL.Location = new System.Drawing.Point(0, 413);
            this.grpBox_Observer_PLL.Name = "grpBox_Observer_PLL";
            this.grpBox_Observer_PLL.Size = new System.Drawing.Size(775, 159);
            this.grpBox_Observer_PLL.TabIndex = 3;
            this.grpBox_Observer_PLL.TabStop = false;
            this.grpBox_Observer_PLL.Text = "Observer+PLL";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chk_HFI_OBS_backComp);
            this.groupBox12.Controls.Add(this.mC_HFI_OBS_G1);
            this.groupBox12.Controls.Add(this.lbl_HFI_OBS_G_K_2);
            this.groupBox12.Controls.Add(this.mC_HFI_OBS_G2);
            this.groupBox12.Controls.Add(this.lbl_HFI_OBS_G_K_1);
            this.groupBox12.Controls.Add(this.mC_HFI_OBS_K2);
            this.groupBox12.Controls.Add(this.mC_HFI_OBS_K1);
            this.groupBox12.Location = new System.Drawing.Point(429, 47);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(133, 98);
            this.groupBox12.TabIndex = 6;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Observer";
            // 
            // chk_HFI_OBS_backComp
            // 
            this.chk_HFI_OBS_backComp.Binding_Changed = null;
            this.chk_HFI_OBS_backComp.DebugItem = false;
            this.chk_HFI_OBS_backComp.Enable_Changed = null;
            this.chk_HFI_OBS_backComp.EventAllowed = true;
            this.chk_HFI_OBS_backComp.Location = new System.Drawing.Point(6, 70);
            this.chk_HFI_OBS_backComp.MC_BindingId = -1;
            this.chk_HFI_OBS_backComp.MC_BindingName = "Main - ObsPLL - Back compatibility";
            this.chk_HFI_OBS_backComp.MC_BindingObject = "";
            this.chk_HFI_OBS_backComp.MC_Bool_AutoSize = false;
            this.chk_HFI_OBS_backComp.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_HFI_OBS_backComp.MC_Bool_Right = false;
            this.chk_HFI_OBS_backComp.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_HFI_OBS_backComp.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_HFI_OBS_backComp.MC_Variable = null;
            this.chk_HFI_OBS_backComp.Name = "chk_HFI_OBS_backComp";
            this.chk_HFI_OBS_backComp.ShowData = false;
            this.chk_HFI_OBS_backComp.Simple = false;
            this.chk_HFI_OBS_backComp.Size = new System.Drawing.Size(148, 22);
            this.chk_HFI_OBS_backComp.SmartEnable = false;
            this.chk_HFI_OBS_backComp.SmartReadOnly = false;
            this.chk_HFI_OBS_backComp.TabIndex = 2;
            this.chk_HFI_OBS_backComp.TextCustom = "";
            this.chk_HFI_OBS_backComp.Value = false;
            this.chk_HFI_OBS_backComp.Value_Changed = null;
            // 
            // mC_HFI_OBS_G1
            // 
            this.mC_HFI_OBS_G1.BackColor = System.Drawing.Color.Transparent;
            this.mC_HFI_OBS_G1.Binding_Changed = null;
            this.mC_HFI_OBS_G1.DebugItem = false;
            this.mC_HFI_OBS_G1.Enable_Changed = null;
            this.mC_HFI_OBS_G1.EventAllowed = true;
            this.mC_HFI_OBS_G1.Location = new System.Drawing.Point(28, 19);
            this.mC_HFI_OBS_G1.MC_BindingId = -1;
            this.mC_HFI_OBS_G1.MC_BindingName = "Main - ObsPLL - G1";
            this.mC_HFI_OBS_G1.MC_BindingObject = "";
            this.mC_HFI_OBS_G1.MC_Variable = null;
            this.mC_HFI_OBS_G1.Name = "mC_HFI_OBS_G1";
            this.mC_HFI_OBS_G1.Name_Width = 180;
            this.mC_HFI_OBS_G1.ShowData = false;
            this.mC_HFI_OBS_G1.Simple = true;
            this.mC_HFI_OBS_G1.Size = new System.Drawing.Size(100, 25);
            this.mC_HFI_OBS_G1.SmartEnable = false;
            this.mC_HFI_OBS_G1.SmartReadOnly = false;
            this.mC_HFI_OBS_G1.TabIndex = 0;
            this.mC_HFI_OBS_G1.TextCustom = "";
            this.mC_HFI_OBS_G1.Unit_Position = 280;
            this.mC_HFI_OBS_G1.Unit_Visible = false;
            this.mC_HFI_OBS_G1.Unit_Width = 80;
            this.mC_HFI_OBS_G1.Value = 0;
            this.mC_HFI_OBS_G1.Value_Changed = null;
            this.mC_HFI_OBS_G1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_HFI_OBS_G1.Value_Position = 0;
            this.mC_HFI_OBS_G1.Value_Width = 100;
            // 
            // lbl_HFI_OBS_G_K_2
            // 
            this.lbl_HFI_OBS_G_K_2.AutoSize = true;
            this.lbl_HFI_OBS_G_K_2.Location = new System.Drawing.Point(5, 52);
            this.lbl_HFI_OBS_G_K_2.Name = "lbl_HFI_OBS_G_K_2";
            this.lbl_HFI_OBS_G_K_2.Size = new System.Drawing.Size(21, 13);
            this.lbl_HFI_OBS_G_K_2.TabIndex = 3;
            this.lbl_HFI_OBS_G_K_2.Text = "G2";
            // 
            // mC_HFI_OBS_G2
            // 
            this.mC_HFI_OBS_G2.BackColor = System.Drawing.Color.Transparent;
            this.mC_HFI_OBS_G2.Binding_Changed = null;
            this.mC_HFI_OBS_G2.DebugItem = false;
            this.mC_HFI_OBS_G2.Enable_Changed = null;
            this.mC_HFI_OBS_G2.EventAllowed = true;
            this.mC_HFI_OBS_G2.Location = new System.Drawing.Point(28, 47);
            this.mC_HFI_OBS_G2.MC_BindingId = -1;
            this.mC_HFI_OBS_G2.MC_BindingName = "Main - ObsPLL - G2";
            this.mC_HFI_OBS_G2.MC_BindingObject = "";
            this.mC_HFI_OBS_G2.MC_Variable = null;
            this.mC_HFI_OBS_G2.Name = "mC_HFI_OBS_G2";
            this.mC_HFI_OBS_G2.Name_Width = 180;
            this.mC_HFI_OBS_G2.ShowData = false;
            this.mC_HFI_OBS_G2.Simple = true;
            this.mC_HFI_OBS_G2.Size = new System.Drawing.Size(100, 25);
            this.mC_HFI_OBS_G2.SmartEnable = false;
            this.mC_HFI_OBS_G2.SmartReadOnly = false;
            this.mC_HFI_OBS_G2.TabIndex = 1;
            this.mC_HFI_OBS_G2.TextCustom = "";
            this.mC_HFI_OBS_G2.Unit_Position = 280;
            this.mC_HFI_OBS_G2.Unit_Visible = false;
            this.mC_HFI_OBS_G2.Unit_Width = 80;
            this.mC_HFI_OBS_G2.Value = 0;
            this.mC_HFI_OBS_G2.Value_Changed = null;
            this.mC_HFI_OBS_G2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_HFI_OBS_G2.Value_Position = 0;
            this.mC_HFI_OBS_G2.Value_Width = 100;
            // 
            // lbl_HFI_OBS_G_K_1
            // 
            this.lbl_HFI_OBS_G_K_1.AutoSize = true;
            this.lbl_HFI_OBS_G_K_1.Location = new System.Drawing.Point(5, 24);
            this.lbl_HFI_OBS_G_K_1.Name = "lbl_HFI_OBS_G_K_1";
            this.lbl_HFI_OBS_G_K_1.Size = new System.Drawing.Size(21, 13);
            this.lbl_HFI_OBS_G_K_1.TabIndex = 0;
            this.lbl_HFI_OBS_G_K_1.Text = "G1";
            // 
            // mC_HFI_OBS_K2
            // 
            this.mC_HFI_OBS_K2.BackColor = System.Drawing.Color.Transparent;
            this.mC_HFI_OBS_K2.Binding_Changed = null;
            this.mC_HFI_OBS_K2.DebugItem = false;
            this.mC_HFI_OBS_K2.Enable_Changed = null;
            this.mC_HFI_OBS_K2.EventAllowed = true;
            this.mC_HFI_OBS_K2.Location = new System.Drawing.Point(28, 47);
            this.mC_HFI_OBS_K2.MC_BindingId = -1;
            this.mC_HFI_OBS_K2.MC_BindingName = "Main - ObsPLL - K2";
            this.mC_HFI_OBS_K2.MC_BindingObject = "";
            this.mC_HFI_OBS_K2.MC_Variable = null;
            this.mC_HFI_OBS_K2.Name = "mC_HFI_OBS_K2";
            this.mC_HFI_OBS_K2.Name_Width = 180;
            this.mC_HFI_OBS_K2.ShowData = false;
            this.mC_HFI_OBS_K2.Simple = true;
            this.mC_HFI_OBS_K2.Size = new System.Drawing.Size(100, 25);
            this.mC_HFI_OBS_K2.SmartEnable = false;
            this.mC_HFI_OBS_K2.SmartReadOnly = false;
            this.mC_HFI_OBS_K2.TabIndex = 5;
            this.mC_HFI_OBS_K2.TextCustom = "";
            this.mC_HFI_OBS_K2.Unit_Position = 280;
            this.mC_HFI_OBS_K2.Unit_Visible = false;
            this.mC_HFI_OBS_K2.Unit_Width = 80;
            this.mC_HFI_OBS_K2.Value = 0;
            this.mC_HFI_OBS_K2.Value_Changed = null;
            this.mC_HFI_OBS_K2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_HFI_OBS_K2.Value_Position = 0;
            this.mC_HFI_OBS_K2.Value_Width = 100;
            // 
            // mC_HFI_OBS_K1
            // 
            this.mC_HFI_OBS_K1.BackColor = System.Drawing.Color.Transparent;
            this.mC_HFI_OBS_K1.Binding_Changed = null;
            this.mC_HFI_OBS_K1.DebugItem = false;
            this.mC_HFI_OBS_K1.Enable_Changed = null;
            this.mC_HFI_OBS_K1.EventAllowed = true;
            this.mC_HFI_OBS_K1.Location = new System.Drawing.Point(28, 19);
            this.mC_HFI_OBS_K1.MC_BindingId = -1;
            this.mC_HFI_OBS_K1.MC_BindingName = "Main - ObsPLL - K1";
            this.mC_HFI_OBS_K1.MC_BindingObject = "";
            this.mC_HFI_OBS_K1.MC_Variable = null;
            this.mC_HFI_OBS_K1.Name = "mC_HFI_OBS_K1";
            this.mC_HFI_OBS_K1.Name_Width = 180;
            this.mC_HFI_OBS_K1.ShowData = false;
            this.mC_HFI_OBS_K1.Simple = true;
            this.mC_HFI_OBS_K1.Size = new System.Drawing.Size(100, 25);
            this.mC_HFI_OBS_K1.SmartEnable = false;
            this.mC_HFI_OBS_K1.SmartReadOnly = false;
            this.mC_HFI_OBS_K1.TabIndex = 2;
            this.mC_HFI_OBS_K1.TextCustom = "";
            this.mC_HFI_OBS_K1.Unit_Position = 280;
            this.mC_HFI_OBS_K1.Unit_Visible = false;
            this.mC_HFI_OBS_K1.Unit_Width = 80;
            this.mC_HFI_OBS_K1.Value = 0;
            this.mC_HFI_OBS_K1.Value_Changed = null;
            this.mC_HFI_OBS_K1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_HFI_OBS_K1.Value_Position = 0;
            this.mC_HFI_OBS_K1.Value_Width = 100;
            // 
            // mC_Ctrl_Double1
            // 
            this.mC_Ctrl_Double1.Binding_Changed = null;
            this.mC_Ctrl_Double1.DebugItem = false;
            this.mC_Ctrl_Double1.Enable_Changed = null;
            this.mC_Ctrl_Double1.EventAllowed = true;
            this.mC_Ctrl_Double1.Location = new System.Drawing.Point(3, 19);
            this.mC_Ctrl_Double1.MC_BindingId = -1;
            this.mC_Ctrl_Double1.MC_BindingName = "Main - ObsPLL - Variance threshold";
            this.mC_Ctrl_Double1.MC_BindingObject = "";
            this.mC_Ctrl_Double1.MC_Variable = null;
            this.mC_Ctrl_Double1.Name = "mC_Ctrl_Double1";
            this.mC_Ctrl_Double1.Name_Width = 230;
            this.mC_Ctrl_Double1.ShowData = false;
            this.mC_Ctrl_Double1.Simple = false;
            this.mC_Ctrl_Double1.Size = new System.Drawing.Size(420, 22);
            this.mC_Ctrl_Double1.SmartEnable = false;
            this.mC_Ctrl_Double1.SmartReadOnly = false;
            this.mC_Ctrl_Double1.TabIndex = 0;
            this.mC_Ctrl_Double1.TextCustom = "";
            this.mC_Ctrl_Double1.Unit_Position = 330;
            this.mC_Ctrl_Double1.Unit_Visible = false;
            this.mC_Ctrl_Double1.Unit_Width = 80;
            this.mC_Ctrl_Double1.Value = 0;
            this.mC_Ctrl_Double1.Value_Changed = null;
            this.mC_Ctrl_Double1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double1.Value_Position = 235;
            this.mC_Ctrl_Double1.Value_Width = 90;
            // 
            // mC_Ctrl_Int9
            // 
            this.mC_Ctrl_Int9.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int9.Binding_Changed = null;
            this.mC_Ctrl_Int9.DebugItem = false;
            this.mC_Ctrl_Int9.Enable_Changed = null;
            this.mC_Ctrl_Int9.EventAllowed = true;
            this.mC_Ctrl_Int9.Location = new System.Drawing.Point(3, 47);
            this.mC_Ctrl_Int9.MC_BindingId = -1;
            this.mC_Ctrl_Int9.MC_BindingName = "Main - ObsPLL - Average speed FIFO depth for speed loop";
            this.mC_Ctrl_Int9.MC_BindingObject = "";
            this.mC_Ctrl_Int9.MC_Variable = null;
            this.mC_Ctrl_Int9.Name = "mC_Ctrl_Int9";
            this.mC_Ctrl_Int9.Name_Width = 230;
            this.mC_Ctrl_Int9.ShowData = false;
            this.mC_Ctrl_Int9.Simple = false;
            this.mC_Ctrl_Int9.Size = new System.Drawing.Size(420, 22);
            this.mC_Ctrl_Int9.SmartEnable = false;
            this.mC_Ctrl_Int9.SmartReadOnly = false;
            this.mC_Ctrl_Int9.TabIndex = 1;
            this.mC_Ctrl_Int9.TextCustom = "";
            this.mC_Ctrl_Int9.Unit_Position = 330;
            this.mC_Ctrl_Int9.Unit_Visible = false;
            this.mC_Ctrl_Int9.Unit_Width = 80;
            this.mC_Ctrl_Int9.Value = 0;
            this.mC_Ctrl_Int9.Value_Changed = null;
            this.mC_Ctrl_Int9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int9.Value_Position = 235;
            this.mC_Ctrl_Int9.Value_Width = 90;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label11);
            this.groupBox13.Controls.Add(this.label12);
            this.groupBox13.Controls.Add(this.label13);
            this.groupBox13.Controls.Add(this.label14);
            this.groupBox13.Controls.Add(this.mC_Ctrl_Int5);
            this.groupBox13.Controls.Add(this.mC_Ctrl_Int6);
            this.groupBox13.Controls.Add(this.mC_Ctrl_Int7);
            this.groupBox13.Controls.Add(this.mC_Ctrl_Int8);
            this.groupBox13.Location = new System.Drawing.Point(568, 48);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(195, 97);
            this.groupBox13.TabIndex = 7;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "PLL";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(175, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "I";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(175, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "P";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(87, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(12, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "/";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(86, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "/";
            // 
            // mC_Ctrl_Int5
            // 
            this.mC_Ctrl_Int5.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int5.Binding_Changed = null;
            this.mC_Ctrl_Int5.DebugItem = false;
            this.mC_Ctrl_Int5.Enable_Changed = null;
            this.mC_Ctrl_Int5.EventAllowed = true;
            this.mC_Ctrl_Int5.Location = new System.Drawing.Point(99, 47);
            this.mC_Ctrl_Int5.MC_BindingId = -1;
            this.mC_Ctrl_Int5.MC_BindingName = "Main - ObsPLL - I divisor";
            this.mC_Ctrl_Int5.MC_BindingObject = "";
            this.mC_Ctrl_Int5.MC_Variable = null;
            this.mC_Ctrl_Int5.Name = "mC_Ctrl_Int5";
            this.mC_Ctrl_Int5.Name_Width = 180;
            this.mC_Ctrl_Int5.ShowData = false;
            this.mC_Ctrl_Int5.Simple = true;
            this.mC_Ctrl_Int5.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_Int5.SmartEnable = false;
            this.mC_Ctrl_Int5.SmartReadOnly = false;
            this.mC_Ctrl_Int5.TabIndex = 3;
            this.mC_Ctrl_Int5.TextCustom = "";
            this.mC_Ctrl_Int5.Unit_Position = 280;
            this.mC_Ctrl_Int5.Unit_Visible = false;
            this.mC_Ctrl_Int5.Unit_Width = 80;
            this.mC_Ctrl_Int5.Value = 0;
            this.mC_Ctrl_Int5.Value_Changed = null;
            this.mC_Ctrl_Int5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int5.Value_Position = 0;
            this.mC_Ctrl_Int5.Value_Width = 70;
            // 
            // mC_Ctrl_Int6
            // 
            this.mC_Ctrl_Int6.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int6.Binding_Changed = null;
            this.mC_Ctrl_Int6.DebugItem = false;
            this.mC_Ctrl_Int6.Enable_Changed = null;
            this.mC_Ctrl_Int6.EventAllowed = true;
            this.mC_Ctrl_Int6.Location = new System.Drawing.Point(99, 19);
            this.mC_Ctrl_Int6.MC_BindingId = -1;
            this.mC_Ctrl_Int6.MC_BindingName = "Main - ObsPLL - P divisor";
            this.mC_Ctrl_Int6.MC_BindingObject = "";
            this.mC_Ctrl_Int6.MC_Variable = null;
            this.mC_Ctrl_Int6.Name = "mC_Ctrl_Int6";
            this.mC_Ctrl_Int6.Name_Width = 180;
            this.mC_Ctrl_Int6.ShowData = false;
            this.mC_Ctrl_Int6.Simple = true;
            this.mC_Ctrl_Int6.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_Int6.SmartEnable = false;
            this.mC_Ctrl_Int6.SmartReadOnly = false;
            this.mC_Ctrl_Int6.TabIndex = 2;
            this.mC_Ctrl_Int6.TextCustom = "";
            this.mC_Ctrl_Int6.Unit_Position = 280;
            this.mC_Ctrl_Int6.Unit_Visible = false;
            this.mC_Ctrl_Int6.Unit_Width = 80;
            this.mC_Ctrl_Int6.Value = 0;
            this.mC_Ctrl_Int6.Value_Changed = null;
            this.mC_Ctrl_Int6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int6.Value_Position = 0;
            this.mC_Ctrl_Int6.Value_Width = 70;
            // 
            // mC_Ctrl_Int7
            // 
            this.mC_Ctrl_Int7.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int7.Binding_Changed = null;
            this.mC_Ctrl_Int7.DebugItem = false;
            this.mC_Ctrl_Int7.Enable_Changed = null;
            this.mC_Ctrl_Int7.EventAllowed = true;
            this.mC_Ctrl_Int7.Location = new System.Drawing.Point(12, 19);
            this.mC_Ctrl_Int7.MC_BindingId = -1;
            this.mC_Ctrl_Int7.MC_BindingName = "Main - ObsPLL - P dividend";
            this.mC_Ctrl_Int7.MC_BindingObject = "";
            this.mC_Ctrl_Int7.MC_Variable = null;
            this.mC_Ctrl_Int7.Name = "mC_Ctrl_Int7";
            this.mC_Ctrl_Int7.Name_Width = 180;
            this.mC_Ctrl_Int7.ShowData = false;
            this.mC_Ctrl_Int7.Simple = true;
            this.mC_Ctrl_Int7.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_Int7.SmartEnable = false;
            this.mC_Ctrl_Int7.SmartReadOnly = false;
            this.mC_Ctrl_Int7.TabIndex = 0;
            this.mC_Ctrl_Int7.TextCustom = "";
            this.mC_Ctrl_Int7.Unit_Position = 280;
            this.mC_Ctrl_Int7.Unit_Visible = false;
            this.mC_Ctrl_Int7.Unit_Width = 80;
            this.mC_Ctrl_Int7.Value = 0;
            this.mC_Ctrl_Int7.Value_Changed = null;
            this.mC_Ctrl_Int7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int7.Value_Position = 0;
            this.mC_Ctrl_Int7.Value_Width = 70;
            // 
            // mC_Ctrl_Int8
            // 
            this.mC_Ctrl_Int8.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int8.Binding_Changed = null;
            this.mC_Ctrl_Int8.DebugItem = false;
            this.mC_Ctrl_Int8.Enable_Changed = null;
            this.mC_Ctrl_Int8.EventAllowed = true;
            this.mC_Ctrl_Int8.Location = new System.Drawing.Point(12, 47);
            this.mC_Ctrl_Int8.MC_BindingId = -1;
            this.mC_Ctrl_Int8.MC_BindingName = "Main - ObsPLL - I dividend";
            this.mC_Ctrl_Int8.MC_BindingObject = "";
            this.mC_Ctrl_Int8.MC_Variable = null;
            this.mC_Ctrl_Int8.Name = "mC_Ctrl_Int8";
            this.mC_Ctrl_Int8.Name_Width = 180;
            this.mC_Ctrl_Int8.ShowData = false;
            this.mC_Ctrl_Int8.Simple = true;
            this.mC_Ctrl_Int8.Size = new System.Drawing.Size(70, 22);
            this.mC_Ctrl_Int8.SmartEnable = false;
            this.mC_Ctrl_Int8.SmartReadOnly = false;
            this.mC_Ctrl_Int8.TabIndex = 1;
            this.mC_Ctrl_Int8.TextCustom = "";
            this.mC_Ctrl_Int8.Unit_Position = 280;
            this.mC_Ctrl_Int8.Unit_Visible = false;
            this.mC_Ctrl_Int8.Unit_Width = 80;
            this.mC_Ctrl_Int8.Value = 0;
            this.mC_Ctrl_Int8.Value_Changed = null;
            this.mC_Ctrl_Int8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int8.Value_Position = 0;
            this.mC_Ctrl_Int8.Value_Width = 70;
            // 
            // mC_Ctrl_Int10
            // 
            this.mC_Ctrl_Int10.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int10.Binding_Changed = null;
            this.mC_Ctrl_Int10.DebugItem = false;
            this.mC_Ctrl_Int10.Enable_Changed = null;
            this.mC_Ctrl_Int10.EventAllowed = true;
            this.mC_Ctrl_Int10.Location = new System.Drawing.Point(3, 75);
            this.mC_Ctrl_Int10.MC_BindingId = -1;
            this.mC_Ctrl_Int10.MC_BindingName = "Main - ObsPLL - Average speed FIFO depth for observer equations";
            this.mC_Ctrl_Int10.MC_BindingObject = "";
            this.mC_Ctrl_Int10.MC_Variable = null;
            this.mC_Ctrl_Int10.Name = "mC_Ctrl_Int10";
            this.mC_Ctrl_Int10.Name_Width = 230;
            this.mC_Ctrl_Int10.ShowData = false;
            this.mC_Ctrl_Int10.Simple = false;
            this.mC_Ctrl_Int10.Size = new System.Drawing.Size(420, 22);
            this.mC_Ctrl_Int10.SmartEnable = false;
            this.mC_Ctrl_Int10.SmartReadOnly = false;
            this.mC_Ctrl_Int10.TabIndex = 2;
            this.mC_Ctrl_Int10.TextCustom = "";
            this.mC_Ctrl_Int10.Unit_Position = 330;
            this.mC_Ctrl_Int10.Unit_Visible = false;
            this.mC_Ctrl_Int10.Unit_Width = 80;
            this.mC_Ctrl_Int10.Value = 0;
            this.mC_Ctrl_Int10.Value_Changed = null;
            this.mC_Ctrl_Int10.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int10.Value_Position = 235;
            this.mC_Ctrl_Int10.Value_Width = 90;
            // 
            // mC_Ctrl_Double2
            // 
            this.mC_Ctrl_Double2.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Double2.Binding_Changed = null;
            this.mC_Ctrl_Double2.DebugItem = false;
            this.mC_Ctrl_Double2.Enable_Changed = null;
            this.mC_Ctrl_Double2.EventAllowed = true;
            this.mC_Ctrl_Double2.Location = new System.Drawing.Point(3, 131);
            this.mC_Ctrl_Double2.MC_BindingId = -1;
            this.mC_Ctrl_Double2.MC_BindingName = "Main - ObsPLL - B-emf consistency gain";
            this.mC_Ctrl_Double2.MC_BindingObject = "";
            this.mC_Ctrl_Double2.MC_Variable = null;
            this.mC_Ctrl_Double2.Name = "mC_Ctrl_Double2";
            this.mC_Ctrl_Double2.Name_Width = 230;
            this.mC_Ctrl_Double2.ShowData = false;
            this.mC_Ctrl_Double2.Simple = false;
            this.mC_Ctrl_Double2.Size = new System.Drawing.Size(420, 22);
            this.mC_Ctrl_Double2.SmartEnable = false;
            this.mC_Ctrl_Double2.SmartReadOnly = false;
            this.mC_Ctrl_Double2.TabIndex = 4;
            this.mC_Ctrl_Double2.TextCustom = "";
            this.mC_Ctrl_Double2.Unit_Position = 330;
            this.mC_Ctrl_Double2.Unit_Visible = false;
            this.mC_Ctrl_Double2.Unit_Width = 80;
            this.mC_Ctrl_Double2.Value = 0;
            this.mC_Ctrl_Double2.Value_Changed = null;
            this.mC_Ctrl_Double2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double2.Value_Position = 235;
            this.mC_Ctrl_Double2.Value_Width = 90;
            // 
            // mC_Ctrl_Double3
            // 
            this.mC_Ctrl_Double3.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Double3.Binding_Changed = null;
            this.mC_Ctrl_Double3.DebugItem = false;
            this.mC_Ctrl_Double3.Enable_Changed = null;
            this.mC_Ctrl_Double3.EventAllowed = true;
            this.mC_Ctrl_Double3.Location = new System.Drawing.Point(3, 103);
            this.mC_Ctrl_Double3.MC_BindingId = -1;
            this.mC_Ctrl_Double3.MC_BindingName = "Main - ObsPLL - B-emf consistency tolerance";
            this.mC_Ctrl_Double3.MC_BindingObject = "";
            this.mC_Ctrl_Double3.MC_Variable = null;
            this.mC_Ctrl_Double3.Name = "mC_Ctrl_Double3";
            this.mC_Ctrl_Double3.Name_Width = 230;
            this.mC_Ctrl_Double3.ShowData = false;
            this.mC_Ctrl_Double3.Simple = false;
            this.mC_Ctrl_Double3.Size = new System.Drawing.Size(420, 22);
            this.mC_Ctrl_Double3.SmartEnable = false;
            this.mC_Ctrl_Double3.SmartReadOnly = false;
            this.mC_Ctrl_Double3.TabIndex = 3;
            this.mC_Ctrl_Double3.TextCustom = "";
            this.mC_Ctrl_Double3.Unit_Position = 330;
            this.mC_Ctrl_Double3.Unit_Visible = false;
            this.mC_Ctrl_Double3.Unit_Width = 80;
            this.mC_Ctrl_Double3.Value = 0;
            this.mC_Ctrl_Double3.Value_Changed = null;
            this.mC_Ctrl_Double3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double3.Value_Position = 235;
            this.mC_Ctrl_Double3.Value_Width = 90;
            // 
            // mC_Ctrl_Bool2
            // 
            this.mC_Ctrl_Bool2.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool2.Binding_Changed = null;
            this.mC_Ctrl_Bool2.DebugItem = false;
            this.mC_Ctrl_Bool2.Enable_Changed = null;
            this.mC_Ctrl_Bool2.EventAllowed = true;
            this.mC_Ctrl_Bool2.Location = new System.Drawing.Point(432, 19);
            this.mC_Ctrl_Bool2.MC_BindingId = -1;
            this.mC_Ctrl_Bool2.MC_BindingName = "Main - ObsPLL - Manual editing enabled";
            this.mC_Ctrl_Bool2.MC_BindingObject = "";
            this.mC_Ctrl_Bool2.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool2.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool2.MC_Bool_Right = false;
            this.mC_Ctrl_Bool2.MC_Bool_Size = new System.Drawing.Size(198, 20);
            this.mC_Ctrl_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool2.MC_Variable = null;
            this.mC_Ctrl_Bool2.Name = "mC_Ctrl_Bool2";
            this.mC_Ctrl_Bool2.ShowData = false;
            this.mC_Ctrl_Bool2.Simple = false;
            this.mC_Ctrl_Bool2.Size = new System.Drawing.Size(242, 22);
            this.mC_Ctrl_Bool2.SmartEnable = false;
            this.mC_Ctrl_Bool2.SmartReadOnly = false;
            this.mC_Ctrl_Bool2.TabIndex = 5;
            this.mC_Ctrl_Bool2.TextCustom = "";
            this.mC_Ctrl_Bool2.Value = false;
            this.mC_Ctrl_Bool2.Value_Changed = null;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.Panel_Aux_Sensor);
            this.tabPage2.Controls.Add(this.mCtrl_Aux_Bool0);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(817, 679);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Auxiliary sensor";
            // 
            // Panel_Aux_Sensor
            // 
            this.Panel_Aux_Sensor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Aux_Sensor.Controls.Add(this.mCtrl_Aux_List1);
            this.Panel_Aux_Sensor.Controls.Add(this.mCtrl_Aux_Int3);
            this.Panel_Aux_Sensor.Controls.Add(this.Panel_Aux_HallSensors);
            this.Panel_Aux_Sensor.Controls.Add(this.Panel_Aux_Encoder);
            this.Panel_Aux_Sensor.Controls.Add(this.Panel_Aux_ObserverCRD);
            this.Panel_Aux_Sensor.Controls.Add(this.Panel_Aux_ObserverPLL);
            this.Panel_Aux_Sensor.Location = new System.Drawing.Point(5, 30);
            this.Panel_Aux_Sensor.Name = "Panel_Aux_Sensor";
            this.Panel_Aux_Sensor.Size = new System.Drawing.Size(795, 645);
            this.Panel_Aux_Sensor.TabIndex = 1;
            // 
            // mCtrl_Aux_List1
            // 
            this.mCtrl_Aux_List1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_List1.Binding_Changed = null;
            this.mCtrl_Aux_List1.DebugItem = false;
            this.mCtrl_Aux_List1.Enable_Changed = null;
            this.mCtrl_Aux_List1.EventAllowed = true;
            this.mCtrl_Aux_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_Aux_List1.Location = new System.Drawing.Point(3, 3);
            this.mCtrl_Aux_List1.MC_BindingId = -1;
            this.mCtrl_Aux_List1.MC_BindingName = "Aux - Sensor selection";
            this.mCtrl_Aux_List1.MC_BindingObject = "";
            this.mCtrl_Aux_List1.MC_Variable = null;
            this.mCtrl_Aux_List1.MultiColumn = false;
            this.mCtrl_Aux_List1.Name = "mCtrl_Aux_List1";
            this.mCtrl_Aux_List1.Name_Width = 170;
            this.mCtrl_Aux_List1.ShowData = false;
            this.mCtrl_Aux_List1.Simple = false;
            this.mCtrl_Aux_List1.Size = new System.Drawing.Size(410, 22);
            this.mCtrl_Aux_List1.SmartEnable = false;
            this.mCtrl_Aux_List1.SmartReadOnly = false;
            this.mCtrl_Aux_List1.TabIndex = 0;
            this.mCtrl_Aux_List1.TextCustom = "";
            this.mCtrl_Aux_List1.Unit_Position = 340;
            this.mCtrl_Aux_List1.Unit_Visible = false;
            this.mCtrl_Aux_List1.Unit_Width = 80;
            this.mCtrl_Aux_List1.Value = 0;
            this.mCtrl_Aux_List1.Value_Changed = null;
            this.mCtrl_Aux_List1.Value_Position = 180;
            this.mCtrl_Aux_List1.Value_Width = 200;
            // 
            // mCtrl_Aux_Int3
            // 
            this.mCtrl_Aux_Int3.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Int3.Binding_Changed = null;
            this.mCtrl_Aux_Int3.DebugItem = false;
            this.mCtrl_Aux_Int3.Enable_Changed = null;
            this.mCtrl_Aux_Int3.EventAllowed = true;
            this.mCtrl_Aux_Int3.Location = new System.Drawing.Point(3, 31);
            this.mCtrl_Aux_Int3.MC_BindingId = -1;
            this.mCtrl_Aux_Int3.MC_BindingName = "Aux - Max measurement errors number before fault";
            this.mCtrl_Aux_Int3.MC_BindingObject = "";
            this.mCtrl_Aux_Int3.MC_Variable = null;
            this.mCtrl_Aux_Int3.Name = "mCtrl_Aux_Int3";
            this.mCtrl_Aux_Int3.Name_Width = 235;
            this.mCtrl_Aux_Int3.ShowData = false;
            this.mCtrl_Aux_Int3.Simple = false;
            this.mCtrl_Aux_Int3.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Aux_Int3.SmartEnable = false;
            this.mCtrl_Aux_Int3.SmartReadOnly = false;
            this.mCtrl_Aux_Int3.TabIndex = 1;
            this.mCtrl_Aux_Int3.TextCustom = "";
            this.mCtrl_Aux_Int3.Unit_Position = 340;
            this.mCtrl_Aux_Int3.Unit_Visible = false;
            this.mCtrl_Aux_Int3.Unit_Width = 80;
            this.mCtrl_Aux_Int3.Value = 0;
            this.mCtrl_Aux_Int3.Value_Changed = null;
            this.mCtrl_Aux_Int3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Aux_Int3.Value_Position = 240;
            this.mCtrl_Aux_Int3.Value_Width = 90;
            // 
            // Panel_Aux_HallSensors
            // 
            this.Panel_Aux_HallSensors.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Aux_HallSensors.Controls.Add(this.groupBox6);
            this.Panel_Aux_HallSensors.Location = new System.Drawing.Point(13, 60);
            this.Panel_Aux_HallSensors.Name = "Panel_Aux_HallSensors";
            this.Panel_Aux_HallSensors.Size = new System.Drawing.Size(775, 578);
            this.Panel_Aux_HallSensors.TabIndex = 7;
            this.Panel_Aux_HallSensors.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.mC_Ctrl_Bool4);
            this.groupBox6.Controls.Add(this.mCtrl_Aux_Int4);
            this.groupBox6.Controls.Add(this.mCtrl_Aux_Float2);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(775, 578);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Hall Sensors";
            // 
            // mCtrl_Aux_Int4
            // 
            this.mCtrl_Aux_Int4.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Int4.Binding_Changed = null;
            this.mCtrl_Aux_Int4.DebugItem = false;
            this.mCtrl_Aux_Int4.Enable_Changed = null;
            this.mCtrl_Aux_Int4.EventAllowed = true;
            this.mCtrl_Aux_Int4.Location = new System.Drawing.Point(9, 26);
            this.mCtrl_Aux_Int4.MC_BindingId = -1;
            this.mCtrl_Aux_Int4.MC_BindingName = "Aux - Hall Sensors - Average speed FIFO depth";
            this.mCtrl_Aux_Int4.MC_BindingObject = "";
            this.mCtrl_Aux_Int4.MC_Variable = null;
            this.mCtrl_Aux_Int4.Name = "mCtrl_Aux_Int4";
            this.mCtrl_Aux_Int4.Name_Width = 270;
            this.mCtrl_Aux_Int4.ShowData = false;
            this.mCtrl_Aux_Int4.Simple = false;
            this.mCtrl_Aux_Int4.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Aux_Int4.SmartEnable = false;
            this.mCtrl_Aux_Int4.SmartReadOnly = false;
            this.mCtrl_Aux_Int4.TabIndex = 0;
            this.mCtrl_Aux_Int4.TextCustom = "";
            this.mCtrl_Aux_Int4.Unit_Position = 375;
            this.mCtrl_Aux_Int4.Unit_Visible = false;
            this.mCtrl_Aux_Int4.Unit_Width = 80;
            this.mCtrl_Aux_Int4.Value = 0;
            this.mCtrl_Aux_Int4.Value_Changed = null;
            this.mCtrl_Aux_Int4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Aux_Int4.Value_Position = 275;
            this.mCtrl_Aux_Int4.Value_Width = 90;
            // 
            // mCtrl_Aux_Float2
            // 
            this.mCtrl_Aux_Float2.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Float2.Binding_Changed = null;
            this.mCtrl_Aux_Float2.DebugItem = false;
            this.mCtrl_Aux_Float2.Enable_Changed = null;
            this.mCtrl_Aux_Float2.EventAllowed = true;
            this.mCtrl_Aux_Float2.Location = new System.Drawing.Point(9, 54);
            this.mCtrl_Aux_Float2.MC_BindingId = -1;
            this.mCtrl_Aux_Float2.MC_BindingName = "Aux - Hall Sensors - Input Capture filter duration";
            this.mCtrl_Aux_Float2.MC_BindingObject = "";
            this.mCtrl_Aux_Float2.MC_Variable = null;
            this.mCtrl_Aux_Float2.Name = "mCtrl_Aux_Float2";
            this.mCtrl_Aux_Float2.Name_Width = 270;
            this.mCtrl_Aux_Float2.ShowData = false;
            this.mCtrl_Aux_Float2.Simple = false;
            this.mCtrl_Aux_Float2.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Aux_Float2.SmartEnable = false;
            this.mCtrl_Aux_Float2.SmartReadOnly = false;
            this.mCtrl_Aux_Float2.TabIndex = 1;
            this.mCtrl_Aux_Float2.TextCustom = "";
            this.mCtrl_Aux_Float2.Unit_Position = 375;
            this.mCtrl_Aux_Float2.Unit_Visible = false;
            this.mCtrl_Aux_Float2.Unit_Width = 80;
            this.mCtrl_Aux_Float2.Value = 0;
            this.mCtrl_Aux_Float2.Value_Changed = null;
            this.mCtrl_Aux_Float2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Aux_Float2.Value_Position = 275;
            this.mCtrl_Aux_Float2.Value_Width = 90;
            // 
            // Panel_Aux_Encoder
            // 
            this.Panel_Aux_Encoder.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Aux_Encoder.Controls.Add(this.groupBox10);
            this.Panel_Aux_Encoder.Location = new System.Drawing.Point(13, 60);
            this.Panel_Aux_Encoder.Name = "Panel_Aux_Encoder";
            this.Panel_Aux_Encoder.Size = new System.Drawing.Size(775, 578);
            this.Panel_Aux_Encoder.TabIndex = 6;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.mCtrl_Aux_Bool1);
            this.groupBox10.Controls.Add(this.mCtrl_Aux_Int5);
            this.groupBox10.Controls.Add(this.mCtrl_Aux_Float4);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(775, 578);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Quadrature Encoder";
            // 
            // mCtrl_Aux_Bool1
            // 
            this.mCtrl_Aux_Bool1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Bool1.Binding_Changed = null;
            this.mCtrl_Aux_Bool1.DebugItem = false;
            this.mCtrl_Aux_Bool1.Enable_Changed = null;
            this.mCtrl_Aux_Bool1.EventAllowed = true;
            this.mCtrl_Aux_Bool1.Location = new System.Drawing.Point(9, 83);
            this.mCtrl_Aux_Bool1.MC_BindingId = -1;
            this.mCtrl_Aux_Bool1.MC_BindingName = "Aux - Encoder - Reverse counting direction";
            this.mCtrl_Aux_Bool1.MC_BindingObject = "";
            this.mCtrl_Aux_Bool1.MC_Bool_AutoSize = false;
            this.mCtrl_Aux_Bool1.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Bool1.MC_Bool_Right = true;
            this.mCtrl_Aux_Bool1.MC_Bool_Size = new System.Drawing.Size(290, 20);
            this.mCtrl_Aux_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_Aux_Bool1.MC_Variable = null;
            this.mCtrl_Aux_Bool1.Name = "mCtrl_Aux_Bool1";
            this.mCtrl_Aux_Bool1.ShowData = false;
            this.mCtrl_Aux_Bool1.Simple = false;
            this.mCtrl_Aux_Bool1.Size = new System.Drawing.Size(372, 22);
            this.mCtrl_Aux_Bool1.SmartEnable = false;
            this.mCtrl_Aux_Bool1.SmartReadOnly = false;
            this.mCtrl_Aux_Bool1.TabIndex = 2;
            this.mCtrl_Aux_Bool1.TextCustom = "";
            this.mCtrl_Aux_Bool1.Value = false;
            this.mCtrl_Aux_Bool1.Value_Changed = null;
            // 
            // mCtrl_Aux_Int5
            // 
            this.mCtrl_Aux_Int5.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Int5.Binding_Changed = null;
            this.mCtrl_Aux_Int5.DebugItem = false;
            this.mCtrl_Aux_Int5.Enable_Changed = null;
            this.mCtrl_Aux_Int5.EventAllowed = true;
            this.mCtrl_Aux_Int5.Location = new System.Drawing.Point(9, 26);
            this.mCtrl_Aux_Int5.MC_BindingId = -1;
            this.mCtrl_Aux_Int5.MC_BindingName = "Aux - Encoder - Average speed FIFO depth";
            this.mCtrl_Aux_Int5.MC_BindingObject = "";
            this.mCtrl_Aux_Int5.MC_Variable = null;
            this.mCtrl_Aux_Int5.Name = "mCtrl_Aux_Int5";
            this.mCtrl_Aux_Int5.Name_Width = 270;
            this.mCtrl_Aux_Int5.ShowData = false;
            this.mCtrl_Aux_Int5.Simple = false;
            this.mCtrl_Aux_Int5.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Aux_Int5.SmartEnable = false;
            this.mCtrl_Aux_Int5.SmartReadOnly = false;
            this.mCtrl_Aux_Int5.TabIndex = 0;
            this.mCtrl_Aux_Int5.TextCustom = "";
            this.mCtrl_Aux_Int5.Unit_Position = 375;
            this.mCtrl_Aux_Int5.Unit_Visible = false;
            this.mCtrl_Aux_Int5.Unit_Width = 80;
            this.mCtrl_Aux_Int5.Value = 0;
            this.mCtrl_Aux_Int5.Value_Changed = null;
            this.mCtrl_Aux_Int5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Aux_Int5.Value_Position = 275;
            this.mCtrl_Aux_Int5.Value_Width = 90;
            // 
            // mCtrl_Aux_Float4
            // 
            this.mCtrl_Aux_Float4.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Float4.Binding_Changed = null;
            this.mCtrl_Aux_Float4.DebugItem = false;
            this.mCtrl_Aux_Float4.Enable_Changed = null;
            this.mCtrl_Aux_Float4.EventAllowed = true;
            this.mCtrl_Aux_Float4.Location = new System.Drawing.Point(9, 54);
            this.mCtrl_Aux_Float4.MC_BindingId = -1;
            this.mCtrl_Aux_Float4.MC_BindingName = "Aux - Encoder - Input Capture filter duration";
            this.mCtrl_Aux_Float4.MC_BindingObject = "";
            this.mCtrl_Aux_Float4.MC_Variable = null;
            this.mCtrl_Aux_Float4.Name = "mCtrl_Aux_Float4";
            this.mCtrl_Aux_Float4.Name_Width = 270;
            this.mCtrl_Aux_Float4.ShowData = false;
            this.mCtrl_Aux_Float4.Simple = false;
            this.mCtrl_Aux_Float4.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Aux_Float4.SmartEnable = false;
            this.mCtrl_Aux_Float4.SmartReadOnly = false;
            this.mCtrl_Aux_Float4.TabIndex = 1;
            this.mCtrl_Aux_Float4.TextCustom = "";
            this.mCtrl_Aux_Float4.Unit_Position = 375;
            this.mCtrl_Aux_Float4.Unit_Visible = false;
            this.mCtrl_Aux_Float4.Unit_Width = 80;
            this.mCtrl_Aux_Float4.Value = 0;
            this.mCtrl_Aux_Float4.Value_Changed = null;
            this.mCtrl_Aux_Float4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Aux_Float4.Value_Position = 275;
            this.mCtrl_Aux_Float4.Value_Width = 90;
            // 
            // Panel_Aux_ObserverCRD
            // 
            this.Panel_Aux_ObserverCRD.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Aux_ObserverCRD.Controls.Add(this.groupBox4);
            this.Panel_Aux_ObserverCRD.Location = new System.Drawing.Point(13, 60);
            this.Panel_Aux_ObserverCRD.Name = "Panel_Aux_ObserverCRD";
            this.Panel_Aux_ObserverCRD.Size = new System.Drawing.Size(775, 578);
            this.Panel_Aux_ObserverCRD.TabIndex = 5;
            this.Panel_Aux_ObserverCRD.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Float7);
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Float6);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Int18);
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Float5);
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Float1);
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Int16);
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Bool3);
            this.groupBox4.Controls.Add(this.mCtrl_Aux_Int17);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(775, 578);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Observer+Cordic";
            // 
            // mCtrl_Aux_Float7
            // 
            this.mCtrl_Aux_Float7.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Float7.Binding_Changed = null;
            this.mCtrl_Aux_Float7.DebugItem = false;
            this.mCtrl_Aux_Float7.Enable_Changed = null;
            this.mCtrl_Aux_Float7.EventAllowed = true;
            this.mCtrl_Aux_Float7.Location = new System.Drawing.Point(9, 120);
            this.mCtrl_Aux_Float7.MC_BindingId = -1;
            this.mCtrl_Aux_Float7.MC_BindingName = "Aux - ObsCRD - B-emf consistency gain";
            this.mCtrl_Aux_Float7.MC_BindingObject = "";
            this.mCtrl_Aux_Float7.MC_Variable = null;
            this.mCtrl_Aux_Float7.Name = "mCtrl_Aux_Float7";
            this.mCtrl_Aux_Float7.Name_Width = 270;
            this.mCtrl_Aux_Float7.ShowData = false;
            this.mCtrl_Aux_Float7.Simple = false;
            this.mCtrl_Aux_Float7.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Aux_Float7.SmartEnable = false;
            this.mCtrl_Aux_Float7.SmartReadOnly = false;
            this.mCtrl_Aux_Float7.TabIndex = 4;
            this.mCtrl_Aux_Float7.TextCustom = "";
            this.mCtrl_Aux_Float7.Unit_Position = 375;
            this.mCtrl_Aux_Float7.Unit_Visible = false;
            this.mCtrl_Aux_Float7.Unit_Width = 80;
            this.mCtrl_Aux_Float7.Value = 0;
            this.mCtrl_Aux_Float7.Value_Changed = null;
            this.mCtrl_Aux_Float7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Aux_Float7.Value_Position = 275;
            this.mCtrl_Aux_Float7.Value_Width = 90;
            // 
            // mCtrl_Aux_Float6
            // 
            this.mCtrl_Aux_Float6.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Aux_Float6.Binding_Changed = null;
            this.mCtrl_Aux_Float6.DebugItem = false;
            this.mCtrl_Aux_Float6.Enable_Changed = null;
            this.mCtrl_Aux_Float6.EventAllowed = true;
            this.mCtrl_Aux_Float6.Location = new System.Drawing.Point(9, 95);
            this.mCtrl_Aux_Float6.MC_BindingId = -1;
            this.mCtrl_Aux_Float6.MC_BindingName = "Aux - ObsCRD - B-emf consistency tolerance";
            this.mCtrl_Aux_Float6.MC_BindingObject = "";
            this.mCtrl_Aux_Float6.MC_Variable = null;
            this.mCtrl_Aux_Float6.Name = "mCtrl_Aux_Float6";
            this.mCtrl_Aux_Float6.Name_Width = 270;
            this.mCtrl_Aux_Float6.ShowData = false;
            this.mCtrl_Aux_Float6.Simple = false;
            this.mCtrl_Aux_Float6.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Aux_Float6.SmartEnable = false;
            this.mCtrl_Aux_Float6.SmartReadOnly = false;
            this.mCtrl_Aux_Float6.TabIndex = 3;
            this.mCtrl_Aux_Float6.TextCustom = "";
            this.mCtrl_Aux_Float6.Unit_Position = 375;
            this.mCtrl_Aux_Float6.Unit_Visible = false;
            this.mCtrl_Aux_Float6.Unit_Width = 80;
            this.mCtrl_Aux_Float6.Value = 0;
            this.mCtrl_Aux_Float6.Value_Changed = null;
            this.mCtrl_Aux_Float6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Aux_Float6.Value_Position = 275;
            this.mCtrl_Aux_Float6.Value_Width = 90;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.mCtrl_Aux_Bool5);
            this.groupBox5.Controls.Add(this.Label_Aux_CRDGK2);
            this.groupBox5.Controls.Add(this.Label_Aux_CRDGK1);
            this.groupBox5.Controls.Add(this.mCtrl_Aux_Int19);
            this.groupBox5.Controls.Add(this.mCtrl_Aux_Int20);
            this.groupBox5.Controls.Add(this.mCtrl_Aux_Int21);
            this.groupBox5.Controls.Add(this.mCtrl_Aux_Int22);
            this.groupBox5.Location = new System.Drawing.Point(9, 220);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(160, 98);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Observer";
            // 
            // mCtrl_Aux_Bool5
            // 
            this.mCtrl_Aux_Bool5.Binding_Changed = null;
            this.mCtrl_Aux_Bool5.DebugItem = false;
            this.mCtrl_Aux_Bool5.Enable_Changed = null;
            this.mCtrl_Aux_Bool5.EventAllowed = true;
        }
    }
}
