namespace LORBEREX.UI.SDK_OBJ.CS.PMSM.RALTEVEL.Single.V500
{
    partial class CS_AO_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTimer = new System.Windows.Forms.Panel();
            this.cmbDACTimer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mC_Ctrl_List3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_List2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_List4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.grp_M1_OCP = new System.Windows.Forms.GroupBox();
            this.lbl_M1_CH_W = new System.Windows.Forms.Label();
            this.lbl_M1_CH_W_pin = new System.Windows.Forms.Label();
            this.lbl_M1_CH_V = new System.Windows.Forms.Label();
            this.lbl_M1_CH_U_etichetta = new System.Windows.Forms.Label();
            this.lbl_M1_CH_V_pin = new System.Windows.Forms.Label();
            this.lbl_M1_CH_U = new System.Windows.Forms.Label();
            this.lbl_M1_CH_U_pin = new System.Windows.Forms.Label();
            this.lbl_M1_CH_V_etichetta = new System.Windows.Forms.Label();
            this.lbl_M1_CH_W_etichetta = new System.Windows.Forms.Label();
            this.grp_M2_OCP = new System.Windows.Forms.GroupBox();
            this.lbl_M2_CH_W = new System.Windows.Forms.Label();
            this.lbl_M2_CH_W_pin = new System.Windows.Forms.Label();
            this.lbl_M2_CH_V = new System.Windows.Forms.Label();
            this.lbl_M2_CH_U_etichetta = new System.Windows.Forms.Label();
            this.lbl_M2_CH_V_pin = new System.Windows.Forms.Label();
            this.lbl_M2_CH_U = new System.Windows.Forms.Label();
            this.lbl_M2_CH_U_pin = new System.Windows.Forms.Label();
            this.lbl_M2_CH_V_etichetta = new System.Windows.Forms.Label();
            this.lbl_M2_CH_W_etichetta = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlTimer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grp_M1_OCP.SuspendLayout();
            this.grp_M2_OCP.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(734, 267);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(802, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DAC";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlTimer);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(791, 127);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // pnlTimer
            // 
            this.pnlTimer.Controls.Add(this.cmbDACTimer);
            this.pnlTimer.Controls.Add(this.label1);
            this.pnlTimer.Location = new System.Drawing.Point(3, 3);
            this.pnlTimer.Name = "pnlTimer";
            this.pnlTimer.Size = new System.Drawing.Size(768, 34);
            this.pnlTimer.TabIndex = 27;
            //
            // cmbDACTimer
            // 
            this.cmbDACTimer.BackColor = System.Drawing.SystemColors.Control;
            this.cmbDACTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDACTimer.FormattingEnabled = true;
            this.cmbDACTimer.Location = new System.Drawing.Point(55, 3);
            this.cmbDACTimer.Name = "cmbDACTimer";
            this.cmbDACTimer.Size = new System.Drawing.Size(98, 21);
            this.cmbDACTimer.TabIndex = 12;
            this.cmbDACTimer.SelectedIndexChanged += new System.EventHandler(this.cmbDACTimer_SelectedIndexChanged);
            //
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Timer";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mC_Ctrl_List3);
            this.panel2.Controls.Add(this.mC_Ctrl_List2);
            this.panel2.Controls.Add(this.mCtrl_List2);
            this.panel2.Controls.Add(this.mC_Ctrl_List5);
            this.panel2.Controls.Add(this.mCtrl_List1);
            this.panel2.Controls.Add(this.mC_Ctrl_List6);
            this.panel2.Controls.Add(this.mC_Ctrl_List1);
            this.panel2.Controls.Add(this.mC_Ctrl_List4);
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 77);
            this.panel2.TabIndex = 14;
            // 
            // mC_Ctrl_List3
            // 
            this.mC_Ctrl_List3.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List3.Binding_Changed = null;
            this.mC_Ctrl_List3.DebugItem = false;
            this.mC_Ctrl_List3.Enable_Changed = null;
            this.mC_Ctrl_List3.EventAllowed = true;
            this.mC_Ctrl_List3.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List3.Location = new System.Drawing.Point(214, 35);
            this.mC_Ctrl_List3.Margin = new System.Windows.Forms.Padding(5);
            this.mC_Ctrl_List3.MC_BindingId = -1;
            this.mC_Ctrl_List3.MC_BindingName = "AO - DAC_CH2 - Variable";
            this.mC_Ctrl_List3.MC_BindingObject = "";
            this.mC_Ctrl_List3.MC_Variable = null;
            this.mC_Ctrl_List3.MultiColumn = false;
            this.mC_Ctrl_List3.Name = "mC_Ctrl_List3";
            this.mC_Ctrl_List3.Name_Width = 0;
            this.mC_Ctrl_List3.ShowData = false;
            this.mC_Ctrl_List3.Simple = false;
            this.mC_Ctrl_List3.Size = new System.Drawing.Size(230, 22);
            this.mC_Ctrl_List3.SmartEnable = false;
            this.mC_Ctrl_List3.SmartReadOnly = false;
            this.mC_Ctrl_List3.TabIndex = 5;
            this.mC_Ctrl_List3.TextCustom = "";
            this.mC_Ctrl_List3.Unit_Position = 291;
            this.mC_Ctrl_List3.Unit_Visible = false;
            this.mC_Ctrl_List3.Unit_Width = 108;
            this.mC_Ctrl_List3.Value = 0;
            this.mC_Ctrl_List3.Value_Changed = null;
            this.mC_Ctrl_List3.Value_Position = 0;
            this.mC_Ctrl_List3.Value_Width = 230;
            // 
            // mC_Ctrl_List2
            // 
            this.mC_Ctrl_List2.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List2.Binding_Changed = null;
            this.mC_Ctrl_List2.DebugItem = false;
            this.mC_Ctrl_List2.Enable_Changed = null;
            this.mC_Ctrl_List2.EventAllowed = true;
            this.mC_Ctrl_List2.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List2.Location = new System.Drawing.Point(4, 35);
            this.mC_Ctrl_List2.Margin = new System.Windows.Forms.Padding(5);
            this.mC_Ctrl_List2.MC_BindingId = -1;
            this.mC_Ctrl_List2.MC_BindingName = "AO - DAC_CH2 - Function";
            this.mC_Ctrl_List2.MC_BindingObject = "";
            this.mC_Ctrl_List2.MC_Variable = null;
            this.mC_Ctrl_List2.MultiColumn = false;
            this.mC_Ctrl_List2.Name = "mC_Ctrl_List2";
            this.mC_Ctrl_List2.Name_Width = 40;
            this.mC_Ctrl_List2.ShowData = false;
            this.mC_Ctrl_List2.Simple = false;
            this.mC_Ctrl_List2.Size = new System.Drawing.Size(145, 22);
            this.mC_Ctrl_List2.SmartEnable = false;
            this.mC_Ctrl_List2.SmartReadOnly = false;
            this.mC_Ctrl_List2.TabIndex = 1;
            this.mC_Ctrl_List2.TextCustom = "";
            this.mC_Ctrl_List2.Unit_Position = 291;
            this.mC_Ctrl_List2.Unit_Visible = false;
            this.mC_Ctrl_List2.Unit_Width = 108;
            this.mC_Ctrl_List2.Value = 0;
            this.mC_Ctrl_List2.Value_Changed = null;
            this.mC_Ctrl_List2.Value_Position = 40;
            this.mC_Ctrl_List2.Value_Width = 100;
            // 
            // mCtrl_List2
            // 
            this.mCtrl_List2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List2.Binding_Changed = null;
            this.mCtrl_List2.DebugItem = false;
            this.mCtrl_List2.Enable_Changed = null;
            this.mCtrl_List2.EventAllowed = true;
            this.mCtrl_List2.ItemToBeExcludedByTag = -1;
            this.mCtrl_List2.Location = new System.Drawing.Point(214, 5);
            this.mCtrl_List2.Margin = new System.Windows.Forms.Padding(5);
            this.mCtrl_List2.MC_BindingId = -1;
            this.mCtrl_List2.MC_BindingName = "AO - DAC_CH1 - Variable";
            this.mCtrl_List2.MC_BindingObject = "";
            this.mCtrl_List2.MC_Variable = null;
            this.mCtrl_List2.MultiColumn = false;
            this.mCtrl_List2.Name = "mCtrl_List2";
            this.mCtrl_List2.Name_Width = 0;
            this.mCtrl_List2.ShowData = false;
            this.mCtrl_List2.Simple = false;
            this.mCtrl_List2.Size = new System.Drawing.Size(230, 22);
            this.mCtrl_List2.SmartEnable = false;
            this.mCtrl_List2.SmartReadOnly = false;
            this.mCtrl_List2.TabIndex = 4;
            this.mCtrl_List2.TextCustom = "";
            this.mCtrl_List2.Unit_Position = 291;
            this.mCtrl_List2.Unit_Visible = false;
            this.mCtrl_List2.Unit_Width = 108;
            this.mCtrl_List2.Value = 0;
            this.mCtrl_List2.Value_Changed = null;
            this.mCtrl_List2.Value_Position = 0;
            this.mCtrl_List2.Value_Width = 230;
            // 
            // mC_Ctrl_List5
            // 
            this.mC_Ctrl_List5.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List5.Binding_Changed = null;
            this.mC_Ctrl_List5.DebugItem = false;
            this.mC_Ctrl_List5.Enable_Changed = null;
            this.mC_Ctrl_List5.EventAllowed = true;
            this.mC_Ctrl_List5.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List5.Location = new System.Drawing.Point(149, 35);
            this.mC_Ctrl_List5.Margin = new System.Windows.Forms.Padding(5);
            this.mC_Ctrl_List5.MC_BindingId = -1;
            this.mC_Ctrl_List5.MC_BindingName = "AO - DAC_CH2 - Motor";
            this.mC_Ctrl_List5.MC_BindingObject = "";
            this.mC_Ctrl_List5.MC_Variable = null;
            this.mC_Ctrl_List5.MultiColumn = false;
            this.mC_Ctrl_List5.Name = "mC_Ctrl_List5";
            this.mC_Ctrl_List5.Name_Width = 0;
            this.mC_Ctrl_List5.ShowData = false;
            this.mC_Ctrl_List5.Simple = false;
            this.mC_Ctrl_List5.Size = new System.Drawing.Size(60, 22);
            this.mC_Ctrl_List5.SmartEnable = false;
            this.mC_Ctrl_List5.SmartReadOnly = false;
            this.mC_Ctrl_List5.TabIndex = 3;
            this.mC_Ctrl_List5.TextCustom = "";
            this.mC_Ctrl_List5.Unit_Position = 291;
            this.mC_Ctrl_List5.Unit_Visible = false;
            this.mC_Ctrl_List5.Unit_Width = 108;
            this.mC_Ctrl_List5.Value = 0;
            this.mC_Ctrl_List5.Value_Changed = null;
            this.mC_Ctrl_List5.Value_Position = 0;
            this.mC_Ctrl_List5.Value_Width = 60;
            // 
            // mCtrl_List1
            // 
            this.mCtrl_List1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List1.Binding_Changed = null;
            this.mCtrl_List1.DebugItem = false;
            this.mCtrl_List1.Enable_Changed = null;
            this.mCtrl_List1.EventAllowed = true;
            this.mCtrl_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_List1.Location = new System.Drawing.Point(4, 5);
            this.mCtrl_List1.Margin = new System.Windows.Forms.Padding(5);
            this.mCtrl_List1.MC_BindingId = -1;
            this.mCtrl_List1.MC_BindingName = "AO - DAC_CH1 - Function";
            this.mCtrl_List1.MC_BindingObject = "";
            this.mCtrl_List1.MC_Variable = null;
            this.mCtrl_List1.MultiColumn = false;
            this.mCtrl_List1.Name = "mCtrl_List1";
            this.mCtrl_List1.Name_Width = 40;
            this.mCtrl_List1.ShowData = false;
            this.mCtrl_List1.Simple = false;
            this.mCtrl_List1.Size = new System.Drawing.Size(145, 22);
            this.mCtrl_List1.SmartEnable = false;
            this.mCtrl_List1.SmartReadOnly = false;
            this.mCtrl_List1.TabIndex = 0;
            this.mCtrl_List1.TextCustom = "";
            this.mCtrl_List1.Unit_Position = 291;
            this.mCtrl_List1.Unit_Visible = false;
            this.mCtrl_List1.Unit_Width = 108;
            this.mCtrl_List1.Value = 0;
            this.mCtrl_List1.Value_Changed = null;
            this.mCtrl_List1.Value_Position = 40;
            this.mCtrl_List1.Value_Width = 100;
            // 
            // mC_Ctrl_List6
            // 
            this.mC_Ctrl_List6.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List6.Binding_Changed = null;
            this.mC_Ctrl_List6.DebugItem = false;
            this.mC_Ctrl_List6.Enable_Changed = null;
            this.mC_Ctrl_List6.EventAllowed = true;
            this.mC_Ctrl_List6.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List6.Location = new System.Drawing.Point(149, 5);
            this.mC_Ctrl_List6.Margin = new System.Windows.Forms.Padding(5);
            this.mC_Ctrl_List6.MC_BindingId = -1;
            this.mC_Ctrl_List6.MC_BindingName = "AO - DAC_CH1 - Motor";
            this.mC_Ctrl_List6.MC_BindingObject = "";
            this.mC_Ctrl_List6.MC_Variable = null;
            this.mC_Ctrl_List6.MultiColumn = false;
            this.mC_Ctrl_List6.Name = "mC_Ctrl_List6";
            this.mC_Ctrl_List6.Name_Width = 0;
            this.mC_Ctrl_List6.ShowData = false;
            this.mC_Ctrl_List6.Simple = false;
            this.mC_Ctrl_List6.Size = new System.Drawing.Size(60, 22);
            this.mC_Ctrl_List6.SmartEnable = false;
            this.mC_Ctrl_List6.SmartReadOnly = false;
            this.mC_Ctrl_List6.TabIndex = 2;
            this.mC_Ctrl_List6.TextCustom = "";
            this.mC_Ctrl_List6.Unit_Position = 291;
            this.mC_Ctrl_List6.Unit_Visible = false;
            this.mC_Ctrl_List6.Unit_Width = 108;
            this.mC_Ctrl_List6.Value = 0;
            this.mC_Ctrl_List6.Value_Changed = null;
            this.mC_Ctrl_List6.Value_Position = 0;
            this.mC_Ctrl_List6.Value_Width = 60;
            // 
            // mC_Ctrl_List1
            // 
            this.mC_Ctrl_List1.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List1.Binding_Changed = null;
            this.mC_Ctrl_List1.DebugItem = false;
            this.mC_Ctrl_List1.Enable_Changed = null;
            this.mC_Ctrl_List1.EventAllowed = true;
            this.mC_Ctrl_List1.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List1.Location = new System.Drawing.Point(449, 5);
            this.mC_Ctrl_List1.Margin = new System.Windows.Forms.Padding(5);
            this.mC_Ctrl_List1.MC_BindingId = -1;
            this.mC_Ctrl_List1.MC_BindingName = "AO - DAC_CH1 - Pin";
            this.mC_Ctrl_List1.MC_BindingObject = "";
            this.mC_Ctrl_List1.MC_Variable = null;
            this.mC_Ctrl_List1.MultiColumn = false;
            this.mC_Ctrl_List1.Name = "mC_Ctrl_List1";
            this.mC_Ctrl_List1.Name_Width = 0;
            this.mC_Ctrl_List1.ShowData = false;
            this.mC_Ctrl_List1.Simple = false;
            this.mC_Ctrl_List1.Size = new System.Drawing.Size(170, 22);
            this.mC_Ctrl_List1.SmartEnable = false;
            this.mC_Ctrl_List1.SmartReadOnly = false;
            this.mC_Ctrl_List1.TabIndex = 6;
            this.mC_Ctrl_List1.TextCustom = "";
            this.mC_Ctrl_List1.Unit_Position = 60;
            this.mC_Ctrl_List1.Unit_Visible = true;
            this.mC_Ctrl_List1.Unit_Width = 108;
            this.mC_Ctrl_List1.Value = 0;
            this.mC_Ctrl_List1.Value_Changed = null;
            this.mC_Ctrl_List1.Value_Position = 0;
            this.mC_Ctrl_List1.Value_Width = 60;
            // 
            // mC_Ctrl_List4
            // 
            this.mC_Ctrl_List4.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_List4.Binding_Changed = null;
            this.mC_Ctrl_List4.DebugItem = false;
            this.mC_Ctrl_List4.Enable_Changed = null;
            this.mC_Ctrl_List4.EventAllowed = true;
            this.mC_Ctrl_List4.ItemToBeExcludedByTag = -1;
            this.mC_Ctrl_List4.Location = new System.Drawing.Point(449, 35);
            this.mC_Ctrl_List4.Margin = new System.Windows.Forms.Padding(5);
            this.mC_Ctrl_List4.MC_BindingId = -1;
            this.mC_Ctrl_List4.MC_BindingName = "AO - DAC_CH2 - Pin";
            this.mC_Ctrl_List4.MC_BindingObject = "";
            this.mC_Ctrl_List4.MC_Variable = null;
            this.mC_Ctrl_List4.MultiColumn = false;
            this.mC_Ctrl_List4.Name = "mC_Ctrl_List4";
            this.mC_Ctrl_List4.Name_Width = 0;
            this.mC_Ctrl_List4.ShowData = false;
            this.mC_Ctrl_List4.Simple = false;
            this.mC_Ctrl_List4.Size = new System.Drawing.Size(170, 22);
            this.mC_Ctrl_List4.SmartEnable = false;
            this.mC_Ctrl_List4.SmartReadOnly = false;
            this.mC_Ctrl_List4.TabIndex = 7;
            this.mC_Ctrl_List4.TextCustom = "";
            this.mC_Ctrl_List4.Unit_Position = 60;
            this.mC_Ctrl_List4.Unit_Visible = true;
            this.mC_Ctrl_List4.Unit_Width = 108;
            this.mC_Ctrl_List4.Value = 0;
            this.mC_Ctrl_List4.Value_Changed = null;
            this.mC_Ctrl_List4.Value_Position = 0;
            this.mC_Ctrl_List4.Value_Width = 60;
            // 
            // grp_M1_OCP
            // 
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_W);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_W_pin);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_V);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_U_etichetta);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_V_pin);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_U);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_U_pin);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_V_etichetta);
            this.grp_M1_OCP.Controls.Add(this.lbl_M1_CH_W_etichetta);
            this.grp_M1_OCP.Location = new System.Drawing.Point(3, 3);
            this.grp_M1_OCP.Name = "grp_M1_OCP";
            this.grp_M1_OCP.Size = new System.Drawing.Size(210, 104);
            this.grp_M1_OCP.TabIndex = 14;
            this.grp_M1_OCP.TabStop = false;
            this.grp_M1_OCP.Text = "Motor 1 - DAC OCP Voltage Reference";
            // 
            // lbl_M1_CH_W
            // 
            this.lbl_M1_CH_W.AutoSize = true;
            this.lbl_M1_CH_W.Location = new System.Drawing.Point(55, 85);
            this.lbl_M1_CH_W.Name = "lbl_M1_CH_W";
            this.lbl_M1_CH_W.Size = new System.Drawing.Size(55, 13);
            this.lbl_M1_CH_W.TabIndex = 18;
            this.lbl_M1_CH_W.Text = "lbl_CH_W";
            // 
            // lbl_M1_CH_W_pin
            // 
            this.lbl_M1_CH_W_pin.AutoSize = true;
            this.lbl_M1_CH_W_pin.Location = new System.Drawing.Point(124, 85);
            this.lbl_M1_CH_W_pin.Name = "lbl_M1_CH_W_pin";
            this.lbl_M1_CH_W_pin.Size = new System.Drawing.Size(75, 13);
            this.lbl_M1_CH_W_pin.TabIndex = 21;
            this.lbl_M1_CH_W_pin.Text = "lbl_CH_W_pin";
            // 
            // lbl_M1_CH_V
            // 
            this.lbl_M1_CH_V.AutoSize = true;
            this.lbl_M1_CH_V.Location = new System.Drawing.Point(55, 56);
            this.lbl_M1_CH_V.Name = "lbl_M1_CH_V";
            this.lbl_M1_CH_V.Size = new System.Drawing.Size(51, 13);
            this.lbl_M1_CH_V.TabIndex = 17;
            this.lbl_M1_CH_V.Text = "lbl_CH_V";
            // 
            // lbl_M1_CH_U_etichetta
            // 
            this.lbl_M1_CH_U_etichetta.AutoSize = true;
            this.lbl_M1_CH_U_etichetta.Location = new System.Drawing.Point(6, 27);
            this.lbl_M1_CH_U_etichetta.Name = "lbl_M1_CH_U_etichetta";
            this.lbl_M1_CH_U_etichetta.Size = new System.Drawing.Size(36, 13);
            this.lbl_M1_CH_U_etichetta.TabIndex = 13;
            this.lbl_M1_CH_U_etichetta.Text = "CH_U";
            // 
            // lbl_M1_CH_V_pin
            // 
            this.lbl_M1_CH_V_pin.AutoSize = true;
            this.lbl_M1_CH_V_pin.Location = new System.Drawing.Point(124, 56);
            this.lbl_M1_CH_V_pin.Name = "lbl_M1_CH_V_pin";
            this.lbl_M1_CH_V_pin.Size = new System.Drawing.Size(71, 13);
            this.lbl_M1_CH_V_pin.TabIndex = 20;
            this.lbl_M1_CH_V_pin.Text = "lbl_CH_V_pin";
            // 
            // lbl_M1_CH_U
            // 
            this.lbl_M1_CH_U.AutoSize = true;
            this.lbl_M1_CH_U.Location = new System.Drawing.Point(55, 27);
            this.lbl_M1_CH_U.Name = "lbl_M1_CH_U";
            this.lbl_M1_CH_U.Size = new System.Drawing.Size(52, 13);
            this.lbl_M1_CH_U.TabIndex = 14;
            this.lbl_M1_CH_U.Text = "lbl_CH_U";
            // 
            // lbl_M1_CH_U_pin
            // 
            this.lbl_M1_CH_U_pin.AutoSize = true;
            this.lbl_M1_CH_U_pin.Location = new System.Drawing.Point(124, 27);
            this.lbl_M1_CH_U_pin.Name = "lbl_M1_CH_U_pin";
            this.lbl_M1_CH_U_pin.Size = new System.Drawing.Size(72, 13);
            this.lbl_M1_CH_U_pin.TabIndex = 19;
            this.lbl_M1_CH_U_pin.Text = "lbl_CH_U_pin";
            // 
            // lbl_M1_CH_V_etichetta
            // 
            this.lbl_M1_CH_V_etichetta.AutoSize = true;
            this.lbl_M1_CH_V_etichetta.Location = new System.Drawing.Point(7, 56);
            this.lbl_M1_CH_V_etichetta.Name = "lbl_M1_CH_V_etichetta";
            this.lbl_M1_CH_V_etichetta.Size = new System.Drawing.Size(35, 13);
            this.lbl_M1_CH_V_etichetta.TabIndex = 16;
            this.lbl_M1_CH_V_etichetta.Text = "CH_V";
            // 
            // lbl_M1_CH_W_etichetta
            // 
            this.lbl_M1_CH_W_etichetta.AutoSize = true;
            this.lbl_M1_CH_W_etichetta.Location = new System.Drawing.Point(6, 85);
            this.lbl_M1_CH_W_etichetta.Name = "lbl_M1_CH_W_etichetta";
            this.lbl_M1_CH_W_etichetta.Size = new System.Drawing.Size(39, 13);
            this.lbl_M1_CH_W_etichetta.TabIndex = 15;
            this.lbl_M1_CH_W_etichetta.Text = "CH_W";
            // 
            // grp_M2_OCP
            // 
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_W);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_W_pin);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_V);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_U_etichetta);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_V_pin);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_U);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_U_pin);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_V_etichetta);
            this.grp_M2_OCP.Controls.Add(this.lbl_M2_CH_W_etichetta);
            this.grp_M2_OCP.Location = new System.Drawing.Point(219, 3);
            this.grp_M2_OCP.Name = "grp_M2_OCP";
            this.grp_M2_OCP.Size = new System.Drawing.Size(210, 104);
            this.grp_M2_OCP.TabIndex = 15;
            this.grp_M2_OCP.TabStop = false;
            this.grp_M2_OCP.Text = "Motor 2 - DAC OCP Voltage Reference";
            // 
            // lbl_M2_CH_W
            // 
            this.lbl_M2_CH_W.AutoSize = true;
            this.lbl_M2_CH_W.Location = new System.Drawing.Point(55, 86);
            this.lbl_M2_CH_W.Name = "lbl_M2_CH_W";
            this.lbl_M2_CH_W.Size = new System.Drawing.Size(55, 13);
            this.lbl_M2_CH_W.TabIndex = 18;
            this.lbl_M2_CH_W.Text = "lbl_CH_W";
            // 
            // lbl_M2_CH_W_pin
            // 
            this.lbl_M2_CH_W_pin.AutoSize = true;
            this.lbl_M2_CH_W_pin.Location = new System.Drawing.Point(124, 86);
            this.lbl_M2_CH_W_pin.Name = "lbl_M2_CH_W_pin";
            this.lbl_M2_CH_W_pin.Size = new System.Drawing.Size(75, 13);
            this.lbl_M2_CH_W_pin.TabIndex = 21;
            this.lbl_M2_CH_W_pin.Text = "lbl_CH_W_pin";
            // 
            // lbl_M2_CH_V
            // 
            this.lbl_M2_CH_V.AutoSize = true;
            this.lbl_M2_CH_V.Location = new System.Drawing.Point(55, 57);
            this.lbl_M2_CH_V.Name = "lbl_M2_CH_V";
            this.lbl_M2_CH_V.Size = new System.Drawing.Size(51, 13);
            this.lbl_M2_CH_V.TabIndex = 17;
            this.lbl_M2_CH_V.Text = "lbl_CH_V";
            // 
            // lbl_M2_CH_U_etichetta
            // 
            this.lbl_M2_CH_U_etichetta.AutoSize = true;
            this.lbl_M2_CH_U_etichetta.Location = new System.Drawing.Point(6, 28);
            this.lbl_M2_CH_U_etichetta.Name = "lbl_M2_CH_U_etichetta";
            this.lbl_M2_CH_U_etichetta.Size = new System.Drawing.Size(36, 13);
            this.lbl_M2_CH_U_etichetta.TabIndex = 13;
            this.lbl_M2_CH_U_etichetta.Text = "CH_U";
            // 
            // lbl_M2_CH_V_pin
            // 
            this.lbl_M2_CH_V_pin.AutoSize = true;
            this.lbl_M2_CH_V_pin.Location = new System.Drawing.Point(124, 57);
            this.lbl_M2_CH_V_pin.Name = "lbl_M2_CH_V_pin";
            this.lbl_M2_CH_V_pin.Size = new System.Drawing.Size(71, 13);
            this.lbl_M2_CH_V_pin.TabIndex = 20;
            this.lbl_M2_CH_V_pin.Text = "lbl_CH_V_pin";
            // 
            // lbl_M2_CH_U
            // 
            this.lbl_M2_CH_U.AutoSize = true;
            this.lbl_M2_CH_U.Location = new System.Drawing.Point(55, 28);
            this.lbl_M2_CH_U.Name = "lbl_M2_CH_U";
            this.lbl_M2_CH_U.Size = new System.Drawing.Size(52, 13);
            this.lbl_M2_CH_U.TabIndex = 14;
            this.lbl_M2_CH_U.Text = "lbl_CH_U";
            // 
            // lbl_M2_CH_U_pin
            // 
            this.lbl_M2_CH_U_pin.AutoSize = true;
            this.lbl_M2_CH_U_pin.Location = new System.Drawing.Point(124, 28);
            this.lbl_M2_CH_U_pin.Name = "lbl_M2_CH_U_pin";
            this.lbl_M2_CH_U_pin.Size = new System.Drawing.Size(72, 13);
            this.lbl_M2_CH_U_pin.TabIndex = 19;
            this.lbl_M2_CH_U_pin.Text = "lbl_CH_U_pin";
            // 
            // lbl_M2_CH_V_etichetta
            // 
            this.lbl_M2_CH_V_etichetta.AutoSize = true;
            this.lbl_M2_CH_V_etichetta.Location = new System.Drawing.Point(7, 57);
            this.lbl_M2_CH_V_etichetta.Name = "lbl_M2_CH_V_etichetta";
            this.lbl_M2_CH_V_etichetta.Size = new System.Drawing.Size(35, 13);
            this.lbl_M2_CH_V_etichetta.TabIndex = 16;
            this.lbl_M2_CH_V_etichetta.Text = "CH_V";
            // 
            // lbl_M2_CH_W_etichetta
            // 
            this.lbl_M2_CH_W_etichetta.AutoSize = true;
            this.lbl_M2_CH_W_etichetta.Location = new System.Drawing.Point(6, 86);
            this.lbl_M2_CH_W_etichetta.Name = "lbl_M2_CH_W_etichetta";
            this.lbl_M2_CH_W_etichetta.Size = new System.Drawing.Size(39, 13);
            this.lbl_M2_CH_W_etichetta.TabIndex = 15;
            this.lbl_M2_CH_W_etichetta.Text = "CH_W";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.grp_M1_OCP);
            this.flowLayoutPanel2.Controls.Add(this.grp_M2_OCP);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(12, 177);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(473, 113);
            this.flowLayoutPanel2.TabIndex = 16;
            // 
            // CS_AO_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 302);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.groupBox1);
            this.Name = "CS_AO_Form";
            this.Text = "DAC Functionality";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlTimer.ResumeLayout(false);
            this.pnlTimer.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grp_M1_OCP.ResumeLayout(false);
            this.grp_M1_OCP.PerformLayout();
            this.grp_M2_OCP.ResumeLayout(false);
            this.grp_M2_OCP.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mC_Ctrl_List2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mCtrl_List2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mC_Ctrl_List5;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mCtrl_List1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mC_Ctrl_List6;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mC_Ctrl_List1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mC_Ctrl_List4;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mC_Ctrl_List3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDACTimer;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlTimer;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grp_M1_OCP;
        private System.Windows.Forms.Label lbl_M1_CH_W;
        private System.Windows.Forms.Label lbl_M1_CH_W_pin;
        private System.Windows.Forms.Label lbl_M1_CH_V;
        private System.Windows.Forms.Label lbl_M1_CH_U_etichetta;
        private System.Windows.Forms.Label lbl_M1_CH_V_pin;
        private System.Windows.Forms.Label lbl_M1_CH_U;
        private System.Windows.Forms.Label lbl_M1_CH_U_pin;
        private System.Windows.Forms.Label lbl_M1_CH_V_etichetta;
        private System.Windows.Forms.Label lbl_M1_CH_W_etichetta;
        private System.Windows.Forms.GroupBox grp_M2_OCP;
        private System.Windows.Forms.Label lbl_M2_CH_W;
        private System.Windows.Forms.Label lbl_M2_CH_W_pin;
        private System.Windows.Forms.Label lbl_M2_CH_V;
        private System.Windows.Forms.Label lbl_M2_CH_U_etichetta;
        private System.Windows.Forms.Label lbl_M2_CH_V_pin;
        private System.Windows.Forms.Label lbl_M2_CH_U;
        private System.Windows.Forms.Label lbl_M2_CH_U_pin;
        private System.Windows.Forms.Label lbl_M2_CH_V_etichetta;
        private System.Windows.Forms.Label lbl_M2_CH_W_etichetta;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
