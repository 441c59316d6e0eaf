using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    public class Temperature_sensing_Form : LORBEREX.Engine.UI.MC_ParametersForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Label_PFC_Current_Extra1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_CurrentPDividend;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_CurrentIDivisor;
        private System.Windows.Forms.Label Label_PFC_Current_Extra2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_CurrentIDividend;
        private System.Windows.Forms.Label Label_PFC_CurrentI;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_CurrentPDivisor;
        private System.Windows.Forms.Label Label_PFC_CurrentP;
        private System.Windows.Forms.Label Label_PFC_Voltage_Extra1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_VoltagePDividend;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_VoltageIDivisor;
        private System.Windows.Forms.Label Label_PFC_Voltage_Extra2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_VoltageIDividend;
        private System.Windows.Forms.Label Label_PFC_VoltageI;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_PFC_VoltagePDivisor;
        private System.Windows.Forms.Label Label_PFC_VoltageP;
        private Engine.UI.Controls.MC_Ctrl_Bool chk_useIt;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.GroupBox GroupBoxOverTemperature;
        private Engine.UI.Controls.MC_Ctrl_Bool chk_useMaxTemperature;
        private Engine.UI.Controls.MC_Ctrl_Int int_overTemperatureThreshold;
        private Engine.UI.Controls.MC_Ctrl_Int int_hysteresis;
        private Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private Engine.UI.Controls.MC_Ctrl_Bool chk_useProtection;

        public Temperature_sensing_Form()
            : this((LORBEREX.Engine.MC_Object)null)
        {
        }

        public Temperature_sensing_Form(LORBEREX.Engine.MC_Object mcobject)
        {
            InitializeComponent();
            InitializeComponentPost(true, mcobject);
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_PFC_Current_Extra1 = new System.Windows.Forms.Label();
            this.mCtrl_PFC_CurrentPDividend = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_PFC_CurrentIDivisor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Label_PFC_Current_Extra2 = new System.Windows.Forms.Label();
            this.mCtrl_PFC_CurrentIDividend = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Label_PFC_CurrentI = new System.Windows.Forms.Label();
            this.mCtrl_PFC_CurrentPDivisor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Label_PFC_CurrentP = new System.Windows.Forms.Label();
            this.Label_PFC_Voltage_Extra1 = new System.Windows.Forms.Label();
            this.mCtrl_PFC_VoltagePDividend = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_PFC_VoltageIDivisor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Label_PFC_Voltage_Extra2 = new System.Windows.Forms.Label();
            this.mCtrl_PFC_VoltageIDividend = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Label_PFC_VoltageI = new System.Windows.Forms.Label();
            this.mCtrl_PFC_VoltagePDivisor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.Label_PFC_VoltageP = new System.Windows.Forms.Label();
            this.chk_useIt = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.GroupBoxOverTemperature = new System.Windows.Forms.GroupBox();
            this.chk_useMaxTemperature = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.int_overTemperatureThreshold = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.int_hysteresis = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Float3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Float2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Float1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.chk_useProtection = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.GroupBoxOverTemperature.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(308, 399);
            this.btnDone.TabIndex = 8;
            // 
            // Label_PFC_Current_Extra1
            // 
            this.Label_PFC_Current_Extra1.AutoSize = true;
            this.Label_PFC_Current_Extra1.Location = new System.Drawing.Point(81, 25);
            this.Label_PFC_Current_Extra1.Name = "Label_PFC_Current_Extra1";
            this.Label_PFC_Current_Extra1.Size = new System.Drawing.Size(12, 13);
            this.Label_PFC_Current_Extra1.TabIndex = 1;
            // 
            // mCtrl_PFC_CurrentPDividend
            // 
            this.mCtrl_PFC_CurrentPDividend.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_CurrentPDividend.Binding_Changed = null;
            this.mCtrl_PFC_CurrentPDividend.DebugItem = false;
            this.mCtrl_PFC_CurrentPDividend.Enable_Changed = null;
            this.mCtrl_PFC_CurrentPDividend.EventAllowed = true;
            this.mCtrl_PFC_CurrentPDividend.Location = new System.Drawing.Point(13, 19);
            this.mCtrl_PFC_CurrentPDividend.MC_BindingId = -1;
            this.mCtrl_PFC_CurrentPDividend.MC_BindingName = "PFC - Current - P dividend";
            this.mCtrl_PFC_CurrentPDividend.MC_BindingObject = "";
            this.mCtrl_PFC_CurrentPDividend.MC_Variable = null;
            this.mCtrl_PFC_CurrentPDividend.Name = "mCtrl_PFC_CurrentPDividend";
            this.mCtrl_PFC_CurrentPDividend.Name_Width = 180;
            this.mCtrl_PFC_CurrentPDividend.ShowData = false;
            this.mCtrl_PFC_CurrentPDividend.Simple = true;
            this.mCtrl_PFC_CurrentPDividend.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_CurrentPDividend.SmartEnable = false;
            this.mCtrl_PFC_CurrentPDividend.SmartReadOnly = false;
            this.mCtrl_PFC_CurrentPDividend.TabIndex = 0;
            this.mCtrl_PFC_CurrentPDividend.TextCustom = "";
            this.mCtrl_PFC_CurrentPDividend.Unit_Position = 280;
            this.mCtrl_PFC_CurrentPDividend.Unit_Visible = false;
            this.mCtrl_PFC_CurrentPDividend.Unit_Width = 80;
            this.mCtrl_PFC_CurrentPDividend.Value = 0;
            this.mCtrl_PFC_CurrentPDividend.Value_Changed = null;
            this.mCtrl_PFC_CurrentPDividend.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_CurrentPDividend.Value_Position = 0;
            this.mCtrl_PFC_CurrentPDividend.Value_Width = 66;
            // 
            // mCtrl_PFC_CurrentIDivisor
            // 
            this.mCtrl_PFC_CurrentIDivisor.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_CurrentIDivisor.Binding_Changed = null;
            this.mCtrl_PFC_CurrentIDivisor.DebugItem = false;
            this.mCtrl_PFC_CurrentIDivisor.Enable_Changed = null;
            this.mCtrl_PFC_CurrentIDivisor.EventAllowed = true;
            this.mCtrl_PFC_CurrentIDivisor.Location = new System.Drawing.Point(97, 47);
            this.mCtrl_PFC_CurrentIDivisor.MC_BindingId = -1;
            this.mCtrl_PFC_CurrentIDivisor.MC_BindingName = "PFC - Current - I divisor";
            this.mCtrl_PFC_CurrentIDivisor.MC_BindingObject = "";
            this.mCtrl_PFC_CurrentIDivisor.MC_Variable = null;
            this.mCtrl_PFC_CurrentIDivisor.Name = "mCtrl_PFC_CurrentIDivisor";
            this.mCtrl_PFC_CurrentIDivisor.Name_Width = 180;
            this.mCtrl_PFC_CurrentIDivisor.ShowData = false;
            this.mCtrl_PFC_CurrentIDivisor.Simple = true;
            this.mCtrl_PFC_CurrentIDivisor.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_CurrentIDivisor.SmartEnable = false;
            this.mCtrl_PFC_CurrentIDivisor.SmartReadOnly = false;
            this.mCtrl_PFC_CurrentIDivisor.TabIndex = 6;
            this.mCtrl_PFC_CurrentIDivisor.TextCustom = "";
            this.mCtrl_PFC_CurrentIDivisor.Unit_Position = 280;
            this.mCtrl_PFC_CurrentIDivisor.Unit_Visible = false;
            this.mCtrl_PFC_CurrentIDivisor.Unit_Width = 80;
            this.mCtrl_PFC_CurrentIDivisor.Value = 0;
            this.mCtrl_PFC_CurrentIDivisor.Value_Changed = null;
            this.mCtrl_PFC_CurrentIDivisor.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_CurrentIDivisor.Value_Position = 0;
            this.mCtrl_PFC_CurrentIDivisor.Value_Width = 66;
            // 
            // Label_PFC_Current_Extra2
            // 
            this.Label_PFC_Current_Extra2.AutoSize = true;
            this.Label_PFC_Current_Extra2.Location = new System.Drawing.Point(81, 50);
            this.Label_PFC_Current_Extra2.Name = "Label_PFC_Current_Extra2";
            this.Label_PFC_Current_Extra2.Size = new System.Drawing.Size(12, 13);
            this.Label_PFC_Current_Extra2.TabIndex = 5;
            // 
            // mCtrl_PFC_CurrentIDividend
            // 
            this.mCtrl_PFC_CurrentIDividend.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_CurrentIDividend.Binding_Changed = null;
            this.mCtrl_PFC_CurrentIDividend.DebugItem = false;
            this.mCtrl_PFC_CurrentIDividend.Enable_Changed = null;
            this.mCtrl_PFC_CurrentIDividend.EventAllowed = true;
            this.mCtrl_PFC_CurrentIDividend.Location = new System.Drawing.Point(13, 47);
            this.mCtrl_PFC_CurrentIDividend.MC_BindingId = -1;
            this.mCtrl_PFC_CurrentIDividend.MC_BindingName = "PFC - Current - I dividend";
            this.mCtrl_PFC_CurrentIDividend.MC_BindingObject = "";
            this.mCtrl_PFC_CurrentIDividend.MC_Variable = null;
            this.mCtrl_PFC_CurrentIDividend.Name = "mCtrl_PFC_CurrentIDividend";
            this.mCtrl_PFC_CurrentIDividend.Name_Width = 180;
            this.mCtrl_PFC_CurrentIDividend.ShowData = false;
            this.mCtrl_PFC_CurrentIDividend.Simple = true;
            this.mCtrl_PFC_CurrentIDividend.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_CurrentIDividend.SmartEnable = false;
            this.mCtrl_PFC_CurrentIDividend.SmartReadOnly = false;
            this.mCtrl_PFC_CurrentIDividend.TabIndex = 4;
            this.mCtrl_PFC_CurrentIDividend.TextCustom = "";
            this.mCtrl_PFC_CurrentIDividend.Unit_Position = 280;
            this.mCtrl_PFC_CurrentIDividend.Unit_Visible = false;
            this.mCtrl_PFC_CurrentIDividend.Unit_Width = 80;
            this.mCtrl_PFC_CurrentIDividend.Value = 0;
            this.mCtrl_PFC_CurrentIDividend.Value_Changed = null;
            this.mCtrl_PFC_CurrentIDividend.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_CurrentIDividend.Value_Position = 0;
            this.mCtrl_PFC_CurrentIDividend.Value_Width = 66;
            // 
            // Label_PFC_CurrentI
            // 
            this.Label_PFC_CurrentI.AutoSize = true;
            this.Label_PFC_CurrentI.Location = new System.Drawing.Point(171, 51);
            this.Label_PFC_CurrentI.Name = "Label_PFC_CurrentI";
            this.Label_PFC_CurrentI.Size = new System.Drawing.Size(10, 13);
            this.Label_PFC_CurrentI.TabIndex = 7;
            // 
            // mCtrl_PFC_CurrentPDivisor
            // 
            this.mCtrl_PFC_CurrentPDivisor.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_CurrentPDivisor.Binding_Changed = null;
            this.mCtrl_PFC_CurrentPDivisor.DebugItem = false;
            this.mCtrl_PFC_CurrentPDivisor.Enable_Changed = null;
            this.mCtrl_PFC_CurrentPDivisor.EventAllowed = true;
            this.mCtrl_PFC_CurrentPDivisor.Location = new System.Drawing.Point(97, 19);
            this.mCtrl_PFC_CurrentPDivisor.MC_BindingId = -1;
            this.mCtrl_PFC_CurrentPDivisor.MC_BindingName = "PFC - Current - P divisor";
            this.mCtrl_PFC_CurrentPDivisor.MC_BindingObject = "";
            this.mCtrl_PFC_CurrentPDivisor.MC_Variable = null;
            this.mCtrl_PFC_CurrentPDivisor.Name = "mCtrl_PFC_CurrentPDivisor";
            this.mCtrl_PFC_CurrentPDivisor.Name_Width = 180;
            this.mCtrl_PFC_CurrentPDivisor.ShowData = false;
            this.mCtrl_PFC_CurrentPDivisor.Simple = true;
            this.mCtrl_PFC_CurrentPDivisor.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_CurrentPDivisor.SmartEnable = false;
            this.mCtrl_PFC_CurrentPDivisor.SmartReadOnly = false;
            this.mCtrl_PFC_CurrentPDivisor.TabIndex = 2;
            this.mCtrl_PFC_CurrentPDivisor.TextCustom = "";
            this.mCtrl_PFC_CurrentPDivisor.Unit_Position = 280;
            this.mCtrl_PFC_CurrentPDivisor.Unit_Visible = false;
            this.mCtrl_PFC_CurrentPDivisor.Unit_Width = 80;
            this.mCtrl_PFC_CurrentPDivisor.Value = 0;
            this.mCtrl_PFC_CurrentPDivisor.Value_Changed = null;
            this.mCtrl_PFC_CurrentPDivisor.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_CurrentPDivisor.Value_Position = 0;
            this.mCtrl_PFC_CurrentPDivisor.Value_Width = 66;
            // 
            // Label_PFC_CurrentP
            // 
            this.Label_PFC_CurrentP.AutoSize = true;
            this.Label_PFC_CurrentP.Location = new System.Drawing.Point(171, 25);
            this.Label_PFC_CurrentP.Name = "Label_PFC_CurrentP";
            this.Label_PFC_CurrentP.Size = new System.Drawing.Size(14, 13);
            this.Label_PFC_CurrentP.TabIndex = 3;
            // 
            // Label_PFC_Voltage_Extra1
            // 
            this.Label_PFC_Voltage_Extra1.AutoSize = true;
            this.Label_PFC_Voltage_Extra1.Location = new System.Drawing.Point(81, 25);
            this.Label_PFC_Voltage_Extra1.Name = "Label_PFC_Voltage_Extra1";
            this.Label_PFC_Voltage_Extra1.Size = new System.Drawing.Size(12, 13);
            this.Label_PFC_Voltage_Extra1.TabIndex = 1;
            // 
            // mCtrl_PFC_VoltagePDividend
            // 
            this.mCtrl_PFC_VoltagePDividend.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_VoltagePDividend.Binding_Changed = null;
            this.mCtrl_PFC_VoltagePDividend.DebugItem = false;
            this.mCtrl_PFC_VoltagePDividend.Enable_Changed = null;
            this.mCtrl_PFC_VoltagePDividend.EventAllowed = true;
            this.mCtrl_PFC_VoltagePDividend.Location = new System.Drawing.Point(13, 19);
            this.mCtrl_PFC_VoltagePDividend.MC_BindingId = -1;
            this.mCtrl_PFC_VoltagePDividend.MC_BindingName = "PFC - Voltage - P dividend";
            this.mCtrl_PFC_VoltagePDividend.MC_BindingObject = "";
            this.mCtrl_PFC_VoltagePDividend.MC_Variable = null;
            this.mCtrl_PFC_VoltagePDividend.Name = "mCtrl_PFC_VoltagePDividend";
            this.mCtrl_PFC_VoltagePDividend.Name_Width = 180;
            this.mCtrl_PFC_VoltagePDividend.ShowData = false;
            this.mCtrl_PFC_VoltagePDividend.Simple = true;
            this.mCtrl_PFC_VoltagePDividend.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_VoltagePDividend.SmartEnable = false;
            this.mCtrl_PFC_VoltagePDividend.SmartReadOnly = false;
            this.mCtrl_PFC_VoltagePDividend.TabIndex = 0;
            this.mCtrl_PFC_VoltagePDividend.TextCustom = "";
            this.mCtrl_PFC_VoltagePDividend.Unit_Position = 280;
            this.mCtrl_PFC_VoltagePDividend.Unit_Visible = false;
            this.mCtrl_PFC_VoltagePDividend.Unit_Width = 80;
            this.mCtrl_PFC_VoltagePDividend.Value = 0;
            this.mCtrl_PFC_VoltagePDividend.Value_Changed = null;
            this.mCtrl_PFC_VoltagePDividend.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_VoltagePDividend.Value_Position = 0;
            this.mCtrl_PFC_VoltagePDividend.Value_Width = 66;
            // 
            // mCtrl_PFC_VoltageIDivisor
            // 
            this.mCtrl_PFC_VoltageIDivisor.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_VoltageIDivisor.Binding_Changed = null;
            this.mCtrl_PFC_VoltageIDivisor.DebugItem = false;
            this.mCtrl_PFC_VoltageIDivisor.Enable_Changed = null;
            this.mCtrl_PFC_VoltageIDivisor.EventAllowed = true;
            this.mCtrl_PFC_VoltageIDivisor.Location = new System.Drawing.Point(97, 47);
            this.mCtrl_PFC_VoltageIDivisor.MC_BindingId = -1;
            this.mCtrl_PFC_VoltageIDivisor.MC_BindingName = "PFC - Voltage - I divisor";
            this.mCtrl_PFC_VoltageIDivisor.MC_BindingObject = "";
            this.mCtrl_PFC_VoltageIDivisor.MC_Variable = null;
            this.mCtrl_PFC_VoltageIDivisor.Name = "mCtrl_PFC_VoltageIDivisor";
            this.mCtrl_PFC_VoltageIDivisor.Name_Width = 180;
            this.mCtrl_PFC_VoltageIDivisor.ShowData = false;
            this.mCtrl_PFC_VoltageIDivisor.Simple = true;
            this.mCtrl_PFC_VoltageIDivisor.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_VoltageIDivisor.SmartEnable = false;
            this.mCtrl_PFC_VoltageIDivisor.SmartReadOnly = false;
            this.mCtrl_PFC_VoltageIDivisor.TabIndex = 6;
            this.mCtrl_PFC_VoltageIDivisor.TextCustom = "";
            this.mCtrl_PFC_VoltageIDivisor.Unit_Position = 280;
            this.mCtrl_PFC_VoltageIDivisor.Unit_Visible = false;
            this.mCtrl_PFC_VoltageIDivisor.Unit_Width = 80;
            this.mCtrl_PFC_VoltageIDivisor.Value = 0;
            this.mCtrl_PFC_VoltageIDivisor.Value_Changed = null;
            this.mCtrl_PFC_VoltageIDivisor.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_VoltageIDivisor.Value_Position = 0;
            this.mCtrl_PFC_VoltageIDivisor.Value_Width = 66;
            // 
            // Label_PFC_Voltage_Extra2
            // 
            this.Label_PFC_Voltage_Extra2.AutoSize = true;
            this.Label_PFC_Voltage_Extra2.Location = new System.Drawing.Point(81, 51);
            this.Label_PFC_Voltage_Extra2.Name = "Label_PFC_Voltage_Extra2";
            this.Label_PFC_Voltage_Extra2.Size = new System.Drawing.Size(12, 13);
            this.Label_PFC_Voltage_Extra2.TabIndex = 5;
            // 
            // mCtrl_PFC_VoltageIDividend
            // 
            this.mCtrl_PFC_VoltageIDividend.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_VoltageIDividend.Binding_Changed = null;
            this.mCtrl_PFC_VoltageIDividend.DebugItem = false;
            this.mCtrl_PFC_VoltageIDividend.Enable_Changed = null;
            this.mCtrl_PFC_VoltageIDividend.EventAllowed = true;
            this.mCtrl_PFC_VoltageIDividend.Location = new System.Drawing.Point(13, 47);
            this.mCtrl_PFC_VoltageIDividend.MC_BindingId = -1;
            this.mCtrl_PFC_VoltageIDividend.MC_BindingName = "PFC - Voltage - I dividend";
            this.mCtrl_PFC_VoltageIDividend.MC_BindingObject = "";
            this.mCtrl_PFC_VoltageIDividend.MC_Variable = null;
            this.mCtrl_PFC_VoltageIDividend.Name = "mCtrl_PFC_VoltageIDividend";
            this.mCtrl_PFC_VoltageIDividend.Name_Width = 180;
            this.mCtrl_PFC_VoltageIDividend.ShowData = false;
            this.mCtrl_PFC_VoltageIDividend.Simple = true;
            this.mCtrl_PFC_VoltageIDividend.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_VoltageIDividend.SmartEnable = false;
            this.mCtrl_PFC_VoltageIDividend.SmartReadOnly = false;
            this.mCtrl_PFC_VoltageIDividend.TabIndex = 4;
            this.mCtrl_PFC_VoltageIDividend.TextCustom = "";
            this.mCtrl_PFC_VoltageIDividend.Unit_Position = 280;
            this.mCtrl_PFC_VoltageIDividend.Unit_Visible = false;
            this.mCtrl_PFC_VoltageIDividend.Unit_Width = 80;
            this.mCtrl_PFC_VoltageIDividend.Value = 0;
            this.mCtrl_PFC_VoltageIDividend.Value_Changed = null;
            this.mCtrl_PFC_VoltageIDividend.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_VoltageIDividend.Value_Position = 0;
            this.mCtrl_PFC_VoltageIDividend.Value_Width = 66;
            // 
            // Label_PFC_VoltageI
            // 
            this.Label_PFC_VoltageI.AutoSize = true;
            this.Label_PFC_VoltageI.Location = new System.Drawing.Point(171, 51);
            this.Label_PFC_VoltageI.Name = "Label_PFC_VoltageI";
            this.Label_PFC_VoltageI.Size = new System.Drawing.Size(10, 13);
            this.Label_PFC_VoltageI.TabIndex = 7;
            // 
            // mCtrl_PFC_VoltagePDivisor
            // 
            this.mCtrl_PFC_VoltagePDivisor.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_PFC_VoltagePDivisor.Binding_Changed = null;
            this.mCtrl_PFC_VoltagePDivisor.DebugItem = false;
            this.mCtrl_PFC_VoltagePDivisor.Enable_Changed = null;
            this.mCtrl_PFC_VoltagePDivisor.EventAllowed = true;
            this.mCtrl_PFC_VoltagePDivisor.Location = new System.Drawing.Point(97, 19);
            this.mCtrl_PFC_VoltagePDivisor.MC_BindingId = -1;
            this.mCtrl_PFC_VoltagePDivisor.MC_BindingName = "PFC - Voltage - P divisor";
            this.mCtrl_PFC_VoltagePDivisor.MC_BindingObject = "";
            this.mCtrl_PFC_VoltagePDivisor.MC_Variable = null;
            this.mCtrl_PFC_VoltagePDivisor.Name = "mCtrl_PFC_VoltagePDivisor";
            this.mCtrl_PFC_VoltagePDivisor.Name_Width = 180;
            this.mCtrl_PFC_VoltagePDivisor.ShowData = false;
            this.mCtrl_PFC_VoltagePDivisor.Simple = true;
            this.mCtrl_PFC_VoltagePDivisor.Size = new System.Drawing.Size(66, 22);
            this.mCtrl_PFC_VoltagePDivisor.SmartEnable = false;
            this.mCtrl_PFC_VoltagePDivisor.SmartReadOnly = false;
            this.mCtrl_PFC_VoltagePDivisor.TabIndex = 2;
            this.mCtrl_PFC_VoltagePDivisor.TextCustom = "";
            this.mCtrl_PFC_VoltagePDivisor.Unit_Position = 280;
            this.mCtrl_PFC_VoltagePDivisor.Unit_Visible = false;
            this.mCtrl_PFC_VoltagePDivisor.Unit_Width = 80;
            this.mCtrl_PFC_VoltagePDivisor.Value = 0;
            this.mCtrl_PFC_VoltagePDivisor.Value_Changed = null;
            this.mCtrl_PFC_VoltagePDivisor.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_PFC_VoltagePDivisor.Value_Position = 0;
            this.mCtrl_PFC_VoltagePDivisor.Value_Width = 66;
            // 
            // Label_PFC_VoltageP
            // 
            this.Label_PFC_VoltageP.AutoSize = true;
            this.Label_PFC_VoltageP.Location = new System.Drawing.Point(171, 25);
            this.Label_PFC_VoltageP.Name = "Label_PFC_VoltageP";
            this.Label_PFC_VoltageP.Size = new System.Drawing.Size(14, 13);
            this.Label_PFC_VoltageP.TabIndex = 3;
            // 
            // chk_useIt
            // 
            this.chk_useIt.Binding_Changed = null;
            this.chk_useIt.DebugItem = false;
            this.chk_useIt.Enable_Changed = null;
            this.chk_useIt.EventAllowed = true;
            this.chk_useIt.Location = new System.Drawing.Point(18, 223);
            this.chk_useIt.MC_BindingId = -1;
            this.chk_useIt.MC_BindingName = "Temperature sensing";
            this.chk_useIt.MC_BindingObject = "";
            this.chk_useIt.MC_Bool_AutoSize = false;
            this.chk_useIt.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_useIt.MC_Bool_Right = false;
            this.chk_useIt.MC_Bool_Size = new System.Drawing.Size(153, 22);
            this.chk_useIt.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_useIt.MC_Variable = null;
            this.chk_useIt.Name = "chk_useIt";
            this.chk_useIt.ShowData = false;
            this.chk_useIt.Simple = true;
            this.chk_useIt.Size = new System.Drawing.Size(153, 22);
            this.chk_useIt.SmartEnable = false;
            this.chk_useIt.SmartReadOnly = false;
            this.chk_useIt.TabIndex = 6;
            this.chk_useIt.TextCustom = "Enable sensing";
            this.chk_useIt.Value = false;
            this.chk_useIt.Value_Changed = null;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(18, 216);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(371, 1);
            this.panel5.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(54, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(302, 25);
            this.label5.TabIndex = 5;
            this.label5.Text = "Firmware sensing && protection";
            // 
            // GroupBoxOverTemperature
            // 
            this.GroupBoxOverTemperature.Controls.Add(this.chk_useMaxTemperature);
            this.GroupBoxOverTemperature.Controls.Add(this.int_overTemperatureThreshold);
            this.GroupBoxOverTemperature.Controls.Add(this.int_hysteresis);
            this.GroupBoxOverTemperature.Location = new System.Drawing.Point(15, 277);
            this.GroupBoxOverTemperature.Name = "GroupBoxOverTemperature";
            this.GroupBoxOverTemperature.Size = new System.Drawing.Size(380, 107);
            this.GroupBoxOverTemperature.TabIndex = 7;
            this.GroupBoxOverTemperature.TabStop = false;
            this.GroupBoxOverTemperature.Text = "Over-Temperature";
            // 
            // chk_useMaxTemperature
            // 
            this.chk_useMaxTemperature.Binding_Changed = null;
            this.chk_useMaxTemperature.DebugItem = false;
            this.chk_useMaxTemperature.Enable_Changed = null;
            this.chk_useMaxTemperature.EventAllowed = true;
            this.chk_useMaxTemperature.Location = new System.Drawing.Point(6, 19);
            this.chk_useMaxTemperature.MC_BindingId = -1;
            this.chk_useMaxTemperature.MC_BindingName = "Set intervention threshold to power stage max working temperature";
            this.chk_useMaxTemperature.MC_BindingObject = "";
            this.chk_useMaxTemperature.MC_Bool_AutoSize = false;
            this.chk_useMaxTemperature.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_useMaxTemperature.MC_Bool_Right = false;
            this.chk_useMaxTemperature.MC_Bool_Size = new System.Drawing.Size(356, 22);
            this.chk_useMaxTemperature.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_useMaxTemperature.MC_Variable = null;
            this.chk_useMaxTemperature.Name = "chk_useMaxTemperature";
            this.chk_useMaxTemperature.ShowData = false;
            this.chk_useMaxTemperature.Simple = false;
            this.chk_useMaxTemperature.Size = new System.Drawing.Size(368, 22);
            this.chk_useMaxTemperature.SmartEnable = false;
            this.chk_useMaxTemperature.SmartReadOnly = false;
            this.chk_useMaxTemperature.TabIndex = 1;
            this.chk_useMaxTemperature.TextCustom = "";
            this.chk_useMaxTemperature.Value = false;
            this.chk_useMaxTemperature.Value_Changed = null;
            // 
            // int_overTemperatureThreshold
            // 
            this.int_overTemperatureThreshold.BackColor = System.Drawing.SystemColors.Control;
            this.int_overTemperatureThreshold.Binding_Changed = null;
            this.int_overTemperatureThreshold.DebugItem = false;
            this.int_overTemperatureThreshold.Enable_Changed = null;
            this.int_overTemperatureThreshold.EventAllowed = true;
            this.int_overTemperatureThreshold.Location = new System.Drawing.Point(6, 47);
            this.int_overTemperatureThreshold.MC_BindingId = -1;
            this.int_overTemperatureThreshold.MC_BindingName = "Over-temperature threshold";
            this.int_overTemperatureThreshold.MC_BindingObject = "";
            this.int_overTemperatureThreshold.MC_Variable = null;
            this.int_overTemperatureThreshold.Name = "int_overTemperatureThreshold";
            this.int_overTemperatureThreshold.Name_Width = 180;
            this.int_overTemperatureThreshold.ShowData = false;
            this.int_overTemperatureThreshold.Simple = false;
            this.int_overTemperatureThreshold.Size = new System.Drawing.Size(305, 22);
            this.int_overTemperatureThreshold.SmartEnable = false;
            this.int_overTemperatureThreshold.SmartReadOnly = false;
            this.int_overTemperatureThreshold.TabIndex = 2;
            this.int_overTemperatureThreshold.TextCustom = "";
            this.int_overTemperatureThreshold.Unit_Position = 280;
            this.int_overTemperatureThreshold.Unit_Visible = true;
            this.int_overTemperatureThreshold.Unit_Width = 80;
            this.int_overTemperatureThreshold.Value = 0;
            this.int_overTemperatureThreshold.Value_Changed = null;
            this.int_overTemperatureThreshold.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.int_overTemperatureThreshold.Value_Position = 185;
            this.int_overTemperatureThreshold.Value_Width = 90;
            // 
            // int_hysteresis
            // 
            this.int_hysteresis.BackColor = System.Drawing.SystemColors.Control;
            this.int_hysteresis.Binding_Changed = null;
            this.int_hysteresis.DebugItem = false;
            this.int_hysteresis.Enable_Changed = null;
            this.int_hysteresis.EventAllowed = true;
            this.int_hysteresis.Location = new System.Drawing.Point(6, 74);
            this.int_hysteresis.MC_BindingId = -1;
            this.int_hysteresis.MC_BindingName = "Hysteresis";
            this.int_hysteresis.MC_BindingObject = "";
            this.int_hysteresis.MC_Variable = null;
            this.int_hysteresis.Name = "int_hysteresis";
            this.int_hysteresis.Name_Width = 180;
            this.int_hysteresis.ShowData = false;
            this.int_hysteresis.Simple = false;
            this.int_hysteresis.Size = new System.Drawing.Size(305, 22);
            this.int_hysteresis.SmartEnable = false;
            this.int_hysteresis.SmartReadOnly = false;
            this.int_hysteresis.TabIndex = 3;
            this.int_hysteresis.TextCustom = "";
            this.int_hysteresis.Unit_Position = 280;
            this.int_hysteresis.Unit_Visible = true;
            this.int_hysteresis.Unit_Width = 80;
            this.int_hysteresis.Value = 0;
            this.int_hysteresis.Value_Changed = null;
            this.int_hysteresis.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.int_hysteresis.Value_Position = 185;
            this.int_hysteresis.Value_Width = 90;
            // 
            // mCtrl_Int1
            // 
            this.mCtrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int1.Binding_Changed = null;
            this.mCtrl_Int1.DebugItem = false;
            this.mCtrl_Int1.Enable_Changed = null;
            this.mCtrl_Int1.EventAllowed = true;
            this.mCtrl_Int1.Location = new System.Drawing.Point(15, 140);
            this.mCtrl_Int1.MC_BindingId = -1;
            this.mCtrl_Int1.MC_BindingName = "Max working temperature on sensor";
            this.mCtrl_Int1.MC_BindingObject = "";
            this.mCtrl_Int1.MC_Variable = null;
            this.mCtrl_Int1.Name = "mCtrl_Int1";
            this.mCtrl_Int1.Name_Width = 180;
            this.mCtrl_Int1.ShowData = false;
            this.mCtrl_Int1.Simple = false;
            this.mCtrl_Int1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Int1.SmartEnable = false;
            this.mCtrl_Int1.SmartReadOnly = false;
            this.mCtrl_Int1.TabIndex = 4;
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
            // mCtrl_Float3
            // 
            this.mCtrl_Float3.Binding_Changed = null;
            this.mCtrl_Float3.DebugItem = false;
            this.mCtrl_Float3.Enable_Changed = null;
            this.mCtrl_Float3.EventAllowed = true;
            this.mCtrl_Float3.Location = new System.Drawing.Point(15, 111);
            this.mCtrl_Float3.MC_BindingId = -1;
            this.mCtrl_Float3.MC_BindingName = "Temperature sensing - Ratio V/T";
            this.mCtrl_Float3.MC_BindingObject = "";
            this.mCtrl_Float3.MC_Variable = null;
            this.mCtrl_Float3.Name = "mCtrl_Float3";
            this.mCtrl_Float3.Name_Width = 180;
            this.mCtrl_Float3.ShowData = false;
            this.mCtrl_Float3.Simple = false;
            this.mCtrl_Float3.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Float3.SmartEnable = false;
            this.mCtrl_Float3.SmartReadOnly = false;
            this.mCtrl_Float3.TabIndex = 3;
            this.mCtrl_Float3.TextCustom = "";
            this.mCtrl_Float3.Unit_Position = 280;
            this.mCtrl_Float3.Unit_Visible = true;
            this.mCtrl_Float3.Unit_Width = 80;
            this.mCtrl_Float3.Value = 0;
            this.mCtrl_Float3.Value_Changed = null;
            this.mCtrl_Float3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float3.Value_Position = 185;
            this.mCtrl_Float3.Value_Width = 90;
            // 
            // mCtrl_Float2
            // 
            this.mCtrl_Float2.Binding_Changed = null;
            this.mCtrl_Float2.DebugItem = false;
            this.mCtrl_Float2.Enable_Changed = null;
            this.mCtrl_Float2.EventAllowed = true;
            this.mCtrl_Float2.Location = new System.Drawing.Point(15, 82);
            this.mCtrl_Float2.MC_BindingId = -1;
            this.mCtrl_Float2.MC_BindingName = "Temperature sensing - T0";
            this.mCtrl_Float2.MC_BindingObject = "";
            this.mCtrl_Float2.MC_Variable = null;
            this.mCtrl_Float2.Name = "mCtrl_Float2";
            this.mCtrl_Float2.Name_Width = 180;
            this.mCtrl_Float2.ShowData = false;
            this.mCtrl_Float2.Simple = false;
            this.mCtrl_Float2.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Float2.SmartEnable = false;
            this.mCtrl_Float2.SmartReadOnly = false;
            this.mCtrl_Float2.TabIndex = 2;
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
            this.mCtrl_Float1.Location = new System.Drawing.Point(15, 53);
            this.mCtrl_Float1.MC_BindingId = -1;
            this.mCtrl_Float1.MC_BindingName = "Temperature sensing - V0";
            this.mCtrl_Float1.MC_BindingObject = "";
            this.mCtrl_Float1.MC_Variable = null;
            this.mCtrl_Float1.Name = "mCtrl_Float1";
            this.mCtrl_Float1.Name_Width = 180;
            this.mCtrl_Float1.ShowData = false;
            this.mCtrl_Float1.Simple = false;
            this.mCtrl_Float1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Float1.SmartEnable = false;
            this.mCtrl_Float1.SmartReadOnly = false;
            this.mCtrl_Float1.TabIndex = 1;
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
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(15, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(371, 1);
            this.panel2.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(116, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(188, 25);
            this.label4.TabIndex = 0;
            this.label4.Text = "Hardware Settings";
            // 
            // chk_useProtection
            // 
            this.chk_useProtection.Binding_Changed = null;
            this.chk_useProtection.DebugItem = false;
            this.chk_useProtection.Enable_Changed = null;
            this.chk_useProtection.EventAllowed = true;
            this.chk_useProtection.Location = new System.Drawing.Point(18, 249);
            this.chk_useProtection.MC_BindingId = -1;
            this.chk_useProtection.MC_BindingName = "use_temperature_protection";
            this.chk_useProtection.MC_BindingObject = "";
            this.chk_useProtection.MC_Bool_AutoSize = false;
            this.chk_useProtection.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.chk_useProtection.MC_Bool_Right = false;
            this.chk_useProtection.MC_Bool_Size = new System.Drawing.Size(153, 22);
            this.chk_useProtection.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_useProtection.MC_Variable = null;
            this.chk_useProtection.Name = "chk_useProtection";
            this.chk_useProtection.ShowData = false;
            this.chk_useProtection.Simple = true;
            this.chk_useProtection.Size = new System.Drawing.Size(153, 22);
            this.chk_useProtection.SmartEnable = false;
            this.chk_useProtection.SmartReadOnly = false;
            this.chk_useProtection.TabIndex = 41;
            this.chk_useProtection.TextCustom = "Enable protection";
            this.chk_useProtection.Value = false;
            this.chk_useProtection.Value_Changed = null;
            // 
            // Temperature_sensing_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 434);
            this.Controls.Add(this.chk_useProtection);
            this.Controls.Add(this.chk_useIt);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.GroupBoxOverTemperature);
            this.Controls.Add(this.mCtrl_Int1);
            this.Controls.Add(this.mCtrl_Float3);
            this.Controls.Add(this.mCtrl_Float2);
            this.Controls.Add(this.mCtrl_Float1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label4);
            this.Name = "Temperature_sensing_Form";
            this.Text = "Temperature Sensing";
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.mCtrl_Float1, 0);
            this.Controls.SetChildIndex(this.mCtrl_Float2, 0);
            this.Controls.SetChildIndex(this.mCtrl_Float3, 0);
            this.Controls.SetChildIndex(this.mCtrl_Int1, 0);
            this.Controls.SetChildIndex(this.GroupBoxOverTemperature, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.chk_useIt, 0);
            this.Controls.SetChildIndex(this.chk_useProtection, 0);
            this.GroupBoxOverTemperature.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public override void UpdateForm()
        {
            base.UpdateForm();
            if (MCObject != null)
            {
                chk_useProtection.Enabled = chk_useIt.Value;
                int_overTemperatureThreshold.Enabled = chk_useProtection.Value && !chk_useMaxTemperature.Value;
                chk_useMaxTemperature.Enabled = chk_useProtection.Value;
                int_hysteresis.Enabled = chk_useProtection.Value;
            }
        }

        protected override void Binding()
        {
            if (MCObject != null)
            {
                foreach (Engine.UI.Controls.MC_Ctrl_Var item in mMCControlsBase)
                {
                    try
                    {
                        item.MC_Variable = (MCObject as Engine.MC_PowerStage).temperatureSensing.binding(item.MC_BindingName);
                    }
                    catch (System.Exception e)
                    {
                        LORBEREX.IDE.MainForm.ExcInfo(e);
                        Engine.MC_Log.Error("Binding", -1, e.Message, "");     
                    }

                    item.InitCtrl();
                }
            }
        }
        protected override void SetTitle(string str = "")
        {
            Text = mTextBase;
        }
    }
}
