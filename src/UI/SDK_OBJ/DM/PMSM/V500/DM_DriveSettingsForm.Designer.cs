using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    public class DM_DriveSettingsForm : LORBEREX.Engine.UI.MC_ParametersForm
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private MC_Ctrl_List mCtrl_List3;
        private MC_Ctrl_List mCtrl_List2;
        private MC_Ctrl_Int mCtrl_Int2;
        private MC_Ctrl_Int mCtrl_Int1;
        private GroupBox groupBox2;
        private MC_Ctrl_List cmb_ControlMode;
        private GroupBox groupBox3;
        private MC_Ctrl_Int mCtrl_Int5;
        private MC_Ctrl_List mCtrl_List5;
        private MC_Ctrl_Bool mCtrl_Bool1;
        private GroupBox groupBox5;
        private MC_Ctrl_Int mCtrl_Int12;
        private MC_Ctrl_Int mCtrl_Int13;
        private MC_Ctrl_Int mCtrl_Int14;
        private Label label5;
        private MC_Ctrl_Int mCtrl_Int15;
        private Label label6;
        private GroupBox groupBox4;
        private MC_Ctrl_Int mCtrl_Int6;
        private MC_Ctrl_Int mCtrl_Int7;
        private MC_Ctrl_Int mCtrl_Int8;
        private Label label2;
        private MC_Ctrl_Int mCtrl_Int9;
        private Label label1;
        private Label label11;
        private Label label10;
        private Label label8;
        private Label label7;
        private GroupBox grpSpeedRegulator;
        private Label label17;
        private MC_Ctrl_Int mCtrl_Int18;
        private Label label16;
        private Label label13;
        private MC_Ctrl_Int mCtrl_Int19;
        private MC_Ctrl_Int mCtrl_Int21;
        private Label label14;
        private MC_Ctrl_Int mCtrl_Int20;
        private GroupBox grpSpeedRegulatorKPKI;
        private MC_Ctrl_Double SpeedCtrl_Execution_rate;
        private GroupBox groupBox8;
        private MC_Ctrl_Bool chk_SpeedCtrl_Manual_editing;
        private Panel pnlMessage;
        private PictureBox pictureBox1;
        private Label label3;
        private Panel pnlTorque_speed;
        private MC_Ctrl_Double mCtrl_Float2;
        private MC_Ctrl_Double mCtrl_Float1;
        private MC_Ctrl_Int mCtrl_Int4;
        private GroupBox grpPositionControl;
        private MC_Ctrl_Double mC_Ctrl_Double1;
        private GroupBox groupBox7;
        private Label label9;
        private MC_Ctrl_Int mC_Ctrl_Int1;
        private Label label12;
        private MC_Ctrl_Int mC_Ctrl_Int2;
        private Label label15;
        private MC_Ctrl_Int mC_Ctrl_Int3;
        private MC_Ctrl_Int mC_Ctrl_Int4;
        private Label label18;
        private Label label4;
        private MC_Ctrl_Int mC_Ctrl_Int5;
        private Label label19;
        private MC_Ctrl_Int mC_Ctrl_Int6;

        public DM_DriveSettingsForm() : this(null){}

        public DM_DriveSettingsForm(MC_Object mcobject): base()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
			
			InitializeComponentPost(true, mcobject);
			
            this.cmb_ControlMode.Value_Changed += this.ControlMode_Changed;
		}

        private void ControlMode_Changed(MC_Var sender)
        {
            if (MCObject == null)
                return;

            MC_DriveManagement drive_management = MCObject.DM as MC_DriveManagement;

            //Position control requires the quadrature encoder as main sensor
            if (drive_management.Params_Lookup("Control mode", false).ToMCList().SelectedTag == 2)
            {
                int main_sensor = drive_management.Params_Lookup("Main - Sensor selection", false).ToInt();
                bool auxiliary = drive_management.Params_Lookup("Aux - Enable auxiliary sensor", false).ToBoolean();
                int aux_sensor = auxiliary ? drive_management.Params_Lookup("Aux - Sensor selection", false).ToInt() : 2;
                

                //In case the main sensor is not the quadrature encoder forced it
                if (main_sensor != 2)
                {
                    drive_management.Params_Lookup("Main - Sensor selection", false).ToMCList().SelectedTag = 2;
                    MC_Log.infoLog("The Main Sensor has been set to 'Quadrature Encoder' in order to support the Position Control", BaseLink.emptyLink);
                }
            }
            return;
        }

        public override void UpdateForm()
        {
            base.UpdateForm();
            if (this.MCObject == null)
                return;

            switch (this.MCObject.DM.Params_Lookup("Control mode", false).ToMCList().SelectedTag)
            {
                case 0: //Current_mode
                    grpSpeedRegulator.Visible = true;
                    grpPositionControl.Visible = false;
                    pnlTorque_speed.Visible = true;
                    return;
                case 1: //Speed_mode
                    grpSpeedRegulator.Visible = true;
                    grpPositionControl.Visible = false;
                    pnlTorque_speed.Visible = true;
                    if (chk_SpeedCtrl_Manual_editing.MC_Variable != null)
                    {
                        //If Manual editing is ON then show the SpeedRegulator Gains
                        grpSpeedRegulatorKPKI.Enabled = chk_SpeedCtrl_Manual_editing.Value;
                        pnlMessage.Visible = !chk_SpeedCtrl_Manual_editing.Value;
                    }
                    break;
                case 2: //Position mode
                    grpSpeedRegulator.Visible = false;
                    grpPositionControl.Visible = true;
                    pnlTorque_speed.Visible = false;
                    break;
            }
            
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Erstellt den Inhalt des Fensters
        /// </summary>
        private void InitializeComponent()
        {
            //-----Create-----
            this.grpSpeedRegulator = new System.Windows.Forms.GroupBox();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_SpeedCtrl_Manual_editing = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.SpeedCtrl_Execution_rate = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.grpSpeedRegulatorKPKI = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mCtrl_Int19 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label14 = new System.Windows.Forms.Label();
            this.mCtrl_Int20 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label17 = new System.Windows.Forms.Label();
            this.mCtrl_Int21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int18 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Int5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_List5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mCtrl_Int12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mCtrl_Int13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int14 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label5 = new System.Windows.Forms.Label();
            this.mCtrl_Int15 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mCtrl_Int6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label2 = new System.Windows.Forms.Label();
            this.mCtrl_Int9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlTorque_speed = new System.Windows.Forms.Panel();
            this.mCtrl_Float2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Float1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Int4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.cmb_ControlMode = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mCtrl_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.grpPositionControl = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Double1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mC_Ctrl_Int5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label19 = new System.Windows.Forms.Label();
            this.mC_Ctrl_Int6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label9 = new System.Windows.Forms.Label();
            this.mC_Ctrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label12 = new System.Windows.Forms.Label();
            this.mC_Ctrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label15 = new System.Windows.Forms.Label();
            this.mC_Ctrl_Int3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.label18 = new System.Windows.Forms.Label();
            this.grpSpeedRegulator.SuspendLayout();
            this.pnlMessage.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpSpeedRegulatorKPKI.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlTorque_speed.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grpPositionControl.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(744, 363);
            this.btnDone.TabIndex = 4;
            // 
            // grpSpeedRegulator
            // 
            this.grpSpeedRegulator.Controls.Add(this.pnlMessage);
            this.grpSpeedRegulator.Controls.Add(this.chk_SpeedCtrl_Manual_editing);
            this.grpSpeedRegulator.Controls.Add(this.SpeedCtrl_Execution_rate);
            this.grpSpeedRegulator.Controls.Add(this.grpSpeedRegulatorKPKI);
            this.grpSpeedRegulator.Location = new System.Drawing.Point(12, 194);
            this.grpSpeedRegulator.Name = "grpSpeedRegulator";
            this.grpSpeedRegulator.Size = new System.Drawing.Size(388, 163);
            this.grpSpeedRegulator.TabIndex = 1;
            this.grpSpeedRegulator.TabStop = false;
            this.grpSpeedRegulator.Text = "Speed regulator";
            // 
            // pnlMessage
            // 
            this.pnlMessage.AutoSize = true;
            this.pnlMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlMessage.Controls.Add(this.pictureBox1);
            this.pnlMessage.Controls.Add(this.label3);
            this.pnlMessage.Location = new System.Drawing.Point(153, 123);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(221, 35);
            this.pnlMessage.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LORBEREX.Properties.Resources.help_about_16x16;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 31);
            this.label3.TabIndex = 3;
            this.label3.Text = "Please, set the friction and inertia values in the Motor settings";
            //
            // chk_SpeedCtrl_Manual_editing
            //
            this.chk_SpeedCtrl_Manual_editing.Binding_Changed = null;
            this.chk_SpeedCtrl_Manual_editing.DebugItem = false;
            this.chk_SpeedCtrl_Manual_editing.Enable_Changed = null;
            this.chk_SpeedCtrl_Manual_editing.EventAllowed = true;
            this.chk_SpeedCtrl_Manual_editing.Location = new System.Drawing.Point(10, 128);
            this.chk_SpeedCtrl_Manual_editing.MC_BindingId = -1;
            this.chk_SpeedCtrl_Manual_editing.MC_BindingName = "SpeedCtrl_Manual_editing";
            this.chk_SpeedCtrl_Manual_editing.MC_BindingObject = "";
            this.chk_SpeedCtrl_Manual_editing.MC_Bool_AutoSize = false;
            this.chk_SpeedCtrl_Manual_editing.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_SpeedCtrl_Manual_editing.MC_Bool_Right = false;
            this.chk_SpeedCtrl_Manual_editing.MC_Bool_Size = new System.Drawing.Size(140, 22);
            this.chk_SpeedCtrl_Manual_editing.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_SpeedCtrl_Manual_editing.MC_Variable = null;
            this.chk_SpeedCtrl_Manual_editing.Name = "chk_SpeedCtrl_Manual_editing";
            this.chk_SpeedCtrl_Manual_editing.ShowData = false;
            this.chk_SpeedCtrl_Manual_editing.Simple = true;
            this.chk_SpeedCtrl_Manual_editing.Size = new System.Drawing.Size(140, 22);
            this.chk_SpeedCtrl_Manual_editing.SmartEnable = false;
            this.chk_SpeedCtrl_Manual_editing.SmartReadOnly = false;
            this.chk_SpeedCtrl_Manual_editing.TabIndex = 2;
            this.chk_SpeedCtrl_Manual_editing.TextCustom = "";
            this.chk_SpeedCtrl_Manual_editing.Value = false;
            this.chk_SpeedCtrl_Manual_editing.Value_Changed = null;
            // 
            // SpeedCtrl_Execution_rate
            // 
            this.SpeedCtrl_Execution_rate.Binding_Changed = null;
            this.SpeedCtrl_Execution_rate.DebugItem = false;
            this.SpeedCtrl_Execution_rate.Enable_Changed = null;
            this.SpeedCtrl_Execution_rate.EventAllowed = true;
            this.SpeedCtrl_Execution_rate.Location = new System.Drawing.Point(6, 16);
            this.SpeedCtrl_Execution_rate.MC_BindingId = -1;
            this.SpeedCtrl_Execution_rate.MC_BindingName = "SpeedCtrl - Execution rate";
            this.SpeedCtrl_Execution_rate.MC_BindingObject = "";
            this.SpeedCtrl_Execution_rate.MC_Variable = null;
            this.SpeedCtrl_Execution_rate.Name = "SpeedCtrl_Execution_rate";
            this.SpeedCtrl_Execution_rate.Name_Width = 180;
            this.SpeedCtrl_Execution_rate.ShowData = false;
            this.SpeedCtrl_Execution_rate.Simple = false;
            this.SpeedCtrl_Execution_rate.Size = new System.Drawing.Size(368, 22);
            this.SpeedCtrl_Execution_rate.SmartEnable = false;
            this.SpeedCtrl_Execution_rate.SmartReadOnly = false;
            this.SpeedCtrl_Execution_rate.TabIndex = 0;
            this.SpeedCtrl_Execution_rate.TextCustom = "";
            this.SpeedCtrl_Execution_rate.Unit_Position = 280;
            this.SpeedCtrl_Execution_rate.Unit_Visible = true;
            this.SpeedCtrl_Execution_rate.Unit_Width = 80;
            this.SpeedCtrl_Execution_rate.Value = 0;
            this.SpeedCtrl_Execution_rate.Value_Changed = null;
            this.SpeedCtrl_Execution_rate.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.SpeedCtrl_Execution_rate.Value_Position = 185;
            this.SpeedCtrl_Execution_rate.Value_Width = 90;
            // 
            // grpSpeedRegulatorKPKI
            // 
            this.grpSpeedRegulatorKPKI.Controls.Add(this.label13);
            this.grpSpeedRegulatorKPKI.Controls.Add(this.mCtrl_Int19);
            this.grpSpeedRegulatorKPKI.Controls.Add(this.label14);
            this.grpSpeedRegulatorKPKI.Controls.Add(this.mCtrl_Int20);
            this.grpSpeedRegulatorKPKI.Controls.Add(this.label17);
            this.grpSpeedRegulatorKPKI.Controls.Add(this.mCtrl_Int21);
            this.grpSpeedRegulatorKPKI.Controls.Add(this.mCtrl_Int18);
            this.grpSpeedRegulatorKPKI.Controls.Add(this.label16);
            this.grpSpeedRegulatorKPKI.Location = new System.Drawing.Point(10, 44);
            this.grpSpeedRegulatorKPKI.Name = "grpSpeedRegulatorKPKI";
            this.grpSpeedRegulatorKPKI.Size = new System.Drawing.Size(191, 78);
            this.grpSpeedRegulatorKPKI.TabIndex = 1;
            this.grpSpeedRegulatorKPKI.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(171, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "P";
            //
            // mCtrl_Int19
            //
            this.mCtrl_Int19.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int19.Binding_Changed = null;
            this.mCtrl_Int19.DebugItem = false;
            this.mCtrl_Int19.Enable_Changed = null;
            this.mCtrl_Int19.EventAllowed = true;
            this.mCtrl_Int19.Location = new System.Drawing.Point(97, 19);
            this.mCtrl_Int19.MC_BindingId = -1;
            this.mCtrl_Int19.MC_BindingName = "SpeedCtrl - P divisor";
            this.mCtrl_Int19.MC_BindingObject = "";
            this.mCtrl_Int19.MC_Variable = null;
            this.mCtrl_Int19.Name = "mCtrl_Int19";
            this.mCtrl_Int19.Name_Width = 180;
            this.mCtrl_Int19.ShowData = false;
            this.mCtrl_Int19.Simple = true;
            this.mCtrl_Int19.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int19.SmartEnable = false;
            this.mCtrl_Int19.SmartReadOnly = false;
            this.mCtrl_Int19.TabIndex = 1;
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
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(171, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(10, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "I";
            //
            // mCtrl_Int20
            //
            this.mCtrl_Int20.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int20.Binding_Changed = null;
            this.mCtrl_Int20.DebugItem = false;
            this.mCtrl_Int20.Enable_Changed = null;
            this.mCtrl_Int20.EventAllowed = true;
            this.mCtrl_Int20.Location = new System.Drawing.Point(13, 47);
            this.mCtrl_Int20.MC_BindingId = -1;
            this.mCtrl_Int20.MC_BindingName = "SpeedCtrl - I dividend";
            this.mCtrl_Int20.MC_BindingObject = "";
            this.mCtrl_Int20.MC_Variable = null;
            this.mCtrl_Int20.Name = "mCtrl_Int20";
            this.mCtrl_Int20.Name_Width = 180;
            this.mCtrl_Int20.ShowData = false;
            this.mCtrl_Int20.Simple = true;
            this.mCtrl_Int20.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int20.SmartEnable = false;
            this.mCtrl_Int20.SmartReadOnly = false;
            this.mCtrl_Int20.TabIndex = 2;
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
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(81, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(12, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "/";
            //
            // mCtrl_Int21
            //
            this.mCtrl_Int21.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int21.Binding_Changed = null;
            this.mCtrl_Int21.DebugItem = false;
            this.mCtrl_Int21.Enable_Changed = null;
            this.mCtrl_Int21.EventAllowed = true;
            this.mCtrl_Int21.Location = new System.Drawing.Point(97, 47);
            this.mCtrl_Int21.MC_BindingId = -1;
            this.mCtrl_Int21.MC_BindingName = "SpeedCtrl - I divisor";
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
            // mCtrl_Int18
            // 
            this.mCtrl_Int18.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int18.Binding_Changed = null;
            this.mCtrl_Int18.DebugItem = false;
            this.mCtrl_Int18.Enable_Changed = null;
            this.mCtrl_Int18.EventAllowed = true;
            this.mCtrl_Int18.Location = new System.Drawing.Point(13, 19);
            this.mCtrl_Int18.MC_BindingId = -1;
            this.mCtrl_Int18.MC_BindingName = "SpeedCtrl - P dividend";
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
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(81, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(12, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "/";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mCtrl_Int5);
            this.groupBox3.Controls.Add(this.mCtrl_List5);
            this.groupBox3.Controls.Add(this.mCtrl_Bool1);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(406, 171);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(413, 186);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Torque and flux regulators";
            //
            // mCtrl_Int5
            //
            this.mCtrl_Int5.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int5.Binding_Changed = null;
            this.mCtrl_Int5.DebugItem = false;
            this.mCtrl_Int5.Enable_Changed = null;
            this.mCtrl_Int5.EventAllowed = true;
            this.mCtrl_Int5.Location = new System.Drawing.Point(10, 48);
            this.mCtrl_Int5.MC_BindingId = -1;
            this.mCtrl_Int5.MC_BindingName = "Torque&Flux - Cut-off frequency";
            this.mCtrl_Int5.MC_BindingObject = "";
            this.mCtrl_Int5.MC_Variable = null;
            this.mCtrl_Int5.Name = "mCtrl_Int5";
            this.mCtrl_Int5.Name_Width = 180;
            this.mCtrl_Int5.ShowData = false;
            this.mCtrl_Int5.Simple = false;
            this.mCtrl_Int5.Size = new System.Drawing.Size(367, 22);
            this.mCtrl_Int5.SmartEnable = false;
            this.mCtrl_Int5.SmartReadOnly = false;
            this.mCtrl_Int5.TabIndex = 1;
            this.mCtrl_Int5.TextCustom = "";
            this.mCtrl_Int5.Unit_Position = 280;
            this.mCtrl_Int5.Unit_Visible = true;
            this.mCtrl_Int5.Unit_Width = 80;
            this.mCtrl_Int5.Value = 0;
            this.mCtrl_Int5.Value_Changed = null;
            this.mCtrl_Int5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int5.Value_Position = 185;
            this.mCtrl_Int5.Value_Width = 90;
            //
            // mCtrl_List5
            //
            this.mCtrl_List5.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List5.Binding_Changed = null;
            this.mCtrl_List5.DebugItem = false;
            this.mCtrl_List5.Enable_Changed = null;
            this.mCtrl_List5.EventAllowed = true;
            this.mCtrl_List5.ItemToBeExcludedByTag = -1;
            this.mCtrl_List5.Location = new System.Drawing.Point(10, 18);
            this.mCtrl_List5.MC_BindingId = -1;
            this.mCtrl_List5.MC_BindingName = "Torque&Flux - Execution rate";
            this.mCtrl_List5.MC_BindingObject = "";
            this.mCtrl_List5.MC_Variable = null;
            this.mCtrl_List5.MultiColumn = false;
            this.mCtrl_List5.Name = "mCtrl_List5";
            this.mCtrl_List5.Name_Width = 180;
            this.mCtrl_List5.ShowData = false;
            this.mCtrl_List5.Simple = false;
            this.mCtrl_List5.Size = new System.Drawing.Size(367, 22);
            this.mCtrl_List5.SmartEnable = false;
            this.mCtrl_List5.SmartReadOnly = false;
            this.mCtrl_List5.TabIndex = 0;
            this.mCtrl_List5.TextCustom = "";
            this.mCtrl_List5.Unit_Position = 280;
            this.mCtrl_List5.Unit_Visible = true;
            this.mCtrl_List5.Unit_Width = 108;
            this.mCtrl_List5.Value = 0;
            this.mCtrl_List5.Value_Changed = null;
            this.mCtrl_List5.Value_Position = 185;
            this.mCtrl_List5.Value_Width = 90;
            //
            // mCtrl_Bool1
            //
            this.mCtrl_Bool1.Binding_Changed = null;
            this.mCtrl_Bool1.DebugItem = false;
            this.mCtrl_Bool1.Enable_Changed = null;
            this.mCtrl_Bool1.EventAllowed = true;
            this.mCtrl_Bool1.Location = new System.Drawing.Point(19, 159);
            this.mCtrl_Bool1.MC_BindingId = -1;
            this.mCtrl_Bool1.MC_BindingName = "Torque&Flux - Manual editing enabled";
            this.mCtrl_Bool1.MC_BindingObject = "";
            this.mCtrl_Bool1.MC_Bool_AutoSize = false;
            this.mCtrl_Bool1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Bool1.MC_Bool_Right = false;
            this.mCtrl_Bool1.MC_Bool_Size = new System.Drawing.Size(301, 22);
            this.mCtrl_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtrl_Bool1.MC_Variable = null;
            this.mCtrl_Bool1.Name = "mCtrl_Bool1";
            this.mCtrl_Bool1.ShowData = false;
            this.mCtrl_Bool1.Simple = true;
            this.mCtrl_Bool1.Size = new System.Drawing.Size(301, 22);
            this.mCtrl_Bool1.SmartEnable = false;
            this.mCtrl_Bool1.SmartReadOnly = false;
            this.mCtrl_Bool1.TabIndex = 4;
            this.mCtrl_Bool1.TextCustom = "";
            this.mCtrl_Bool1.Value = false;
            this.mCtrl_Bool1.Value_Changed = null;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.mCtrl_Int12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.mCtrl_Int13);
            this.groupBox5.Controls.Add(this.mCtrl_Int14);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.mCtrl_Int15);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Location = new System.Drawing.Point(216, 76);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(191, 78);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Flux";
            //
            // mCtrl_Int12
            //
            this.mCtrl_Int12.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int12.Binding_Changed = null;
            this.mCtrl_Int12.DebugItem = false;
            this.mCtrl_Int12.Enable_Changed = null;
            this.mCtrl_Int12.EventAllowed = true;
            this.mCtrl_Int12.Location = new System.Drawing.Point(11, 19);
            this.mCtrl_Int12.MC_BindingId = -1;
            this.mCtrl_Int12.MC_BindingName = "Flux - P dividend";
            this.mCtrl_Int12.MC_BindingObject = "";
            this.mCtrl_Int12.MC_Variable = null;
            this.mCtrl_Int12.Name = "mCtrl_Int12";
            this.mCtrl_Int12.Name_Width = 180;
            this.mCtrl_Int12.ShowData = false;
            this.mCtrl_Int12.Simple = true;
            this.mCtrl_Int12.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int12.SmartEnable = false;
            this.mCtrl_Int12.SmartReadOnly = false;
            this.mCtrl_Int12.TabIndex = 0;
            this.mCtrl_Int12.TextCustom = "";
            this.mCtrl_Int12.Unit_Position = 280;
            this.mCtrl_Int12.Unit_Visible = false;
            this.mCtrl_Int12.Unit_Width = 80;
            this.mCtrl_Int12.Value = 0;
            this.mCtrl_Int12.Value_Changed = null;
            this.mCtrl_Int12.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int12.Value_Position = 0;
            this.mCtrl_Int12.Value_Width = 66;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(81, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "/";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(81, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "/";
            //
            // mCtrl_Int13
            //
            this.mCtrl_Int13.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int13.Binding_Changed = null;
            this.mCtrl_Int13.DebugItem = false;
            this.mCtrl_Int13.Enable_Changed = null;
            this.mCtrl_Int13.EventAllowed = true;
            this.mCtrl_Int13.Location = new System.Drawing.Point(97, 19);
            this.mCtrl_Int13.MC_BindingId = -1;
            this.mCtrl_Int13.MC_BindingName = "Flux - P divisor";
            this.mCtrl_Int13.MC_BindingObject = "";
            this.mCtrl_Int13.MC_Variable = null;
            this.mCtrl_Int13.Name = "mCtrl_Int13";
            this.mCtrl_Int13.Name_Width = 180;
            this.mCtrl_Int13.ShowData = false;
            this.mCtrl_Int13.Simple = true;
            this.mCtrl_Int13.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int13.SmartEnable = false;
            this.mCtrl_Int13.SmartReadOnly = false;
            this.mCtrl_Int13.TabIndex = 1;
            this.mCtrl_Int13.TextCustom = "";
            this.mCtrl_Int13.Unit_Position = 280;
            this.mCtrl_Int13.Unit_Visible = false;
            this.mCtrl_Int13.Unit_Width = 80;
            this.mCtrl_Int13.Value = 0;
            this.mCtrl_Int13.Value_Changed = null;
            this.mCtrl_Int13.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int13.Value_Position = 0;
            this.mCtrl_Int13.Value_Width = 66;
            //
            // mCtrl_Int14
            //
            this.mCtrl_Int14.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int14.Binding_Changed = null;
            this.mCtrl_Int14.DebugItem = false;
            this.mCtrl_Int14.Enable_Changed = null;
            this.mCtrl_Int14.EventAllowed = true;
            this.mCtrl_Int14.Location = new System.Drawing.Point(11, 47);
            this.mCtrl_Int14.MC_BindingId = -1;
            this.mCtrl_Int14.MC_BindingName = "Flux - I dividend";
            this.mCtrl_Int14.MC_BindingObject = "";
            this.mCtrl_Int14.MC_Variable = null;
            this.mCtrl_Int14.Name = "mCtrl_Int14";
            this.mCtrl_Int14.Name_Width = 180;
            this.mCtrl_Int14.ShowData = false;
            this.mCtrl_Int14.Simple = true;
            this.mCtrl_Int14.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int14.SmartEnable = false;
            this.mCtrl_Int14.SmartReadOnly = false;
            this.mCtrl_Int14.TabIndex = 2;
            this.mCtrl_Int14.TextCustom = "";
            this.mCtrl_Int14.Unit_Position = 280;
            this.mCtrl_Int14.Unit_Visible = false;
            this.mCtrl_Int14.Unit_Width = 80;
            this.mCtrl_Int14.Value = 0;
            this.mCtrl_Int14.Value_Changed = null;
            this.mCtrl_Int14.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int14.Value_Position = 0;
            this.mCtrl_Int14.Value_Width = 66;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(169, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "I";
            //
            // mCtrl_Int15
            //
            this.mCtrl_Int15.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int15.Binding_Changed = null;
            this.mCtrl_Int15.DebugItem = false;
            this.mCtrl_Int15.Enable_Changed = null;
            this.mCtrl_Int15.EventAllowed = true;
            this.mCtrl_Int15.Location = new System.Drawing.Point(97, 47);
            this.mCtrl_Int15.MC_BindingId = -1;
            this.mCtrl_Int15.MC_BindingName = "Flux - I divisor";
            this.mCtrl_Int15.MC_BindingObject = "";
            this.mCtrl_Int15.MC_Variable = null;
            this.mCtrl_Int15.Name = "mCtrl_Int15";
            this.mCtrl_Int15.Name_Width = 180;
            this.mCtrl_Int15.ShowData = false;
            this.mCtrl_Int15.Simple = true;
            this.mCtrl_Int15.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int15.SmartEnable = false;
            this.mCtrl_Int15.SmartReadOnly = false;
            this.mCtrl_Int15.TabIndex = 3;
            this.mCtrl_Int15.TextCustom = "";
            this.mCtrl_Int15.Unit_Position = 280;
            this.mCtrl_Int15.Unit_Visible = false;
            this.mCtrl_Int15.Unit_Width = 80;
            this.mCtrl_Int15.Value = 0;
            this.mCtrl_Int15.Value_Changed = null;
            this.mCtrl_Int15.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int15.Value_Position = 0;
            this.mCtrl_Int15.Value_Width = 66;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(169, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "P";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.mCtrl_Int6);
            this.groupBox4.Controls.Add(this.mCtrl_Int7);
            this.groupBox4.Controls.Add(this.mCtrl_Int8);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.mCtrl_Int9);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(19, 76);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(191, 78);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Torque";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(79, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "/";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(79, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "/";
            //
            // mCtrl_Int6
            //
            this.mCtrl_Int6.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int6.Binding_Changed = null;
            this.mCtrl_Int6.DebugItem = false;
            this.mCtrl_Int6.Enable_Changed = null;
            this.mCtrl_Int6.EventAllowed = true;
            this.mCtrl_Int6.Location = new System.Drawing.Point(11, 19);
            this.mCtrl_Int6.MC_BindingId = -1;
            this.mCtrl_Int6.MC_BindingName = "Torque - P dividend";
            this.mCtrl_Int6.MC_BindingObject = "";
            this.mCtrl_Int6.MC_Variable = null;
            this.mCtrl_Int6.Name = "mCtrl_Int6";
            this.mCtrl_Int6.Name_Width = 180;
            this.mCtrl_Int6.ShowData = false;
            this.mCtrl_Int6.Simple = true;
            this.mCtrl_Int6.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int6.SmartEnable = false;
            this.mCtrl_Int6.SmartReadOnly = false;
            this.mCtrl_Int6.TabIndex = 0;
            this.mCtrl_Int6.TextCustom = "";
            this.mCtrl_Int6.Unit_Position = 280;
            this.mCtrl_Int6.Unit_Visible = false;
            this.mCtrl_Int6.Unit_Width = 80;
            this.mCtrl_Int6.Value = 0;
            this.mCtrl_Int6.Value_Changed = null;
            this.mCtrl_Int6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int6.Value_Position = 0;
            this.mCtrl_Int6.Value_Width = 66;
            //
            // mCtrl_Int7
            //
            this.mCtrl_Int7.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int7.Binding_Changed = null;
            this.mCtrl_Int7.DebugItem = false;
            this.mCtrl_Int7.Enable_Changed = null;
            this.mCtrl_Int7.EventAllowed = true;
            this.mCtrl_Int7.Location = new System.Drawing.Point(95, 19);
            this.mCtrl_Int7.MC_BindingId = -1;
            this.mCtrl_Int7.MC_BindingName = "Torque - P divisor";
            this.mCtrl_Int7.MC_BindingObject = "";
            this.mCtrl_Int7.MC_Variable = null;
            this.mCtrl_Int7.Name = "mCtrl_Int7";
            this.mCtrl_Int7.Name_Width = 180;
            this.mCtrl_Int7.ShowData = false;
            this.mCtrl_Int7.Simple = true;
            this.mCtrl_Int7.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int7.SmartEnable = false;
            this.mCtrl_Int7.SmartReadOnly = false;
            this.mCtrl_Int7.TabIndex = 1;
            this.mCtrl_Int7.TextCustom = "";
            this.mCtrl_Int7.Unit_Position = 280;
            this.mCtrl_Int7.Unit_Visible = false;
            this.mCtrl_Int7.Unit_Width = 80;
            this.mCtrl_Int7.Value = 0;
            this.mCtrl_Int7.Value_Changed = null;
            this.mCtrl_Int7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int7.Value_Position = 0;
            this.mCtrl_Int7.Value_Width = 66;
            //
            // mCtrl_Int8
            //
            this.mCtrl_Int8.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int8.Binding_Changed = null;
            this.mCtrl_Int8.DebugItem = false;
            this.mCtrl_Int8.Enable_Changed = null;
            this.mCtrl_Int8.EventAllowed = true;
            this.mCtrl_Int8.Location = new System.Drawing.Point(11, 47);
            this.mCtrl_Int8.MC_BindingId = -1;
            this.mCtrl_Int8.MC_BindingName = "Torque - I dividend";
            this.mCtrl_Int8.MC_BindingObject = "";
            this.mCtrl_Int8.MC_Variable = null;
            this.mCtrl_Int8.Name = "mCtrl_Int8";
            this.mCtrl_Int8.Name_Width = 180;
            this.mCtrl_Int8.ShowData = false;
            this.mCtrl_Int8.Simple = true;
            this.mCtrl_Int8.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int8.SmartEnable = false;
            this.mCtrl_Int8.SmartReadOnly = false;
            this.mCtrl_Int8.TabIndex = 2;
            this.mCtrl_Int8.TextCustom = "";
            this.mCtrl_Int8.Unit_Position = 280;
            this.mCtrl_Int8.Unit_Visible = false;
            this.mCtrl_Int8.Unit_Width = 80;
            this.mCtrl_Int8.Value = 0;
            this.mCtrl_Int8.Value_Changed = null;
            this.mCtrl_Int8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int8.Value_Position = 0;
            this.mCtrl_Int8.Value_Width = 66;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "I";
            //
            // mCtrl_Int9
            //
            this.mCtrl_Int9.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int9.Binding_Changed = null;
            this.mCtrl_Int9.DebugItem = false;
            this.mCtrl_Int9.Enable_Changed = null;
            this.mCtrl_Int9.EventAllowed = true;
            this.mCtrl_Int9.Location = new System.Drawing.Point(95, 47);
            this.mCtrl_Int9.MC_BindingId = -1;
            this.mCtrl_Int9.MC_BindingName = "Torque - I divisor";
            this.mCtrl_Int9.MC_BindingObject = "";
            this.mCtrl_Int9.MC_Variable = null;
            this.mCtrl_Int9.Name = "mCtrl_Int9";
            this.mCtrl_Int9.Name_Width = 180;
            this.mCtrl_Int9.ShowData = false;
            this.mCtrl_Int9.Simple = true;
            this.mCtrl_Int9.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_Int9.SmartEnable = false;
            this.mCtrl_Int9.SmartReadOnly = false;
            this.mCtrl_Int9.TabIndex = 3;
            this.mCtrl_Int9.TextCustom = "";
            this.mCtrl_Int9.Unit_Position = 280;
            this.mCtrl_Int9.Unit_Visible = false;
            this.mCtrl_Int9.Unit_Width = 80;
            this.mCtrl_Int9.Value = 0;
            this.mCtrl_Int9.Value_Changed = null;
            this.mCtrl_Int9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int9.Value_Position = 0;
            this.mCtrl_Int9.Value_Width = 66;
            //
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(167, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "P";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlTorque_speed);
            this.groupBox2.Controls.Add(this.cmb_ControlMode);
            this.groupBox2.Location = new System.Drawing.Point(406, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(413, 153);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default settings";
            // 
            // pnlTorque_speed
            // 
            this.pnlTorque_speed.Controls.Add(this.mCtrl_Float2);
            this.pnlTorque_speed.Controls.Add(this.mCtrl_Float1);
            this.pnlTorque_speed.Controls.Add(this.mCtrl_Int4);
            this.pnlTorque_speed.Location = new System.Drawing.Point(2, 58);
            this.pnlTorque_speed.Name = "pnlTorque_speed";
            this.pnlTorque_speed.Size = new System.Drawing.Size(397, 89);
            this.pnlTorque_speed.TabIndex = 5;
            //
            // mCtrl_Float2
            //
            this.mCtrl_Float2.Binding_Changed = null;
            this.mCtrl_Float2.DebugItem = false;
            this.mCtrl_Float2.Enable_Changed = null;
            this.mCtrl_Float2.EventAllowed = true;
            this.mCtrl_Float2.Location = new System.Drawing.Point(9, 63);
            this.mCtrl_Float2.MC_BindingId = -1;
            this.mCtrl_Float2.MC_BindingName = "Target stator current torque component";
            this.mCtrl_Float2.MC_BindingObject = "";
            this.mCtrl_Float2.MC_Variable = null;
            this.mCtrl_Float2.Name = "mCtrl_Float2";
            this.mCtrl_Float2.Name_Width = 180;
            this.mCtrl_Float2.ShowData = false;
            this.mCtrl_Float2.Simple = false;
            this.mCtrl_Float2.Size = new System.Drawing.Size(350, 22);
            this.mCtrl_Float2.SmartEnable = false;
            this.mCtrl_Float2.SmartReadOnly = false;
            this.mCtrl_Float2.TabIndex = 6;
            this.mCtrl_Float2.TextCustom = "";
            this.mCtrl_Float2.Unit_Position = 280;
            this.mCtrl_Float2.Unit_Visible = true;
            this.mCtrl_Float2.Unit_Width = 80;
            this.mCtrl_Float2.Value = 0;
            this.mCtrl_Float2.Value_Changed = null;
            this.mCtrl_Float2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float2.Value_Position = 185;
            this.mCtrl_Float2.Value_Width = 90;
            //
            // mCtrl_Float1
            //
            this.mCtrl_Float1.Binding_Changed = null;
            this.mCtrl_Float1.DebugItem = false;
            this.mCtrl_Float1.Enable_Changed = null;
            this.mCtrl_Float1.EventAllowed = true;
            this.mCtrl_Float1.Location = new System.Drawing.Point(9, 34);
            this.mCtrl_Float1.MC_BindingId = -1;
            this.mCtrl_Float1.MC_BindingName = "Target stator current flux component";
            this.mCtrl_Float1.MC_BindingObject = "";
            this.mCtrl_Float1.MC_Variable = null;
            this.mCtrl_Float1.Name = "mCtrl_Float1";
            this.mCtrl_Float1.Name_Width = 180;
            this.mCtrl_Float1.ShowData = false;
            this.mCtrl_Float1.Simple = false;
            this.mCtrl_Float1.Size = new System.Drawing.Size(350, 22);
            this.mCtrl_Float1.SmartEnable = false;
            this.mCtrl_Float1.SmartReadOnly = false;
            this.mCtrl_Float1.TabIndex = 5;
            this.mCtrl_Float1.TextCustom = "";
            this.mCtrl_Float1.Unit_Position = 280;
            this.mCtrl_Float1.Unit_Visible = true;
            this.mCtrl_Float1.Unit_Width = 80;
            this.mCtrl_Float1.Value = 0;
            this.mCtrl_Float1.Value_Changed = null;
            this.mCtrl_Float1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float1.Value_Position = 185;
            this.mCtrl_Float1.Value_Width = 90;
            //
            // mCtrl_Int4
            //
            this.mCtrl_Int4.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int4.Binding_Changed = null;
            this.mCtrl_Int4.DebugItem = false;
            this.mCtrl_Int4.Enable_Changed = null;
            this.mCtrl_Int4.EventAllowed = true;
            this.mCtrl_Int4.Location = new System.Drawing.Point(9, 5);
            this.mCtrl_Int4.MC_BindingId = -1;
            this.mCtrl_Int4.MC_BindingName = "Target speed";
            this.mCtrl_Int4.MC_BindingObject = "";
            this.mCtrl_Int4.MC_Variable = null;
            this.mCtrl_Int4.Name = "mCtrl_Int4";
            this.mCtrl_Int4.Name_Width = 180;
            this.mCtrl_Int4.ShowData = false;
            this.mCtrl_Int4.Simple = false;
            this.mCtrl_Int4.Size = new System.Drawing.Size(350, 22);
            this.mCtrl_Int4.SmartEnable = false;
            this.mCtrl_Int4.SmartReadOnly = false;
            this.mCtrl_Int4.TabIndex = 4;
            this.mCtrl_Int4.TextCustom = "";
            this.mCtrl_Int4.Unit_Position = 280;
            this.mCtrl_Int4.Unit_Visible = true;
            this.mCtrl_Int4.Unit_Width = 80;
            this.mCtrl_Int4.Value = 0;
            this.mCtrl_Int4.Value_Changed = null;
            this.mCtrl_Int4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int4.Value_Position = 185;
            this.mCtrl_Int4.Value_Width = 90;
            //
            // cmb_ControlMode
            //
            this.cmb_ControlMode.BackColor = System.Drawing.SystemColors.Control;
            this.cmb_ControlMode.Binding_Changed = null;
            this.cmb_ControlMode.DebugItem = false;
            this.cmb_ControlMode.Enable_Changed = null;
            this.cmb_ControlMode.EventAllowed = true;
            this.cmb_ControlMode.ItemToBeExcludedByTag = -1;
            this.cmb_ControlMode.Location = new System.Drawing.Point(10, 30);
            this.cmb_ControlMode.MC_BindingId = -1;
            this.cmb_ControlMode.MC_BindingName = "Control mode";
            this.cmb_ControlMode.MC_BindingObject = "";
            this.cmb_ControlMode.MC_Variable = null;
            this.cmb_ControlMode.MultiColumn = false;
            this.cmb_ControlMode.Name = "cmb_ControlMode";
            this.cmb_ControlMode.Name_Width = 180;
            this.cmb_ControlMode.ShowData = false;
            this.cmb_ControlMode.Simple = false;
            this.cmb_ControlMode.Size = new System.Drawing.Size(350, 22);
            this.cmb_ControlMode.SmartEnable = false;
            this.cmb_ControlMode.SmartReadOnly = false;
            this.cmb_ControlMode.TabIndex = 0;
            this.cmb_ControlMode.TextCustom = "";
            this.cmb_ControlMode.Unit_Position = 280;
            this.cmb_ControlMode.Unit_Visible = false;
            this.cmb_ControlMode.Unit_Width = 108;
            this.cmb_ControlMode.Value = 0;
            this.cmb_ControlMode.Value_Changed = null;
            this.cmb_ControlMode.Value_Position = 185;
            this.cmb_ControlMode.Value_Width = 110;
            //
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.mCtrl_List2);
            this.groupBox1.Controls.Add(this.mCtrl_Int1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 164);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PWM generation and current reading";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.mCtrl_List3);
            this.groupBox8.Controls.Add(this.mCtrl_Int2);
            this.groupBox8.Location = new System.Drawing.Point(6, 76);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(372, 77);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Low side signals and dead-time";
            //
            // mCtrl_List3
            //
            this.mCtrl_List3.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List3.Binding_Changed = null;
            this.mCtrl_List3.DebugItem = false;
            this.mCtrl_List3.Enable_Changed = null;
            this.mCtrl_List3.EventAllowed = true;
            this.mCtrl_List3.ItemToBeExcludedByTag = -1;
            this.mCtrl_List3.Location = new System.Drawing.Point(6, 47);
            this.mCtrl_List3.MC_BindingId = -1;
            this.mCtrl_List3.MC_BindingName = "Low sides PWM idle state";
            this.mCtrl_List3.MC_BindingObject = "";
            this.mCtrl_List3.MC_Variable = null;
            this.mCtrl_List3.MultiColumn = false;
            this.mCtrl_List3.Name = "mCtrl_List3";
            this.mCtrl_List3.Name_Width = 180;
            this.mCtrl_List3.ShowData = false;
            this.mCtrl_List3.Simple = false;
            this.mCtrl_List3.Size = new System.Drawing.Size(350, 22);
            this.mCtrl_List3.SmartEnable = false;
            this.mCtrl_List3.SmartReadOnly = false;
            this.mCtrl_List3.TabIndex = 1;
            this.mCtrl_List3.TextCustom = "";
            this.mCtrl_List3.Unit_Position = 280;
            this.mCtrl_List3.Unit_Visible = false;
            this.mCtrl_List3.Unit_Width = 108;
            this.mCtrl_List3.Value = 0;
            this.mCtrl_List3.Value_Changed = null;
            this.mCtrl_List3.Value_Position = 185;
            this.mCtrl_List3.Value_Width = 90;
            //
            // mCtrl_Int2
            //
            this.mCtrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int2.Binding_Changed = null;
            this.mCtrl_Int2.DebugItem = false;
            this.mCtrl_Int2.Enable_Changed = null;
            this.mCtrl_Int2.EventAllowed = true;
            this.mCtrl_Int2.Location = new System.Drawing.Point(6, 19);
            this.mCtrl_Int2.MC_BindingId = -1;
            this.mCtrl_Int2.MC_BindingName = "Dead time";
            this.mCtrl_Int2.MC_BindingObject = "";
            this.mCtrl_Int2.MC_Variable = null;
            this.mCtrl_Int2.Name = "mCtrl_Int2";
            this.mCtrl_Int2.Name_Width = 180;
            this.mCtrl_Int2.ShowData = false;
            this.mCtrl_Int2.Simple = false;
            this.mCtrl_Int2.Size = new System.Drawing.Size(350, 22);
            this.mCtrl_Int2.SmartEnable = false;
            this.mCtrl_Int2.SmartReadOnly = false;
            this.mCtrl_Int2.TabIndex = 0;
            this.mCtrl_Int2.TextCustom = "";
            this.mCtrl_Int2.Unit_Position = 280;
            this.mCtrl_Int2.Unit_Visible = true;
            this.mCtrl_Int2.Unit_Width = 80;
            this.mCtrl_Int2.Value = 0;
            this.mCtrl_Int2.Value_Changed = null;
            this.mCtrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int2.Value_Position = 185;
            this.mCtrl_Int2.Value_Width = 90;
            //
            // mCtrl_List2
            //
            this.mCtrl_List2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List2.Binding_Changed = null;
            this.mCtrl_List2.DebugItem = false;
            this.mCtrl_List2.Enable_Changed = null;
            this.mCtrl_List2.EventAllowed = true;
            this.mCtrl_List2.ItemToBeExcludedByTag = -1;
            this.mCtrl_List2.Location = new System.Drawing.Point(6, 48);
            this.mCtrl_List2.MC_BindingId = -1;
            this.mCtrl_List2.MC_BindingName = "High sides PWM idle state";
            this.mCtrl_List2.MC_BindingObject = "";
            this.mCtrl_List2.MC_Variable = null;
            this.mCtrl_List2.MultiColumn = false;
            this.mCtrl_List2.Name = "mCtrl_List2";
            this.mCtrl_List2.Name_Width = 180;
            this.mCtrl_List2.ShowData = false;
            this.mCtrl_List2.Simple = false;
            this.mCtrl_List2.Size = new System.Drawing.Size(350, 22);
            this.mCtrl_List2.SmartEnable = false;
            this.mCtrl_List2.SmartReadOnly = false;
            this.mCtrl_List2.TabIndex = 1;
            this.mCtrl_List2.TextCustom = "";
            this.mCtrl_List2.Unit_Position = 280;
            this.mCtrl_List2.Unit_Visible = false;
            this.mCtrl_List2.Unit_Width = 108;
            this.mCtrl_List2.Value = 0;
            this.mCtrl_List2.Value_Changed = null;
            this.mCtrl_List2.Value_Position = 185;
            this.mCtrl_List2.Value_Width = 90;
            //
            // mCtrl_Int1
            //
            this.mCtrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int1.Binding_Changed = null;
            this.mCtrl_Int1.DebugItem = false;
            this.mCtrl_Int1.Enable_Changed = null;
            this.mCtrl_Int1.EventAllowed = true;
            this.mCtrl_Int1.Location = new System.Drawing.Point(6, 20);
            this.mCtrl_Int1.MC_BindingId = -1;
            this.mCtrl_Int1.MC_BindingName = "PWM frequency";
            this.mCtrl_Int1.MC_BindingObject = "";
            this.mCtrl_Int1.MC_Variable = null;
            this.mCtrl_Int1.Name = "mCtrl_Int1";
            this.mCtrl_Int1.Name_Width = 180;
            this.mCtrl_Int1.ShowData = false;
            this.mCtrl_Int1.Simple = false;
            this.mCtrl_Int1.Size = new System.Drawing.Size(350, 22);
            this.mCtrl_Int1.SmartEnable = false;
            this.mCtrl_Int1.SmartReadOnly = false;
            this.mCtrl_Int1.TabIndex = 0;
            this.mCtrl_Int1.TextCustom = "";
            this.mCtrl_Int1.Unit_Position = 280;
            this.mCtrl_Int1.Unit_Visible = true;
            this.mCtrl_Int1.Unit_Width = 80;
            this.mCtrl_Int1.Value = 0;
            this.mCtrl_Int1.Value_Changed = null;
            this.mCtrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int1.Value_Position = 185;
            this.mCtrl_Int1.Value_Width = 90;
            // 
            // grpPositionControl
            // 
            this.grpPositionControl.Controls.Add(this.mC_Ctrl_Double1);
            this.grpPositionControl.Controls.Add(this.groupBox7);
            this.grpPositionControl.Location = new System.Drawing.Point(12, 194);
            this.grpPositionControl.Name = "grpPositionControl";
            this.grpPositionControl.Size = new System.Drawing.Size(388, 163);
            this.grpPositionControl.TabIndex = 5;
            this.grpPositionControl.TabStop = false;
            this.grpPositionControl.Text = "Position regulator";
            //
            // mC_Ctrl_Double1
            //
            this.mC_Ctrl_Double1.Binding_Changed = null;
            this.mC_Ctrl_Double1.DebugItem = false;
            this.mC_Ctrl_Double1.Enable_Changed = null;
            this.mC_Ctrl_Double1.EventAllowed = true;
            this.mC_Ctrl_Double1.Location = new System.Drawing.Point(6, 16);
            this.mC_Ctrl_Double1.MC_BindingId = -1;
            this.mC_Ctrl_Double1.MC_BindingName = "SpeedCtrl - Execution rate";
            this.mC_Ctrl_Double1.MC_BindingObject = "";
            this.mC_Ctrl_Double1.MC_Variable = null;
            this.mC_Ctrl_Double1.Name = "mC_Ctrl_Double1";
            this.mC_Ctrl_Double1.Name_Width = 180;
            this.mC_Ctrl_Double1.ShowData = false;
            this.mC_Ctrl_Double1.Simple = false;
            this.mC_Ctrl_Double1.Size = new System.Drawing.Size(368, 22);
            this.mC_Ctrl_Double1.SmartEnable = false;
            this.mC_Ctrl_Double1.SmartReadOnly = false;
            this.mC_Ctrl_Double1.TabIndex = 0;
            this.mC_Ctrl_Double1.TextCustom = "";
            this.mC_Ctrl_Double1.Unit_Position = 280;
            this.mC_Ctrl_Double1.Unit_Visible = true;
            this.mC_Ctrl_Double1.Unit_Width = 80;
            this.mC_Ctrl_Double1.Value = 0;
            this.mC_Ctrl_Double1.Value_Changed = null;
            this.mC_Ctrl_Double1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_Double1.Value_Position = 185;
            this.mC_Ctrl_Double1.Value_Width = 90;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.mC_Ctrl_Int5);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.mC_Ctrl_Int6);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.mC_Ctrl_Int1);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.mC_Ctrl_Int2);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.mC_Ctrl_Int3);
            this.groupBox7.Controls.Add(this.mC_Ctrl_Int4);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Location = new System.Drawing.Point(10, 44);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(206, 103);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(171, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "D";
            //
            // mC_Ctrl_Int5
            //
            this.mC_Ctrl_Int5.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int5.Binding_Changed = null;
            this.mC_Ctrl_Int5.DebugItem = false;
            this.mC_Ctrl_Int5.Enable_Changed = null;
            this.mC_Ctrl_Int5.EventAllowed = true;
            this.mC_Ctrl_Int5.Location = new System.Drawing.Point(13, 75);
            this.mC_Ctrl_Int5.MC_BindingId = -1;
            this.mC_Ctrl_Int5.MC_BindingName = "PositionControl_D_dividend";
            this.mC_Ctrl_Int5.MC_BindingObject = "";
            this.mC_Ctrl_Int5.MC_Variable = null;
            this.mC_Ctrl_Int5.Name = "mC_Ctrl_Int5";
            this.mC_Ctrl_Int5.Name_Width = 180;
            this.mC_Ctrl_Int5.ShowData = false;
            this.mC_Ctrl_Int5.Simple = true;
            this.mC_Ctrl_Int5.Size = new System.Drawing.Size(66, 22);
            this.mC_Ctrl_Int5.SmartEnable = false;
            this.mC_Ctrl_Int5.SmartReadOnly = false;
            this.mC_Ctrl_Int5.TabIndex = 8;
            this.mC_Ctrl_Int5.TextCustom = "";
            this.mC_Ctrl_Int5.Unit_Position = 280;
            this.mC_Ctrl_Int5.Unit_Visible = false;
            this.mC_Ctrl_Int5.Unit_Width = 80;
            this.mC_Ctrl_Int5.Value = 0;
            this.mC_Ctrl_Int5.Value_Changed = null;
            this.mC_Ctrl_Int5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int5.Value_Position = 0;
            this.mC_Ctrl_Int5.Value_Width = 66;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(81, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(12, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "/";
            //
            // mC_Ctrl_Int6
            //
            this.mC_Ctrl_Int6.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int6.Binding_Changed = null;
            this.mC_Ctrl_Int6.DebugItem = false;
            this.mC_Ctrl_Int6.Enable_Changed = null;
            this.mC_Ctrl_Int6.EventAllowed = true;
            this.mC_Ctrl_Int6.Location = new System.Drawing.Point(97, 75);
            this.mC_Ctrl_Int6.MC_BindingId = -1;
            this.mC_Ctrl_Int6.MC_BindingName = "PositionControl_D_divisor";
            this.mC_Ctrl_Int6.MC_BindingObject = "";
            this.mC_Ctrl_Int6.MC_Variable = null;
            this.mC_Ctrl_Int6.Name = "mC_Ctrl_Int6";
            this.mC_Ctrl_Int6.Name_Width = 180;
            this.mC_Ctrl_Int6.ShowData = false;
            this.mC_Ctrl_Int6.Simple = true;
            this.mC_Ctrl_Int6.Size = new System.Drawing.Size(66, 22);
            this.mC_Ctrl_Int6.SmartEnable = false;
            this.mC_Ctrl_Int6.SmartReadOnly = false;
            this.mC_Ctrl_Int6.TabIndex = 10;
            this.mC_Ctrl_Int6.TextCustom = "";
            this.mC_Ctrl_Int6.Unit_Position = 280;
            this.mC_Ctrl_Int6.Unit_Visible = false;
            this.mC_Ctrl_Int6.Unit_Width = 80;
            this.mC_Ctrl_Int6.Value = 0;
            this.mC_Ctrl_Int6.Value_Changed = null;
            this.mC_Ctrl_Int6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int6.Value_Position = 0;
            this.mC_Ctrl_Int6.Value_Width = 66;
            //
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(171, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "P";
            //
            // mC_Ctrl_Int1
            //
            this.mC_Ctrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int1.Binding_Changed = null;
            this.mC_Ctrl_Int1.DebugItem = false;
            this.mC_Ctrl_Int1.Enable_Changed = null;
            this.mC_Ctrl_Int1.EventAllowed = true;
            this.mC_Ctrl_Int1.Location = new System.Drawing.Point(97, 19);
            this.mC_Ctrl_Int1.MC_BindingId = -1;
            this.mC_Ctrl_Int1.MC_BindingName = "PositionControl_P_divisor";
            this.mC_Ctrl_Int1.MC_BindingObject = "";
            this.mC_Ctrl_Int1.MC_Variable = null;
            this.mC_Ctrl_Int1.Name = "mC_Ctrl_Int1";
            this.mC_Ctrl_Int1.Name_Width = 180;
            this.mC_Ctrl_Int1.ShowData = false;
            this.mC_Ctrl_Int1.Simple = true;
            this.mC_Ctrl_Int1.Size = new System.Drawing.Size(66, 22);
            this.mC_Ctrl_Int1.SmartEnable = false;
            this.mC_Ctrl_Int1.SmartReadOnly = false;
            this.mC_Ctrl_Int1.TabIndex = 1;
            this.mC_Ctrl_Int1.TextCustom = "";
            this.mC_Ctrl_Int1.Unit_Position = 280;
            this.mC_Ctrl_Int1.Unit_Visible = false;
            this.mC_Ctrl_Int1.Unit_Width = 80;
            this.mC_Ctrl_Int1.Value = 0;
            this.mC_Ctrl_Int1.Value_Changed = null;
            this.mC_Ctrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int1.Value_Position = 0;
            this.mC_Ctrl_Int1.Value_Width = 66;
            //
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(171, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(10, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "I";
            //
            // mC_Ctrl_Int2
            //
            this.mC_Ctrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int2.Binding_Changed = null;
            this.mC_Ctrl_Int2.DebugItem = false;
            this.mC_Ctrl_Int2.Enable_Changed = null;
            this.mC_Ctrl_Int2.EventAllowed = true;
            this.mC_Ctrl_Int2.Location = new System.Drawing.Point(13, 47);
            this.mC_Ctrl_Int2.MC_BindingId = -1;
            this.mC_Ctrl_Int2.MC_BindingName = "PositionControl_I_dividend";
            this.mC_Ctrl_Int2.MC_BindingObject = "";
            this.mC_Ctrl_Int2.MC_Variable = null;
            this.mC_Ctrl_Int2.Name = "mC_Ctrl_Int2";
            this.mC_Ctrl_Int2.Name_Width = 180;
            this.mC_Ctrl_Int2.ShowData = false;
            this.mC_Ctrl_Int2.Simple = true;
            this.mC_Ctrl_Int2.Size = new System.Drawing.Size(66, 22);
            this.mC_Ctrl_Int2.SmartEnable = false;
            this.mC_Ctrl_Int2.SmartReadOnly = false;
            this.mC_Ctrl_Int2.TabIndex = 2;
            this.mC_Ctrl_Int2.TextCustom = "";
            this.mC_Ctrl_Int2.Unit_Position = 280;
            this.mC_Ctrl_Int2.Unit_Visible = false;
            this.mC_Ctrl_Int2.Unit_Width = 80;
            this.mC_Ctrl_Int2.Value = 0;
            this.mC_Ctrl_Int2.Value_Changed = null;
            this.mC_Ctrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int2.Value_Position = 0;
            this.mC_Ctrl_Int2.Value_Width = 66;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(81, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(12, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "/";
            //
            // mC_Ctrl_Int3
            //
            this.mC_Ctrl_Int3.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int3.Binding_Changed = null;
            this.mC_Ctrl_Int3.DebugItem = false;
            this.mC_Ctrl_Int3.Enable_Changed = null;
            this.mC_Ctrl_Int3.EventAllowed = true;
            this.mC_Ctrl_Int3.Location = new System.Drawing.Point(97, 47);
            this.mC_Ctrl_Int3.MC_BindingId = -1;
            this.mC_Ctrl_Int3.MC_BindingName = "PositionControl_I_divisor";
            this.mC_Ctrl_Int3.MC_BindingObject = "";
            this.mC_Ctrl_Int3.MC_Variable = null;
            this.mC_Ctrl_Int3.Name = "mC_Ctrl_Int3";
            this.mC_Ctrl_Int3.Name_Width = 180;
            this.mC_Ctrl_Int3.ShowData = false;
            this.mC_Ctrl_Int3.Simple = true;
            this.mC_Ctrl_Int3.Size = new System.Drawing.Size(66, 22);
            this.mC_Ctrl_Int3.SmartEnable = false;
            this.mC_Ctrl_Int3.SmartReadOnly = false;
            this.mC_Ctrl_Int3.TabIndex = 3;
            this.mC_Ctrl_Int3.TextCustom = "";
            this.mC_Ctrl_Int3.Unit_Position = 280;
            this.mC_Ctrl_Int3.Unit_Visible = false;
            this.mC_Ctrl_Int3.Unit_Width = 80;
            this.mC_Ctrl_Int3.Value = 0;
            this.mC_Ctrl_Int3.Value_Changed = null;
            this.mC_Ctrl_Int3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int3.Value_Position = 0;
            this.mC_Ctrl_Int3.Value_Width = 66;
            //
            // mC_Ctrl_Int4
            //
            this.mC_Ctrl_Int4.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int4.Binding_Changed = null;
            this.mC_Ctrl_Int4.DebugItem = false;
            this.mC_Ctrl_Int4.Enable_Changed = null;
            this.mC_Ctrl_Int4.EventAllowed = true;
            this.mC_Ctrl_Int4.Location = new System.Drawing.Point(13, 19);
            this.mC_Ctrl_Int4.MC_BindingId = -1;
            this.mC_Ctrl_Int4.MC_BindingName = "PositionControl_P_dividend";
            this.mC_Ctrl_Int4.MC_BindingObject = "";
            this.mC_Ctrl_Int4.MC_Variable = null;
            this.mC_Ctrl_Int4.Name = "mC_Ctrl_Int4";
            this.mC_Ctrl_Int4.Name_Width = 180;
            this.mC_Ctrl_Int4.ShowData = false;
            this.mC_Ctrl_Int4.Simple = true;
            this.mC_Ctrl_Int4.Size = new System.Drawing.Size(66, 22);
            this.mC_Ctrl_Int4.SmartEnable = false;
            this.mC_Ctrl_Int4.SmartReadOnly = false;
            this.mC_Ctrl_Int4.TabIndex = 0;
            this.mC_Ctrl_Int4.TextCustom = "";
            this.mC_Ctrl_Int4.Unit_Position = 280;
            this.mC_Ctrl_Int4.Unit_Visible = false;
            this.mC_Ctrl_Int4.Unit_Width = 80;
            this.mC_Ctrl_Int4.Value = 0;
            this.mC_Ctrl_Int4.Value_Changed = null;
            this.mC_Ctrl_Int4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int4.Value_Position = 0;
            this.mC_Ctrl_Int4.Value_Width = 66;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(81, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(12, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "/";
            // 
            // DM_DriveSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 409);
            this.Controls.Add(this.grpSpeedRegulator);
            this.Controls.Add(this.grpPositionControl);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "DM_DriveSettingsForm";
            this.Text = "Drive Settings";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.grpPositionControl, 0);
            this.Controls.SetChildIndex(this.grpSpeedRegulator, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.grpSpeedRegulator.ResumeLayout(false);
            this.grpSpeedRegulator.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpSpeedRegulatorKPKI.ResumeLayout(false);
            this.grpSpeedRegulatorKPKI.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.pnlTorque_speed.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.grpPositionControl.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
