using System.Drawing;
using System.Windows.Forms;

using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    public partial class DM_SpeedPositionFeedbackManagementForm : MC_ParametersForm
    {
        #region [ Initialize ] 

        /// <summary>
        /// Sensor panels overlap at one spot, so their visibility decides which one shows.
        /// </summary>
        private void InitializeComponentPart2()
        {


            //
            // mCtrl_Main_Int12
            //
            mCtrl_Main_Int12.TabIndex = 0;
            mCtrl_Main_Int12.TextCustom = "";
            mCtrl_Main_Int12.Unit_Position = 280;
            mCtrl_Main_Int12.Unit_Visible = false;
            mCtrl_Main_Int12.Unit_Width = 80;
            mCtrl_Main_Int12.Value = 0;
            mCtrl_Main_Int12.Value_Changed = null;
            mCtrl_Main_Int12.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            mCtrl_Main_Int12.Value_Position = 0;
            mCtrl_Main_Int12.Value_Width = 90;
            //
            // mCtrl_Main_Int13
            //
            this.mCtrl_Main_Int13.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int13.Binding_Changed = null;
            this.mCtrl_Main_Int13.DebugItem = false;
            this.mCtrl_Main_Int13.Enable_Changed = null;
            this.mCtrl_Main_Int13.EventAllowed = true;
            this.mCtrl_Main_Int13.Location = new System.Drawing.Point(12, 47);
            this.mCtrl_Main_Int13.MC_BindingId = -1;
            this.mCtrl_Main_Int13.MC_BindingName = "Main - ObsPLL - I dividend";
            this.mCtrl_Main_Int13.MC_BindingObject = "";
            this.mCtrl_Main_Int13.MC_Variable = null;
            this.mCtrl_Main_Int13.Name = "mCtrl_Main_Int13";
            this.mCtrl_Main_Int13.Name_Width = 180;
            this.mCtrl_Main_Int13.ShowData = false;
            this.mCtrl_Main_Int13.Simple = true;
            this.mCtrl_Main_Int13.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Main_Int13.SmartEnable = false;
            this.mCtrl_Main_Int13.SmartReadOnly = false;
            this.mCtrl_Main_Int13.TabIndex = 1;
            this.mCtrl_Main_Int13.TextCustom = "";
            this.mCtrl_Main_Int13.Unit_Position = 280;
            this.mCtrl_Main_Int13.Unit_Visible = false;
            this.mCtrl_Main_Int13.Unit_Width = 80;
            this.mCtrl_Main_Int13.Value = 0;
            this.mCtrl_Main_Int13.Value_Changed = null;
            this.mCtrl_Main_Int13.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int13.Value_Position = 0;
            this.mCtrl_Main_Int13.Value_Width = 90;
            //
            // mCtrl_Main_Int6
            //
            this.mCtrl_Main_Int6.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int6.Binding_Changed = null;
            this.mCtrl_Main_Int6.DebugItem = false;
            this.mCtrl_Main_Int6.Enable_Changed = null;
            this.mCtrl_Main_Int6.EventAllowed = true;
            this.mCtrl_Main_Int6.Location = new System.Drawing.Point(9, 45);
            this.mCtrl_Main_Int6.MC_BindingId = -1;
            this.mCtrl_Main_Int6.MC_BindingName = "Main - ObsPLL - Average speed FIFO depth for speed loop";
            this.mCtrl_Main_Int6.MC_BindingObject = "";
            this.mCtrl_Main_Int6.MC_Variable = null;
            this.mCtrl_Main_Int6.Name = "mCtrl_Main_Int6";
            this.mCtrl_Main_Int6.Name_Width = 270;
            this.mCtrl_Main_Int6.ShowData = false;
            this.mCtrl_Main_Int6.Simple = false;
            this.mCtrl_Main_Int6.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int6.SmartEnable = false;
            this.mCtrl_Main_Int6.SmartReadOnly = false;
            this.mCtrl_Main_Int6.TabIndex = 1;
            this.mCtrl_Main_Int6.TextCustom = "";
            this.mCtrl_Main_Int6.Unit_Position = 375;
            this.mCtrl_Main_Int6.Unit_Visible = false;
            this.mCtrl_Main_Int6.Unit_Width = 80;
            this.mCtrl_Main_Int6.Value = 0;
            this.mCtrl_Main_Int6.Value_Changed = null;
            this.mCtrl_Main_Int6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int6.Value_Position = 275;
            this.mCtrl_Main_Int6.Value_Width = 90;
            //
            // mCtrl_Main_Bool2
            //
            this.mCtrl_Main_Bool2.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool2.Binding_Changed = null;
            this.mCtrl_Main_Bool2.DebugItem = false;
            this.mCtrl_Main_Bool2.Enable_Changed = null;
            this.mCtrl_Main_Bool2.EventAllowed = true;
            this.mCtrl_Main_Bool2.Location = new System.Drawing.Point(9, 195);
            this.mCtrl_Main_Bool2.MC_BindingId = -1;
            this.mCtrl_Main_Bool2.MC_BindingName = "Main - ObsPLL - Manual editing enabled";
            this.mCtrl_Main_Bool2.MC_BindingObject = "";
            this.mCtrl_Main_Bool2.MC_Bool_AutoSize = false;
            this.mCtrl_Main_Bool2.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool2.MC_Bool_Right = false;
            this.mCtrl_Main_Bool2.MC_Bool_Size = new System.Drawing.Size(198, 20);
            this.mCtrl_Main_Bool2.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtrl_Main_Bool2.MC_Variable = null;
            this.mCtrl_Main_Bool2.Name = "mCtrl_Main_Bool2";
            this.mCtrl_Main_Bool2.ShowData = false;
            this.mCtrl_Main_Bool2.Simple = false;
            this.mCtrl_Main_Bool2.Size = new System.Drawing.Size(299, 22);
            this.mCtrl_Main_Bool2.SmartEnable = false;
            this.mCtrl_Main_Bool2.SmartReadOnly = false;
            this.mCtrl_Main_Bool2.TabIndex = 5;
            this.mCtrl_Main_Bool2.TextCustom = "";
            this.mCtrl_Main_Bool2.Value = false;
            this.mCtrl_Main_Bool2.Value_Changed = null;
            //
            // mCtrl_Main_Int7
            //
            this.mCtrl_Main_Int7.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int7.Binding_Changed = null;
            this.mCtrl_Main_Int7.DebugItem = false;
            this.mCtrl_Main_Int7.Enable_Changed = null;
            this.mCtrl_Main_Int7.EventAllowed = true;
            this.mCtrl_Main_Int7.Location = new System.Drawing.Point(9, 70);
            this.mCtrl_Main_Int7.MC_BindingId = -1;
            this.mCtrl_Main_Int7.MC_BindingName = "Main - ObsPLL - Average speed FIFO depth for observer equations";
            this.mCtrl_Main_Int7.MC_BindingObject = "";
            this.mCtrl_Main_Int7.MC_Variable = null;
            this.mCtrl_Main_Int7.Name = "mCtrl_Main_Int7";
            this.mCtrl_Main_Int7.Name_Width = 270;
            this.mCtrl_Main_Int7.ShowData = false;
            this.mCtrl_Main_Int7.Simple = false;
            this.mCtrl_Main_Int7.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int7.SmartEnable = false;
            this.mCtrl_Main_Int7.SmartReadOnly = false;
            this.mCtrl_Main_Int7.TabIndex = 2;
            this.mCtrl_Main_Int7.TextCustom = "";
            this.mCtrl_Main_Int7.Unit_Position = 375;
            this.mCtrl_Main_Int7.Unit_Visible = false;
            this.mCtrl_Main_Int7.Unit_Width = 80;
            this.mCtrl_Main_Int7.Value = 0;
            this.mCtrl_Main_Int7.Value_Changed = null;
            this.mCtrl_Main_Int7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int7.Value_Position = 275;
            this.mCtrl_Main_Int7.Value_Width = 90;
            //
            // mCtrl_Main_Float9
            //
            this.mCtrl_Main_Float9.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float9.Binding_Changed = null;
            this.mCtrl_Main_Float9.DebugItem = false;
            this.mCtrl_Main_Float9.Enable_Changed = null;
            this.mCtrl_Main_Float9.EventAllowed = true;
            this.mCtrl_Main_Float9.Location = new System.Drawing.Point(9, 120);
            this.mCtrl_Main_Float9.MC_BindingId = -1;
            this.mCtrl_Main_Float9.MC_BindingName = "Main - ObsPLL - B-emf consistency gain";
            this.mCtrl_Main_Float9.MC_BindingObject = "";
            this.mCtrl_Main_Float9.MC_Variable = null;
            this.mCtrl_Main_Float9.Name = "mCtrl_Main_Float9";
            this.mCtrl_Main_Float9.Name_Width = 270;
            this.mCtrl_Main_Float9.ShowData = false;
            this.mCtrl_Main_Float9.Simple = false;
            this.mCtrl_Main_Float9.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float9.SmartEnable = false;
            this.mCtrl_Main_Float9.SmartReadOnly = false;
            this.mCtrl_Main_Float9.TabIndex = 4;
            this.mCtrl_Main_Float9.TextCustom = "";
            this.mCtrl_Main_Float9.Unit_Position = 375;
            this.mCtrl_Main_Float9.Unit_Visible = false;
            this.mCtrl_Main_Float9.Unit_Width = 80;
            this.mCtrl_Main_Float9.Value = 0D;
            this.mCtrl_Main_Float9.Value_Changed = null;
            this.mCtrl_Main_Float9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float9.Value_Position = 275;
            this.mCtrl_Main_Float9.Value_Width = 90;
            //
            // mCtrl_Main_Float8
            //
            this.mCtrl_Main_Float8.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float8.Binding_Changed = null;
            this.mCtrl_Main_Float8.DebugItem = false;
            this.mCtrl_Main_Float8.Enable_Changed = null;
            this.mCtrl_Main_Float8.EventAllowed = true;
            this.mCtrl_Main_Float8.Location = new System.Drawing.Point(9, 95);
            this.mCtrl_Main_Float8.MC_BindingId = -1;
            this.mCtrl_Main_Float8.MC_BindingName = "Main - ObsPLL - B-emf consistency tolerance";
            this.mCtrl_Main_Float8.MC_BindingObject = "";
            this.mCtrl_Main_Float8.MC_Variable = null;
            this.mCtrl_Main_Float8.Name = "mCtrl_Main_Float8";
            this.mCtrl_Main_Float8.Name_Width = 270;
            this.mCtrl_Main_Float8.ShowData = false;
            this.mCtrl_Main_Float8.Simple = false;
            this.mCtrl_Main_Float8.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float8.SmartEnable = false;
            this.mCtrl_Main_Float8.SmartReadOnly = false;
            this.mCtrl_Main_Float8.TabIndex = 3;
            this.mCtrl_Main_Float8.TextCustom = "";
            this.mCtrl_Main_Float8.Unit_Position = 375;
            this.mCtrl_Main_Float8.Unit_Visible = false;
            this.mCtrl_Main_Float8.Unit_Width = 80;
            this.mCtrl_Main_Float8.Value = 0D;
            this.mCtrl_Main_Float8.Value_Changed = null;
            this.mCtrl_Main_Float8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float8.Value_Position = 275;
            this.mCtrl_Main_Float8.Value_Width = 90;
            //
            // Panel_Main_Encoder
            //
            this.Panel_Main_Encoder.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Main_Encoder.Controls.Add(this.GroupBoxQuadratureEncoder);
            this.Panel_Main_Encoder.Location = new System.Drawing.Point(10, 60);
            this.Panel_Main_Encoder.Name = "Panel_Main_Encoder";
            this.Panel_Main_Encoder.Size = new System.Drawing.Size(775, 578);
            this.Panel_Main_Encoder.TabIndex = 4;
            this.Panel_Main_Encoder.Visible = false;
            //
            // GroupBoxQuadratureEncoder
            //
            this.GroupBoxQuadratureEncoder.Controls.Add(this.mCtrl_Main_Bool1);
            this.GroupBoxQuadratureEncoder.Controls.Add(this.mCtrl_Main_Int5);
            this.GroupBoxQuadratureEncoder.Controls.Add(this.mCtrl_Main_Float2);
            this.GroupBoxQuadratureEncoder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxQuadratureEncoder.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxQuadratureEncoder.Name = "GroupBoxQuadratureEncoder";
            this.GroupBoxQuadratureEncoder.Size = new System.Drawing.Size(775, 578);
            this.GroupBoxQuadratureEncoder.TabIndex = 2;
            this.GroupBoxQuadratureEncoder.TabStop = false;
            this.GroupBoxQuadratureEncoder.Text = "Quadrature Encoder";
            //
            // mCtrl_Main_Bool1
            //
            this.mCtrl_Main_Bool1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool1.Binding_Changed = null;
            this.mCtrl_Main_Bool1.DebugItem = false;
            this.mCtrl_Main_Bool1.Enable_Changed = null;
            this.mCtrl_Main_Bool1.EventAllowed = true;
            this.mCtrl_Main_Bool1.Location = new System.Drawing.Point(9, 83);
            this.mCtrl_Main_Bool1.MC_BindingId = -1;
            this.mCtrl_Main_Bool1.MC_BindingName = "Main - Encoder - Reverse counting direction";
            this.mCtrl_Main_Bool1.MC_BindingObject = "";
            this.mCtrl_Main_Bool1.MC_Bool_AutoSize = false;
            this.mCtrl_Main_Bool1.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Bool1.MC_Bool_Right = true;
            this.mCtrl_Main_Bool1.MC_Bool_Size = new System.Drawing.Size(290, 20);
            this.mCtrl_Main_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_Main_Bool1.MC_Variable = null;
            this.mCtrl_Main_Bool1.Name = "mCtrl_Main_Bool1";
            this.mCtrl_Main_Bool1.ShowData = false;
            this.mCtrl_Main_Bool1.Simple = false;
            this.mCtrl_Main_Bool1.Size = new System.Drawing.Size(363, 22);
            this.mCtrl_Main_Bool1.SmartEnable = false;
            this.mCtrl_Main_Bool1.SmartReadOnly = false;
            this.mCtrl_Main_Bool1.TabIndex = 2;
            this.mCtrl_Main_Bool1.TextCustom = "";
            this.mCtrl_Main_Bool1.Value = false;
            this.mCtrl_Main_Bool1.Value_Changed = null;
            //
            // mCtrl_Main_Int5
            //
            this.mCtrl_Main_Int5.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int5.Binding_Changed = null;
            this.mCtrl_Main_Int5.DebugItem = false;
            this.mCtrl_Main_Int5.Enable_Changed = null;
            this.mCtrl_Main_Int5.EventAllowed = true;
            this.mCtrl_Main_Int5.Location = new System.Drawing.Point(9, 26);
            this.mCtrl_Main_Int5.MC_BindingId = -1;
            this.mCtrl_Main_Int5.MC_BindingName = "Main - Encoder - Average speed FIFO depth";
            this.mCtrl_Main_Int5.MC_BindingObject = "";
            this.mCtrl_Main_Int5.MC_Variable = null;
            this.mCtrl_Main_Int5.Name = "mCtrl_Main_Int5";
            this.mCtrl_Main_Int5.Name_Width = 270;
            this.mCtrl_Main_Int5.ShowData = false;
            this.mCtrl_Main_Int5.Simple = false;
            this.mCtrl_Main_Int5.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int5.SmartEnable = false;
            this.mCtrl_Main_Int5.SmartReadOnly = false;
            this.mCtrl_Main_Int5.TabIndex = 0;
            this.mCtrl_Main_Int5.TextCustom = "";
            this.mCtrl_Main_Int5.Unit_Position = 375;
            this.mCtrl_Main_Int5.Unit_Visible = false;
            this.mCtrl_Main_Int5.Unit_Width = 80;
            this.mCtrl_Main_Int5.Value = 0;
            this.mCtrl_Main_Int5.Value_Changed = null;
            this.mCtrl_Main_Int5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int5.Value_Position = 275;
            this.mCtrl_Main_Int5.Value_Width = 90;
            //
            // mCtrl_Main_Float2
            //
            this.mCtrl_Main_Float2.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float2.Binding_Changed = null;
            this.mCtrl_Main_Float2.DebugItem = false;
            this.mCtrl_Main_Float2.Enable_Changed = null;
            this.mCtrl_Main_Float2.EventAllowed = true;
            this.mCtrl_Main_Float2.Location = new System.Drawing.Point(9, 54);
            this.mCtrl_Main_Float2.MC_BindingId = -1;
            this.mCtrl_Main_Float2.MC_BindingName = "Main - Encoder - Input Capture filter duration";
            this.mCtrl_Main_Float2.MC_BindingObject = "";
            this.mCtrl_Main_Float2.MC_Variable = null;
            this.mCtrl_Main_Float2.Name = "mCtrl_Main_Float2";
            this.mCtrl_Main_Float2.Name_Width = 270;
            this.mCtrl_Main_Float2.ShowData = false;
            this.mCtrl_Main_Float2.Simple = false;
            this.mCtrl_Main_Float2.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float2.SmartEnable = false;
            this.mCtrl_Main_Float2.SmartReadOnly = false;
            this.mCtrl_Main_Float2.TabIndex = 1;
            this.mCtrl_Main_Float2.TextCustom = "";
            this.mCtrl_Main_Float2.Unit_Position = 375;
            this.mCtrl_Main_Float2.Unit_Visible = false;
            this.mCtrl_Main_Float2.Unit_Width = 80;
            this.mCtrl_Main_Float2.Value = 0D;
            this.mCtrl_Main_Float2.Value_Changed = null;
            this.mCtrl_Main_Float2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float2.Value_Position = 275;
            this.mCtrl_Main_Float2.Value_Width = 90;
            //
            // Panel_Main_HallSensors
            //
            this.Panel_Main_HallSensors.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Main_HallSensors.Controls.Add(this.GroupBoxHallSensors);
            this.Panel_Main_HallSensors.Location = new System.Drawing.Point(10, 60);
            this.Panel_Main_HallSensors.Name = "Panel_Main_HallSensors";
            this.Panel_Main_HallSensors.Size = new System.Drawing.Size(775, 578);
            this.Panel_Main_HallSensors.TabIndex = 3;
            //
            // GroupBoxHallSensors
            //
            this.GroupBoxHallSensors.Controls.Add(this.mCtrl_Main_Int4);
            this.GroupBoxHallSensors.Controls.Add(this.mCtrl_Main_Float1);
            this.GroupBoxHallSensors.Controls.Add(this.mC_Ctrl_Bool3);
            this.GroupBoxHallSensors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxHallSensors.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxHallSensors.Name = "GroupBoxHallSensors";
            this.GroupBoxHallSensors.Size = new System.Drawing.Size(775, 578);
            this.GroupBoxHallSensors.TabIndex = 2;
            this.GroupBoxHallSensors.TabStop = false;
            this.GroupBoxHallSensors.Text = "Hall Sensors";
            //
            // mCtrl_Main_Int4
            //
            this.mCtrl_Main_Int4.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int4.Binding_Changed = null;
            this.mCtrl_Main_Int4.DebugItem = false;
            this.mCtrl_Main_Int4.Enable_Changed = null;
            this.mCtrl_Main_Int4.EventAllowed = true;
            this.mCtrl_Main_Int4.Location = new System.Drawing.Point(9, 26);
            this.mCtrl_Main_Int4.MC_BindingId = -1;
            this.mCtrl_Main_Int4.MC_BindingName = "Main - Hall Sensors - Average speed FIFO depth";
            this.mCtrl_Main_Int4.MC_BindingObject = "";
            this.mCtrl_Main_Int4.MC_Variable = null;
            this.mCtrl_Main_Int4.Name = "mCtrl_Main_Int4";
            this.mCtrl_Main_Int4.Name_Width = 270;
            this.mCtrl_Main_Int4.ShowData = false;
            this.mCtrl_Main_Int4.Simple = false;
            this.mCtrl_Main_Int4.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int4.SmartEnable = false;
            this.mCtrl_Main_Int4.SmartReadOnly = false;
            this.mCtrl_Main_Int4.TabIndex = 0;
            this.mCtrl_Main_Int4.TextCustom = "";
            this.mCtrl_Main_Int4.Unit_Position = 375;
            this.mCtrl_Main_Int4.Unit_Visible = false;
            this.mCtrl_Main_Int4.Unit_Width = 80;
            this.mCtrl_Main_Int4.Value = 0;
            this.mCtrl_Main_Int4.Value_Changed = null;
            this.mCtrl_Main_Int4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int4.Value_Position = 275;
            this.mCtrl_Main_Int4.Value_Width = 90;
            //
            // mCtrl_Main_Float1
            //
            this.mCtrl_Main_Float1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Float1.Binding_Changed = null;
            this.mCtrl_Main_Float1.DebugItem = false;
            this.mCtrl_Main_Float1.Enable_Changed = null;
            this.mCtrl_Main_Float1.EventAllowed = true;
            this.mCtrl_Main_Float1.Location = new System.Drawing.Point(9, 54);
            this.mCtrl_Main_Float1.MC_BindingId = -1;
            this.mCtrl_Main_Float1.MC_BindingName = "Main - Hall Sensors - Input Capture filter duration";
            this.mCtrl_Main_Float1.MC_BindingObject = "";
            this.mCtrl_Main_Float1.MC_Variable = null;
            this.mCtrl_Main_Float1.Name = "mCtrl_Main_Float1";
            this.mCtrl_Main_Float1.Name_Width = 270;
            this.mCtrl_Main_Float1.ShowData = false;
            this.mCtrl_Main_Float1.Simple = false;
            this.mCtrl_Main_Float1.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Float1.SmartEnable = false;
            this.mCtrl_Main_Float1.SmartReadOnly = false;
            this.mCtrl_Main_Float1.TabIndex = 1;
            this.mCtrl_Main_Float1.TextCustom = "";
            this.mCtrl_Main_Float1.Unit_Position = 375;
            this.mCtrl_Main_Float1.Unit_Visible = false;
            this.mCtrl_Main_Float1.Unit_Width = 80;
            this.mCtrl_Main_Float1.Value = 0D;
            this.mCtrl_Main_Float1.Value_Changed = null;
            this.mCtrl_Main_Float1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Main_Float1.Value_Position = 275;
            this.mCtrl_Main_Float1.Value_Width = 90;
            //
            // mCtrl_Main_Int3
            //
            this.mCtrl_Main_Int3.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_Int3.Binding_Changed = null;
            this.mCtrl_Main_Int3.DebugItem = false;
            this.mCtrl_Main_Int3.Enable_Changed = null;
            this.mCtrl_Main_Int3.EventAllowed = true;
            this.mCtrl_Main_Int3.Location = new System.Drawing.Point(3, 31);
            this.mCtrl_Main_Int3.MC_BindingId = -1;
            this.mCtrl_Main_Int3.MC_BindingName = "Main - Max measurement errors number before fault";
            this.mCtrl_Main_Int3.MC_BindingObject = "";
            this.mCtrl_Main_Int3.MC_Variable = null;
            this.mCtrl_Main_Int3.Name = "mCtrl_Main_Int3";
            this.mCtrl_Main_Int3.Name_Width = 235;
            this.mCtrl_Main_Int3.ShowData = false;
            this.mCtrl_Main_Int3.Simple = false;
            this.mCtrl_Main_Int3.Size = new System.Drawing.Size(420, 22);
            this.mCtrl_Main_Int3.SmartEnable = false;
            this.mCtrl_Main_Int3.SmartReadOnly = false;
            this.mCtrl_Main_Int3.TabIndex = 1;
            this.mCtrl_Main_Int3.TextCustom = "";
            this.mCtrl_Main_Int3.Unit_Position = 340;
            this.mCtrl_Main_Int3.Unit_Visible = false;
            this.mCtrl_Main_Int3.Unit_Width = 80;
            this.mCtrl_Main_Int3.Value = 0;
            this.mCtrl_Main_Int3.Value_Changed = null;
            this.mCtrl_Main_Int3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Main_Int3.Value_Position = 240;
            this.mCtrl_Main_Int3.Value_Width = 90;

            //
            // mCtrl_Main_List1
            //
            this.mCtrl_Main_List1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Main_List1.Binding_Changed = null;
            this.mCtrl_Main_List1.DebugItem = false;
            this.mCtrl_Main_List1.Enable_Changed = null;
            this.mCtrl_Main_List1.EventAllowed = true;
            this.mCtrl_Main_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_Main_List1.Location = new System.Drawing.Point(3, 3);
            this.mCtrl_Main_List1.MC_BindingId = -1;
            this.mCtrl_Main_List1.MC_BindingName = "Main - Sensor selection";
            this.mCtrl_Main_List1.MC_BindingObject = "";
            this.mCtrl_Main_List1.MC_Variable = null;
            this.mCtrl_Main_List1.MultiColumn = false;
            this.mCtrl_Main_List1.Name = "mCtrl_Main_List1";
            this.mCtrl_Main_List1.Name_Width = 175;
            this.mCtrl_Main_List1.ShowData = false;
            this.mCtrl_Main_List1.Simple = false;
            this.mCtrl_Main_List1.Size = new System.Drawing.Size(410, 22);
            this.mCtrl_Main_List1.SmartEnable = false;
            this.mCtrl_Main_List1.SmartReadOnly = false;
            this.mCtrl_Main_List1.TabIndex = 0;
            this.mCtrl_Main_List1.TextCustom = "";
            this.mCtrl_Main_List1.Unit_Position = 340;
            this.mCtrl_Main_List1.Unit_Visible = false;
            this.mCtrl_Main_List1.Unit_Width = 80;
            this.mCtrl_Main_List1.Value = 0;
            this.mCtrl_Main_List1.Value_Changed = null;
            this.mCtrl_Main_List1.Value_Position = 180;
            this.mCtrl_Main_List1.Value_Width = 200;

            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(95, 18);
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(825, 705);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.Panel_Main_Sensor);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(817, 679);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main sensor";
            //
            // Panel_Main_Sensor
            //
            this.Panel_Main_Sensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Main_Sensor.Controls.Add(this.picInfo);
            this.Panel_Main_Sensor.Controls.Add(this.mCtrl_Main_List1);
            this.Panel_Main_Sensor.Controls.Add(this.mCtrl_Main_Int3);
            this.Panel_Main_Sensor.Controls.Add(this.Panel_Main_ObserverPLL);
            this.Panel_Main_Sensor.Controls.Add(this.pnl_HFI);
            this.Panel_Main_Sensor.Controls.Add(this.Panel_Main_ObserverCRD);
            this.Panel_Main_Sensor.Controls.Add(this.Panel_Main_HallSensors);
            this.Panel_Main_Sensor.Controls.Add(this.Panel_Main_Encoder);
            this.Panel_Main_Sensor.Location = new System.Drawing.Point(5, 30);
            this.Panel_Main_Sensor.Name = "Panel_Main_Sensor";
            this.Panel_Main_Sensor.Size = new System.Drawing.Size(800, 645);
            this.Panel_Main_Sensor.TabIndex = 0;
            //
            // picInfo
            //
            this.picInfo.Image = global::LORBEREX.Properties.Resources.dialog_warning_16x16;
            this.picInfo.Location = new System.Drawing.Point(388, 7);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(16, 16);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInfo.TabIndex = 4;
            this.picInfo.TabStop = false;

            // pnl_HFI
            //
            this.pnl_HFI.Controls.Add(this.grpBox_HFI);
            this.pnl_HFI.Controls.Add(this.grpBox_Observer_PLL);
            this.pnl_HFI.Location = new System.Drawing.Point(10, 60);
            this.pnl_HFI.Name = "pnl_HFI";
            this.pnl_HFI.Size = new System.Drawing.Size(775, 578);
            this.pnl_HFI.TabIndex = 5;
            //
            // grpBox_HFI
            //
            this.grpBox_HFI.Controls.Add(this.mC_Ctrl_Bool1);
            this.grpBox_HFI.Controls.Add(this.pnl_PI);
            this.grpBox_HFI.Controls.Add(this.grp_initial_angle_detection);
            this.grpBox_HFI.Controls.Add(this.mC_Ctrl_Debug);
            this.grpBox_HFI.Controls.Add(this.mC_Ctrl_Int18);
            this.grpBox_HFI.Controls.Add(this.mC_Ctrl_Int11);
            this.grpBox_HFI.Location = new System.Drawing.Point(0, 0);
            this.grpBox_HFI.Name = "grpBox_HFI";
            this.grpBox_HFI.Size = new System.Drawing.Size(775, 410);
            this.grpBox_HFI.TabIndex = 2;
            this.grpBox_HFI.TabStop = false;
            this.grpBox_HFI.Text = "HFI";
            // 
            // mC_Ctrl_Bool1
            // 
            this.mC_Ctrl_Bool1.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool1.Binding_Changed = null;
            this.mC_Ctrl_Bool1.DebugItem = false;
            this.mC_Ctrl_Bool1.Enable_Changed = null;
            this.mC_Ctrl_Bool1.EventAllowed = true;
            this.mC_Ctrl_Bool1.Location = new System.Drawing.Point(502, 54);
            this.mC_Ctrl_Bool1.MC_BindingId = -1;
            this.mC_Ctrl_Bool1.MC_BindingName = "Main_HFI_RevertDirection";
            this.mC_Ctrl_Bool1.MC_BindingObject = "";
            this.mC_Ctrl_Bool1.MC_Bool_AutoSize = false;
            this.mC_Ctrl_Bool1.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool1.MC_Bool_Right = false;
            this.mC_Ctrl_Bool1.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_Ctrl_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_Ctrl_Bool1.MC_Variable = null;
            this.mC_Ctrl_Bool1.Name = "mC_Ctrl_Bool1";
            this.mC_Ctrl_Bool1.ShowData = false;
            this.mC_Ctrl_Bool1.Simple = false;
            this.mC_Ctrl_Bool1.Size = new System.Drawing.Size(155, 22);
            this.mC_Ctrl_Bool1.SmartEnable = false;
            this.mC_Ctrl_Bool1.SmartReadOnly = false;
            this.mC_Ctrl_Bool1.TabIndex = 4;
            this.mC_Ctrl_Bool1.TextCustom = "";
            this.mC_Ctrl_Bool1.Value = false;
            this.mC_Ctrl_Bool1.Value_Changed = null;
            //
            // pnl_PI
            //
            this.pnl_PI.Controls.Add(this.label20);
            this.pnl_PI.Controls.Add(this.mCtrl_Int18);
            this.pnl_PI.Controls.Add(this.mCtrl_Int19);
            this.pnl_PI.Controls.Add(this.label24);
            this.pnl_PI.Controls.Add(this.label22);
            this.pnl_PI.Controls.Add(this.mCtrl_Int21);
            this.pnl_PI.Controls.Add(this.mCtrl_Int20);
            this.pnl_PI.Controls.Add(this.label23);
            this.pnl_PI.Location = new System.Drawing.Point(291, 18);
            this.pnl_PI.Name = "pnl_PI";
            this.pnl_PI.Size = new System.Drawing.Size(181, 57);
            this.pnl_PI.TabIndex = 2;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(161, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "P";
            //
            // mCtrl_Int18
            //
            this.mCtrl_Int18.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int18.Binding_Changed = null;
            this.mCtrl_Int18.DebugItem = false;
            this.mCtrl_Int18.Enable_Changed = null;
            this.mCtrl_Int18.EventAllowed = true;
            this.mCtrl_Int18.Location = new System.Drawing.Point(3, 3);
            this.mCtrl_Int18.MC_BindingId = -1;
            this.mCtrl_Int18.MC_BindingName = "Main_HFI_P_dividend";
            this.mCtrl_Int18.MC_BindingObject = "";
            this.mCtrl_Int18.MC_Variable = null;
            this.mCtrl_Int18.Name = "mCtrl_Int18";
            this.mCtrl_Int18.Name_Width = 180;
            this.mCtrl_Int18.ShowData = false;
            this.mCtrl_Int18.Simple = true;
            this.mCtrl_Int18.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int18.SmartEnable = false;
            this.mCtrl_Int18.SmartReadOnly = false;
            this.mCtrl_Int18.TabIndex = 0;
            this.mCtrl_Int18.TextCustom = "";
            this.mCtrl_Int18.Unit_Position = 280;
            this.mCtrl_Int18.Unit_Visible = false;
            this.mCtrl_Int18.Unit_Width = 80;
            this.mCtrl_Int18.Value = 0;
            this.mCtrl_Int18.Value_Changed = null;
            this.mCtrl_Int18.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int18.Value_Position = 0;
            this.mCtrl_Int18.Value_Width = 66;
            //
            // mCtrl_Int19
            //
            this.mCtrl_Int19.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int19.Binding_Changed = null;
            this.mCtrl_Int19.DebugItem = false;
            this.mCtrl_Int19.Enable_Changed = null;
            this.mCtrl_Int19.EventAllowed = true;
            this.mCtrl_Int19.Location = new System.Drawing.Point(87, 3);
            this.mCtrl_Int19.MC_BindingId = -1;
            this.mCtrl_Int19.MC_BindingName = "Main_HFI_P_divisor";
            this.mCtrl_Int19.MC_BindingObject = "";
            this.mCtrl_Int19.MC_Variable = null;
            this.mCtrl_Int19.Name = "mCtrl_Int19";
            this.mCtrl_Int19.Name_Width = 180;
            this.mCtrl_Int19.ShowData = false;
            this.mCtrl_Int19.Simple = true;
            this.mCtrl_Int19.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int19.SmartEnable = false;
            this.mCtrl_Int19.SmartReadOnly = false;
            this.mCtrl_Int19.TabIndex = 2;
            this.mCtrl_Int19.TextCustom = "";
            this.mCtrl_Int19.Unit_Position = 280;
            this.mCtrl_Int19.Unit_Visible = false;
            this.mCtrl_Int19.Unit_Width = 80;
            this.mCtrl_Int19.Value = 0;
            this.mCtrl_Int19.Value_Changed = null;
            this.mCtrl_Int19.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int19.Value_Position = 0;
            this.mCtrl_Int19.Value_Width = 66;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(71, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(12, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "/";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(161, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(10, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "I";
            //
            // mCtrl_Int21
            //
            this.mCtrl_Int21.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int21.Binding_Changed = null;
            this.mCtrl_Int21.DebugItem = false;
            this.mCtrl_Int21.Enable_Changed = null;
            this.mCtrl_Int21.EventAllowed = true;
            this.mCtrl_Int21.Location = new System.Drawing.Point(87, 31);
            this.mCtrl_Int21.MC_BindingId = -1;
            this.mCtrl_Int21.MC_BindingName = "Main_HFI_I_divisor";
            this.mCtrl_Int21.MC_BindingObject = "";
            this.mCtrl_Int21.MC_Variable = null;
            this.mCtrl_Int21.Name = "mCtrl_Int21";
            this.mCtrl_Int21.Name_Width = 180;
            this.mCtrl_Int21.ShowData = false;
            this.mCtrl_Int21.Simple = true;
            this.mCtrl_Int21.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int21.SmartEnable = false;
            this.mCtrl_Int21.SmartReadOnly = false;
            this.mCtrl_Int21.TabIndex = 3;
            this.mCtrl_Int21.TextCustom = "";
            this.mCtrl_Int21.Unit_Position = 280;
            this.mCtrl_Int21.Unit_Visible = false;
            this.mCtrl_Int21.Unit_Width = 80;
            this.mCtrl_Int21.Value = 0;
            this.mCtrl_Int21.Value_Changed = null;
            this.mCtrl_Int21.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int21.Value_Position = 0;
            this.mCtrl_Int21.Value_Width = 66;
            //
            // mCtrl_Int20
            //
            this.mCtrl_Int20.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int20.Binding_Changed = null;
            this.mCtrl_Int20.DebugItem = false;
            this.mCtrl_Int20.Enable_Changed = null;
            this.mCtrl_Int20.EventAllowed = true;
            this.mCtrl_Int20.Location = new System.Drawing.Point(3, 31);
            this.mCtrl_Int20.MC_BindingId = -1;
            this.mCtrl_Int20.MC_BindingName = "Main_HFI_I_dividend";
            this.mCtrl_Int20.MC_BindingObject = "";
            this.mCtrl_Int20.MC_Variable = null;
            this.mCtrl_Int20.Name = "mCtrl_Int20";
            this.mCtrl_Int20.Name_Width = 180;
            this.mCtrl_Int20.ShowData = false;
            this.mCtrl_Int20.Simple = true;
            this.mCtrl_Int20.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int20.SmartEnable = false;
            this.mCtrl_Int20.SmartReadOnly = false;
            this.mCtrl_Int20.TabIndex = 1;
            this.mCtrl_Int20.TextCustom = "";
            this.mCtrl_Int20.Unit_Position = 280;
            this.mCtrl_Int20.Unit_Visible = false;
            this.mCtrl_Int20.Unit_Width = 80;
            this.mCtrl_Int20.Value = 0;
            this.mCtrl_Int20.Value_Changed = null;
            this.mCtrl_Int20.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int20.Value_Position = 0;
            this.mCtrl_Int20.Value_Width = 66;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(71, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(12, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "/";
            //
            // grp_initial_angle_detection
            //
            this.grp_initial_angle_detection.Controls.Add(this.grp_NSDetection);
            this.grp_initial_angle_detection.Controls.Add(this.grp_SpeedThreshold);
            this.grp_initial_angle_detection.Controls.Add(this.grp_InitialScan);
            this.grp_initial_angle_detection.Location = new System.Drawing.Point(9, 75);
            this.grp_initial_angle_detection.Name = "grp_initial_angle_detection";
            this.grp_initial_angle_detection.Size = new System.Drawing.Size(755, 325);
            this.grp_initial_angle_detection.TabIndex = 5;
            this.grp_initial_angle_detection.TabStop = false;
            this.grp_initial_angle_detection.Text = "Initial angle detection";
            //
            // grp_NSDetection
            //
            this.grp_NSDetection.Controls.Add(this.mC_Ctrl_Int3);
            this.grp_NSDetection.Controls.Add(this.mC_Ctrl_Int19);
            this.grp_NSDetection.Controls.Add(this.mC_Ctrl_Int14);
            this.grp_NSDetection.Controls.Add(this.mC_Ctrl_Int22);
            this.grp_NSDetection.Controls.Add(this.mC_Ctrl_Int20);
            this.grp_NSDetection.Controls.Add(this.mC_Ctrl_Int21);
            this.grp_NSDetection.Location = new System.Drawing.Point(8, 124);
            this.grp_NSDetection.Name = "grp_NSDetection";
            this.grp_NSDetection.Size = new System.Drawing.Size(342, 193);
            this.grp_NSDetection.TabIndex = 2;
            this.grp_NSDetection.TabStop = false;
            this.grp_NSDetection.Text = "North-South identification";
            //
            // mC_Ctrl_Int3
            //
            this.mC_Ctrl_Int3.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int3.Binding_Changed = null;
            this.mC_Ctrl_Int3.DebugItem = false;
            this.mC_Ctrl_Int3.Enable_Changed = null;
            this.mC_Ctrl_Int3.EventAllowed = true;
            this.mC_Ctrl_Int3.Location = new System.Drawing.Point(6, 159);
            this.mC_Ctrl_Int3.MC_BindingId = -1;
            this.mC_Ctrl_Int3.MC_BindingName = "Main_HFI_NS_Detection_MinSatDiff";
            this.mC_Ctrl_Int3.MC_BindingObject = "";
            this.mC_Ctrl_Int3.MC_Variable = null;
            this.mC_Ctrl_Int3.Name = "mC_Ctrl_Int3";
            this.mC_Ctrl_Int3.Name_Width = 140;
            this.mC_Ctrl_Int3.ShowData = false;
            this.mC_Ctrl_Int3.Simple = false;
            this.mC_Ctrl_Int3.Size = new System.Drawing.Size(330, 22);
            this.mC_Ctrl_Int3.SmartEnable = false;
            this.mC_Ctrl_Int3.SmartReadOnly = false;
            this.mC_Ctrl_Int3.TabIndex = 5;
            this.mC_Ctrl_Int3.TextCustom = "";
            this.mC_Ctrl_Int3.Unit_Position = 240;
            this.mC_Ctrl_Int3.Unit_Visible = false;
            this.mC_Ctrl_Int3.Unit_Width = 80;
            this.mC_Ctrl_Int3.Value = 0;
            this.mC_Ctrl_Int3.Value_Changed = null;
            this.mC_Ctrl_Int3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int3.Value_Position = 145;
            this.mC_Ctrl_Int3.Value_Width = 90;
            //
            // mC_Ctrl_Int19
            //
            this.mC_Ctrl_Int19.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int19.Binding_Changed = null;
            this.mC_Ctrl_Int19.DebugItem = false;
            this.mC_Ctrl_Int19.Enable_Changed = null;
            this.mC_Ctrl_Int19.EventAllowed = true;
            this.mC_Ctrl_Int19.Location = new System.Drawing.Point(6, 103);
            this.mC_Ctrl_Int19.MC_BindingId = -1;
            this.mC_Ctrl_Int19.MC_BindingName = "Main_HFI_NS_Detection_PulseNum";
            this.mC_Ctrl_Int19.MC_BindingObject = "";
            this.mC_Ctrl_Int19.MC_Variable = null;
            this.mC_Ctrl_Int19.Name = "mC_Ctrl_Int19";
            this.mC_Ctrl_Int19.Name_Width = 140;
            this.mC_Ctrl_Int19.ShowData = false;
            this.mC_Ctrl_Int19.Simple = false;
            this.mC_Ctrl_Int19.Size = new System.Drawing.Size(330, 22);
            this.mC_Ctrl_Int19.SmartEnable = false;
            this.mC_Ctrl_Int19.SmartReadOnly = false;
            this.mC_Ctrl_Int19.TabIndex = 3;
            this.mC_Ctrl_Int19.TextCustom = "";
            this.mC_Ctrl_Int19.Unit_Position = 240;
            this.mC_Ctrl_Int19.Unit_Visible = false;
            this.mC_Ctrl_Int19.Unit_Width = 80;
            this.mC_Ctrl_Int19.Value = 0;
            this.mC_Ctrl_Int19.Value_Changed = null;
            this.mC_Ctrl_Int19.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int19.Value_Position = 145;
            this.mC_Ctrl_Int19.Value_Width = 90;
            //
            // mC_Ctrl_Int14
            //
            this.mC_Ctrl_Int14.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int14.Binding_Changed = null;
            this.mC_Ctrl_Int14.DebugItem = false;
            this.mC_Ctrl_Int14.Enable_Changed = null;
            this.mC_Ctrl_Int14.EventAllowed = true;
            this.mC_Ctrl_Int14.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_Int14.MC_BindingId = -1;
            this.mC_Ctrl_Int14.MC_BindingName = "Main_HFI_NS_Detection_Amplitude";
            this.mC_Ctrl_Int14.MC_BindingObject = "";
            this.mC_Ctrl_Int14.MC_Variable = null;
            this.mC_Ctrl_Int14.Name = "mC_Ctrl_Int14";
            this.mC_Ctrl_Int14.Name_Width = 140;
            this.mC_Ctrl_Int14.ShowData = false;
            this.mC_Ctrl_Int14.Simple = false;
            this.mC_Ctrl_Int14.Size = new System.Drawing.Size(330, 22);
            this.mC_Ctrl_Int14.SmartEnable = false;
            this.mC_Ctrl_Int14.SmartReadOnly = false;
            this.mC_Ctrl_Int14.TabIndex = 0;
            this.mC_Ctrl_Int14.TextCustom = "";
            this.mC_Ctrl_Int14.Unit_Position = 240;
            this.mC_Ctrl_Int14.Unit_Visible = false;
            this.mC_Ctrl_Int14.Unit_Width = 80;
            this.mC_Ctrl_Int14.Value = 0;
            this.mC_Ctrl_Int14.Value_Changed = null;
            this.mC_Ctrl_Int14.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int14.Value_Position = 145;
            this.mC_Ctrl_Int14.Value_Width = 90;
            //
            // mC_Ctrl_Int22
            //
            this.mC_Ctrl_Int22.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int22.Binding_Changed = null;
            this.mC_Ctrl_Int22.DebugItem = false;
            this.mC_Ctrl_Int22.Enable_Changed = null;
            this.mC_Ctrl_Int22.EventAllowed = true;
            this.mC_Ctrl_Int22.Location = new System.Drawing.Point(6, 131);
            this.mC_Ctrl_Int22.MC_BindingId = -1;
            this.mC_Ctrl_Int22.MC_BindingName = "Main_HFI_NS_Detection_PulseSkipped";
            this.mC_Ctrl_Int22.MC_BindingObject = "";
            this.mC_Ctrl_Int22.MC_Variable = null;
            this.mC_Ctrl_Int22.Name = "mC_Ctrl_Int22";
            this.mC_Ctrl_Int22.Name_Width = 140;
            this.mC_Ctrl_Int22.ShowData = false;
            this.mC_Ctrl_Int22.Simple = false;
            this.mC_Ctrl_Int22.Size = new System.Drawing.Size(330, 22);
            this.mC_Ctrl_Int22.SmartEnable = false;
            this.mC_Ctrl_Int22.SmartReadOnly = false;
            this.mC_Ctrl_Int22.TabIndex = 4;
            this.mC_Ctrl_Int22.TextCustom = "";
            this.mC_Ctrl_Int22.Unit_Position = 240;
            this.mC_Ctrl_Int22.Unit_Visible = false;
            this.mC_Ctrl_Int22.Unit_Width = 80;
            this.mC_Ctrl_Int22.Value = 0;
            this.mC_Ctrl_Int22.Value_Changed = null;
            this.mC_Ctrl_Int22.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int22.Value_Position = 145;
            this.mC_Ctrl_Int22.Value_Width = 90;
            //
            // mC_Ctrl_Int20
            //
            this.mC_Ctrl_Int20.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int20.Binding_Changed = null;
            this.mC_Ctrl_Int20.DebugItem = false;
            this.mC_Ctrl_Int20.Enable_Changed = null;
            this.mC_Ctrl_Int20.EventAllowed = true;
            this.mC_Ctrl_Int20.Location = new System.Drawing.Point(6, 75);
            this.mC_Ctrl_Int20.MC_BindingId = -1;
            this.mC_Ctrl_Int20.MC_BindingName = "Main_HFI_NS_Detection_WaitAfter";
            this.mC_Ctrl_Int20.MC_BindingObject = "";
            this.mC_Ctrl_Int20.MC_Variable = null;
            this.mC_Ctrl_Int20.Name = "mC_Ctrl_Int20";
            this.mC_Ctrl_Int20.Name_Width = 140;
            this.mC_Ctrl_Int20.ShowData = false;
            this.mC_Ctrl_Int20.Simple = false;
            this.mC_Ctrl_Int20.Size = new System.Drawing.Size(330, 22);
            this.mC_Ctrl_Int20.SmartEnable = false;
            this.mC_Ctrl_Int20.SmartReadOnly = false;
            this.mC_Ctrl_Int20.TabIndex = 2;
            this.mC_Ctrl_Int20.TextCustom = "";
            this.mC_Ctrl_Int20.Unit_Position = 240;
            this.mC_Ctrl_Int20.Unit_Visible = false;
            this.mC_Ctrl_Int20.Unit_Width = 150;
            this.mC_Ctrl_Int20.Value = 0;
            this.mC_Ctrl_Int20.Value_Changed = null;
            this.mC_Ctrl_Int20.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int20.Value_Position = 145;
            this.mC_Ctrl_Int20.Value_Width = 90;
            //
            // mC_Ctrl_Int21
            //
            this.mC_Ctrl_Int21.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int21.Binding_Changed = null;
            this.mC_Ctrl_Int21.DebugItem = false;
            this.mC_Ctrl_Int21.Enable_Changed = null;
            this.mC_Ctrl_Int21.EventAllowed = true;
            this.mC_Ctrl_Int21.Location = new System.Drawing.Point(6, 47);
            this.mC_Ctrl_Int21.MC_BindingId = -1;
            this.mC_Ctrl_Int21.MC_BindingName = "Main_HFI_NS_Detection_WaitBefore";
            this.mC_Ctrl_Int21.MC_BindingObject = "";
            this.mC_Ctrl_Int21.MC_Variable = null;
            this.mC_Ctrl_Int21.Name = "mC_Ctrl_Int21";
            this.mC_Ctrl_Int21.Name_Width = 140;
            this.mC_Ctrl_Int21.ShowData = false;
            this.mC_Ctrl_Int21.Simple = false;
            this.mC_Ctrl_Int21.Size = new System.Drawing.Size(330, 22);
            this.mC_Ctrl_Int21.SmartEnable = false;
            this.mC_Ctrl_Int21.SmartReadOnly = false;
            this.mC_Ctrl_Int21.TabIndex = 1;
            this.mC_Ctrl_Int21.TextCustom = "";
            this.mC_Ctrl_Int21.Unit_Position = 240;
            this.mC_Ctrl_Int21.Unit_Visible = false;
            this.mC_Ctrl_Int21.Unit_Width = 150;
            this.mC_Ctrl_Int21.Value = 0;
            this.mC_Ctrl_Int21.Value_Changed = null;
            this.mC_Ctrl_Int21.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int21.Value_Position = 145;
            this.mC_Ctrl_Int21.Value_Width = 90;
            //
            // grp_SpeedThreshold
            //
            this.grp_SpeedThreshold.Controls.Add(this.mC_Ctrl_Int2);
            this.grp_SpeedThreshold.Controls.Add(this.mC_Ctrl_Int1);
            this.grp_SpeedThreshold.Controls.Add(this.mC_Ctrl_Int12);
            this.grp_SpeedThreshold.Controls.Add(this.mCtrl_Int9);
            this.grp_SpeedThreshold.Controls.Add(this.mCtrl_Float6);
            this.grp_SpeedThreshold.Controls.Add(this.mCtrl_Float5);
            this.grp_SpeedThreshold.Location = new System.Drawing.Point(356, 123);
            this.grp_SpeedThreshold.Name = "grp_SpeedThreshold";
            this.grp_SpeedThreshold.Size = new System.Drawing.Size(388, 193);
            this.grp_SpeedThreshold.TabIndex = 3;
            this.grp_SpeedThreshold.TabStop = false;
            this.grp_SpeedThreshold.Text = "Speed threshold";
            //
            // mC_Ctrl_Int2
            //
            this.mC_Ctrl_Int2.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int2.Binding_Changed = null;
            this.mC_Ctrl_Int2.DebugItem = false;
            this.mC_Ctrl_Int2.Enable_Changed = null;
            this.mC_Ctrl_Int2.EventAllowed = true;
            this.mC_Ctrl_Int2.Location = new System.Drawing.Point(6, 79);
            this.mC_Ctrl_Int2.MC_BindingId = -1;
            this.mC_Ctrl_Int2.MC_BindingName = "Main_STO_HFI_THRESHOLD";
            this.mC_Ctrl_Int2.MC_BindingObject = "";
            this.mC_Ctrl_Int2.MC_Variable = null;
            this.mC_Ctrl_Int2.Name = "mC_Ctrl_Int2";
            this.mC_Ctrl_Int2.Name_Width = 240;
            this.mC_Ctrl_Int2.ShowData = false;
            this.mC_Ctrl_Int2.Simple = false;
            this.mC_Ctrl_Int2.Size = new System.Drawing.Size(373, 22);
            this.mC_Ctrl_Int2.SmartEnable = false;
            this.mC_Ctrl_Int2.SmartReadOnly = false;
            this.mC_Ctrl_Int2.TabIndex = 2;
            this.mC_Ctrl_Int2.TextCustom = "";
            this.mC_Ctrl_Int2.Unit_Position = 340;
            this.mC_Ctrl_Int2.Unit_Visible = false;
            this.mC_Ctrl_Int2.Unit_Width = 80;
            this.mC_Ctrl_Int2.Value = 0;
            this.mC_Ctrl_Int2.Value_Changed = null;
            this.mC_Ctrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int2.Value_Position = 245;
            this.mC_Ctrl_Int2.Value_Width = 90;
            //
            // mC_Ctrl_Int1
            //
            this.mC_Ctrl_Int1.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int1.Binding_Changed = null;
            this.mC_Ctrl_Int1.DebugItem = false;
            this.mC_Ctrl_Int1.Enable_Changed = null;
            this.mC_Ctrl_Int1.EventAllowed = true;
            this.mC_Ctrl_Int1.Location = new System.Drawing.Point(6, 107);
            this.mC_Ctrl_Int1.MC_BindingId = -1;
            this.mC_Ctrl_Int1.MC_BindingName = "Main_HFI_STO_THRESHOLD";
            this.mC_Ctrl_Int1.MC_BindingObject = "";
            this.mC_Ctrl_Int1.MC_Variable = null;
            this.mC_Ctrl_Int1.Name = "mC_Ctrl_Int1";
            this.mC_Ctrl_Int1.Name_Width = 240;
            this.mC_Ctrl_Int1.ShowData = false;
            this.mC_Ctrl_Int1.Simple = false;
            this.mC_Ctrl_Int1.Size = new System.Drawing.Size(373, 22);
            this.mC_Ctrl_Int1.SmartEnable = false;
            this.mC_Ctrl_Int1.SmartReadOnly = false;
            this.mC_Ctrl_Int1.TabIndex = 3;
            this.mC_Ctrl_Int1.TextCustom = "";
            this.mC_Ctrl_Int1.Unit_Position = 340;
            this.mC_Ctrl_Int1.Unit_Visible = false;
            this.mC_Ctrl_Int1.Unit_Width = 80;
            this.mC_Ctrl_Int1.Value = 0;
            this.mC_Ctrl_Int1.Value_Changed = null;
            this.mC_Ctrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int1.Value_Position = 245;
            this.mC_Ctrl_Int1.Value_Width = 90;
            //
            // mC_Ctrl_Int12
            //
            this.mC_Ctrl_Int12.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int12.Binding_Changed = null;
            this.mC_Ctrl_Int12.DebugItem = false;
            this.mC_Ctrl_Int12.Enable_Changed = null;
            this.mC_Ctrl_Int12.EventAllowed = true;
            this.mC_Ctrl_Int12.Location = new System.Drawing.Point(6, 51);
            this.mC_Ctrl_Int12.MC_BindingId = -1;
            this.mC_Ctrl_Int12.MC_BindingName = "Main_HFI_MinSpeed_ObsReset";
            this.mC_Ctrl_Int12.MC_BindingObject = "";
            this.mC_Ctrl_Int12.MC_Variable = null;
            this.mC_Ctrl_Int12.Name = "mC_Ctrl_Int12";
            this.mC_Ctrl_Int12.Name_Width = 240;
            this.mC_Ctrl_Int12.ShowData = false;
            this.mC_Ctrl_Int12.Simple = false;
            this.mC_Ctrl_Int12.Size = new System.Drawing.Size(373, 22);
            this.mC_Ctrl_Int12.SmartEnable = false;
            this.mC_Ctrl_Int12.SmartReadOnly = false;
            this.mC_Ctrl_Int12.TabIndex = 1;
            this.mC_Ctrl_Int12.TextCustom = "";
            this.mC_Ctrl_Int12.Unit_Position = 340;
            this.mC_Ctrl_Int12.Unit_Visible = false;
            this.mC_Ctrl_Int12.Unit_Width = 80;
            this.mC_Ctrl_Int12.Value = 0;
            this.mC_Ctrl_Int12.Value_Changed = null;
            this.mC_Ctrl_Int12.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int12.Value_Position = 245;
            this.mC_Ctrl_Int12.Value_Width = 90;
            //
            // mCtrl_Int9
            //
            this.mCtrl_Int9.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Int9.Binding_Changed = null;
            this.mCtrl_Int9.DebugItem = false;
            this.mCtrl_Int9.Enable_Changed = null;
            this.mCtrl_Int9.EventAllowed = true;
            this.mCtrl_Int9.Location = new System.Drawing.Point(6, 23);
            this.mCtrl_Int9.MC_BindingId = -1;
            this.mCtrl_Int9.MC_BindingName = "Main_HFI_Consecutive_succesful_start_up_output_tests";
            this.mCtrl_Int9.MC_BindingObject = "";
            this.mCtrl_Int9.MC_Variable = null;
            this.mCtrl_Int9.Name = "mCtrl_Int9";
            this.mCtrl_Int9.Name_Width = 240;
            this.mCtrl_Int9.ShowData = false;
            this.mCtrl_Int9.Simple = false;
            this.mCtrl_Int9.Size = new System.Drawing.Size(373, 22);
            this.mCtrl_Int9.SmartEnable = false;
            this.mCtrl_Int9.SmartReadOnly = false;
            this.mCtrl_Int9.TabIndex = 0;
            this.mCtrl_Int9.TextCustom = "";
            this.mCtrl_Int9.Unit_Position = 340;
            this.mCtrl_Int9.Unit_Visible = false;
            this.mCtrl_Int9.Unit_Width = 80;
            this.mCtrl_Int9.Value = 0;
            this.mCtrl_Int9.Value_Changed = null;
            this.mCtrl_Int9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int9.Value_Position = 245;
            this.mCtrl_Int9.Value_Width = 90;
            //
            // mCtrl_Float6
            //
            this.mCtrl_Float6.Binding_Changed = null;
            this.mCtrl_Float6.DebugItem = false;
            this.mCtrl_Float6.Enable_Changed = null;
            this.mCtrl_Float6.EventAllowed = true;
            this.mCtrl_Float6.Location = new System.Drawing.Point(6, 163);
            this.mCtrl_Float6.MC_BindingId = -1;
            this.mCtrl_Float6.MC_BindingName = "Main_HFI_Estimated_speed_Band_tolerance_LL";
            this.mCtrl_Float6.MC_BindingObject = "";
            this.mCtrl_Float6.MC_Variable = null;
            this.mCtrl_Float6.Name = "mCtrl_Float6";
            this.mCtrl_Float6.Name_Width = 240;
            this.mCtrl_Float6.ShowData = false;
            this.mCtrl_Float6.Simple = false;
            this.mCtrl_Float6.Size = new System.Drawing.Size(373, 22);
            this.mCtrl_Float6.SmartEnable = false;
            this.mCtrl_Float6.SmartReadOnly = false;
            this.mCtrl_Float6.TabIndex = 5;
            this.mCtrl_Float6.TextCustom = "";
            this.mCtrl_Float6.Unit_Position = 340;
            this.mCtrl_Float6.Unit_Visible = false;
            this.mCtrl_Float6.Unit_Width = 80;
            this.mCtrl_Float6.Value = 0D;
            this.mCtrl_Float6.Value_Changed = null;
            this.mCtrl_Float6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float6.Value_Position = 245;
            this.mCtrl_Float6.Value_Width = 90;
            //
            // mCtrl_Float5
            //
            this.mCtrl_Float5.Binding_Changed = null;
            this.mCtrl_Float5.DebugItem = false;
            this.mCtrl_Float5.Enable_Changed = null;
            this.mCtrl_Float5.EventAllowed = true;
            this.mCtrl_Float5.Location = new System.Drawing.Point(6, 135);
            this.mCtrl_Float5.MC_BindingId = -1;
            this.mCtrl_Float5.MC_BindingName = "Main_HFI_Estimated_speed_Band_tolerance_UL";
            this.mCtrl_Float5.MC_BindingObject = "";
            this.mCtrl_Float5.MC_Variable = null;
            this.mCtrl_Float5.Name = "mCtrl_Float5";
            this.mCtrl_Float5.Name_Width = 240;
            this.mCtrl_Float5.ShowData = false;
            this.mCtrl_Float5.Simple = false;
            this.mCtrl_Float5.Size = new System.Drawing.Size(373, 22);
            this.mCtrl_Float5.SmartEnable = false;
            this.mCtrl_Float5.SmartReadOnly = false;
            this.mCtrl_Float5.TabIndex = 4;
            this.mCtrl_Float5.TextCustom = "";
            this.mCtrl_Float5.Unit_Position = 340;
            this.mCtrl_Float5.Unit_Visible = false;
            this.mCtrl_Float5.Unit_Width = 80;
            this.mCtrl_Float5.Value = 0D;
            this.mCtrl_Float5.Value_Changed = null;
            this.mCtrl_Float5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float5.Value_Position = 245;
            this.mCtrl_Float5.Value_Width = 90;
            //
            // grp_InitialScan
            //
            this.grp_InitialScan.Controls.Add(this.mC_Ctrl_Int15);
            this.grp_InitialScan.Controls.Add(this.mC_Ctrl_Int13);
            this.grp_InitialScan.Controls.Add(this.grp_PLL);
            this.grp_InitialScan.Location = new System.Drawing.Point(8, 17);
            this.grp_InitialScan.Name = "grp_InitialScan";
            this.grp_InitialScan.Size = new System.Drawing.Size(736, 100);
            this.grp_InitialScan.TabIndex = 0;
            this.grp_InitialScan.TabStop = false;
            this.grp_InitialScan.Text = "Scan";
            //
            // mC_Ctrl_Int15
            //
            this.mC_Ctrl_Int15.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int15.Binding_Changed = null;
            this.mC_Ctrl_Int15.DebugItem = false;
            this.mC_Ctrl_Int15.Enable_Changed = null;
            this.mC_Ctrl_Int15.EventAllowed = true;
            this.mC_Ctrl_Int15.Location = new System.Drawing.Point(6, 56);
            this.mC_Ctrl_Int15.MC_BindingId = -1;
            this.mC_Ctrl_Int15.MC_BindingName = "Main_HFI_InitialScan_RotationNumber";
            this.mC_Ctrl_Int15.MC_BindingObject = "";
        }
        #endregion

    }
}
