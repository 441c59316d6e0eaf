using LORBEREX.Engine.UI.Controls;
namespace LORBEREX.UI.SDK_OBJ.M.PMSM.V500
{
    partial class M_ParametersForm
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
            this.mCtrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Float1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mNominalDC = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mRs = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.pnl_Ld_Lq = new System.Windows.Forms.Panel();
            this.mCtrl_Float4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.lq = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mLs = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mLd_LqRatio = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mBEmf = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.inertiaCtrl = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.frictionCtrl = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.m_MagneticStructure = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.tabMotor = new System.Windows.Forms.TabControl();
            this.tabElectrical = new System.Windows.Forms.TabPage();
            this.tabSensors = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mCtrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.chk_hallSensor = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mC_Ctrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.chk_quadratureEncoder = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.btnSaveParameters = new System.Windows.Forms.Button();
            this.mC_Ctrl_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnl_Ld_Lq.SuspendLayout();
            this.tabMotor.SuspendLayout();
            this.tabElectrical.SuspendLayout();
            this.tabSensors.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(398, 455);
            this.btnDone.Size = new System.Drawing.Size(75, 24);
            this.btnDone.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(6, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 352);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Electrical parameters";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.mCtrl_Int1);
            this.flowLayoutPanel1.Controls.Add(this.mCtrl_Int2);
            this.flowLayoutPanel1.Controls.Add(this.mCtrl_Float1);
            this.flowLayoutPanel1.Controls.Add(this.mNominalDC);
            this.flowLayoutPanel1.Controls.Add(this.mRs);
            this.flowLayoutPanel1.Controls.Add(this.pnl_Ld_Lq);
            this.flowLayoutPanel1.Controls.Add(this.mLs);
            this.flowLayoutPanel1.Controls.Add(this.mLd_LqRatio);
            this.flowLayoutPanel1.Controls.Add(this.mBEmf);
            this.flowLayoutPanel1.Controls.Add(this.inertiaCtrl);
            this.flowLayoutPanel1.Controls.Add(this.frictionCtrl);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(23, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(410, 332);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // mCtrl_Int1
            // 
            this.mCtrl_Int1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Int1.Binding_Changed = null;
            this.mCtrl_Int1.DebugItem = false;
            this.mCtrl_Int1.Enable_Changed = null;
            this.mCtrl_Int1.EventAllowed = true;
            this.mCtrl_Int1.Location = new System.Drawing.Point(3, 3);
            this.mCtrl_Int1.MC_BindingId = -1;
            this.mCtrl_Int1.MC_BindingName = "Pole Pairs";
            this.mCtrl_Int1.MC_BindingObject = "";
            this.mCtrl_Int1.MC_Variable = null;
            this.mCtrl_Int1.Name = "mCtrl_Int1";
            this.mCtrl_Int1.Name_Width = 180;
            this.mCtrl_Int1.ShowData = false;
            this.mCtrl_Int1.Simple = false;
            this.mCtrl_Int1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Int1.SmartEnable = true;
            this.mCtrl_Int1.SmartReadOnly = false;
            this.mCtrl_Int1.TabIndex = 0;
            this.mCtrl_Int1.TextCustom = "";
            this.mCtrl_Int1.Unit_Position = 280;
            this.mCtrl_Int1.Unit_Visible = false;
            this.mCtrl_Int1.Unit_Width = 80;
            this.mCtrl_Int1.Value = 0;
            this.mCtrl_Int1.Value_Changed = null;
            this.mCtrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int1.Value_Position = 185;
            this.mCtrl_Int1.Value_Width = 90;
            // 
            // mCtrl_Int2
            // 
            this.mCtrl_Int2.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_Int2.Binding_Changed = null;
            this.mCtrl_Int2.DebugItem = false;
            this.mCtrl_Int2.Enable_Changed = null;
            this.mCtrl_Int2.EventAllowed = true;
            this.mCtrl_Int2.Location = new System.Drawing.Point(3, 31);
            this.mCtrl_Int2.MC_BindingId = -1;
            this.mCtrl_Int2.MC_BindingName = "Max Rated Speed";
            this.mCtrl_Int2.MC_BindingObject = "";
            this.mCtrl_Int2.MC_Variable = null;
            this.mCtrl_Int2.Name = "mCtrl_Int2";
            this.mCtrl_Int2.Name_Width = 180;
            this.mCtrl_Int2.ShowData = false;
            this.mCtrl_Int2.Simple = false;
            this.mCtrl_Int2.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Int2.SmartEnable = true;
            this.mCtrl_Int2.SmartReadOnly = false;
            this.mCtrl_Int2.TabIndex = 1;
            this.mCtrl_Int2.TextCustom = "Max. Application Speed";
            this.mCtrl_Int2.Unit_Position = 280;
            this.mCtrl_Int2.Unit_Visible = false;
            this.mCtrl_Int2.Unit_Width = 80;
            this.mCtrl_Int2.Value = 0;
            this.mCtrl_Int2.Value_Changed = null;
            this.mCtrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int2.Value_Position = 185;
            this.mCtrl_Int2.Value_Width = 90;
            // 
            // mCtrl_Float1
            // 
            this.mCtrl_Float1.Binding_Changed = null;
            this.mCtrl_Float1.DebugItem = false;
            this.mCtrl_Float1.Enable_Changed = null;
            this.mCtrl_Float1.EventAllowed = true;
            this.mCtrl_Float1.Location = new System.Drawing.Point(3, 59);
            this.mCtrl_Float1.MC_BindingId = -1;
            this.mCtrl_Float1.MC_BindingName = "Nominal Current";
            this.mCtrl_Float1.MC_BindingObject = "";
            this.mCtrl_Float1.MC_Variable = null;
            this.mCtrl_Float1.Name = "mCtrl_Float1";
            this.mCtrl_Float1.Name_Width = 180;
            this.mCtrl_Float1.ShowData = false;
            this.mCtrl_Float1.Simple = false;
            this.mCtrl_Float1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Float1.SmartEnable = true;
            this.mCtrl_Float1.SmartReadOnly = false;
            this.mCtrl_Float1.TabIndex = 2;
            this.mCtrl_Float1.TextCustom = "";
            this.mCtrl_Float1.Unit_Position = 280;
            this.mCtrl_Float1.Unit_Visible = false;
            this.mCtrl_Float1.Unit_Width = 80;
            this.mCtrl_Float1.Value = 0;
            this.mCtrl_Float1.Value_Changed = null;
            this.mCtrl_Float1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float1.Value_Position = 185;
            this.mCtrl_Float1.Value_Width = 90;
            // 
            // mNominalDC
            // 
            this.mNominalDC.Binding_Changed = null;
            this.mNominalDC.DebugItem = false;
            this.mNominalDC.Enable_Changed = null;
            this.mNominalDC.EventAllowed = true;
            this.mNominalDC.Location = new System.Drawing.Point(3, 87);
            this.mNominalDC.MC_BindingId = -1;
            this.mNominalDC.MC_BindingName = "Nominal DC Voltage";
            this.mNominalDC.MC_BindingObject = "";
            this.mNominalDC.MC_Variable = null;
            this.mNominalDC.Name = "mNominalDC";
            this.mNominalDC.Name_Width = 180;
            this.mNominalDC.ShowData = false;
            this.mNominalDC.Simple = false;
            this.mNominalDC.Size = new System.Drawing.Size(380, 22);
            this.mNominalDC.SmartEnable = true;
            this.mNominalDC.SmartReadOnly = false;
            this.mNominalDC.TabIndex = 3;
            this.mNominalDC.TextCustom = "";
            this.mNominalDC.Unit_Position = 280;
            this.mNominalDC.Unit_Visible = false;
            this.mNominalDC.Unit_Width = 80;
            this.mNominalDC.Value = 0;
            this.mNominalDC.Value_Changed = null;
            this.mNominalDC.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mNominalDC.Value_Position = 185;
            this.mNominalDC.Value_Width = 90;
            // 
            // mRs
            // 
            this.mRs.Binding_Changed = null;
            this.mRs.DebugItem = false;
            this.mRs.Enable_Changed = null;
            this.mRs.EventAllowed = true;
            this.mRs.Location = new System.Drawing.Point(3, 115);
            this.mRs.MC_BindingId = -1;
            this.mRs.MC_BindingName = "Rs";
            this.mRs.MC_BindingObject = "";
            this.mRs.MC_Variable = null;
            this.mRs.Name = "mRs";
            this.mRs.Name_Width = 180;
            this.mRs.ShowData = false;
            this.mRs.Simple = false;
            this.mRs.Size = new System.Drawing.Size(380, 22);
            this.mRs.SmartEnable = true;
            this.mRs.SmartReadOnly = false;
            this.mRs.TabIndex = 4;
            this.mRs.TextCustom = "";
            this.mRs.Unit_Position = 280;
            this.mRs.Unit_Visible = false;
            this.mRs.Unit_Width = 80;
            this.mRs.Value = 0;
            this.mRs.Value_Changed = null;
            this.mRs.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mRs.Value_Position = 185;
            this.mRs.Value_Width = 90;
            // 
            // pnl_Ld_Lq
            // 
            this.pnl_Ld_Lq.Controls.Add(this.mCtrl_Float4);
            this.pnl_Ld_Lq.Controls.Add(this.lq);
            this.pnl_Ld_Lq.Location = new System.Drawing.Point(0, 143);
            this.pnl_Ld_Lq.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pnl_Ld_Lq.Name = "pnl_Ld_Lq";
            this.pnl_Ld_Lq.Size = new System.Drawing.Size(407, 52);
            this.pnl_Ld_Lq.TabIndex = 5;
            // 
            // mCtrl_Float4
            // 
            this.mCtrl_Float4.Binding_Changed = null;
            this.mCtrl_Float4.DebugItem = false;
            this.mCtrl_Float4.Enable_Changed = null;
            this.mCtrl_Float4.EventAllowed = true;
            this.mCtrl_Float4.Location = new System.Drawing.Point(3, 0);
            this.mCtrl_Float4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.mCtrl_Float4.MC_BindingId = -1;
            this.mCtrl_Float4.MC_BindingName = "Ld";
            this.mCtrl_Float4.MC_BindingObject = "";
            this.mCtrl_Float4.MC_Variable = null;
            this.mCtrl_Float4.Name = "mCtrl_Float4";
            this.mCtrl_Float4.Name_Width = 180;
            this.mCtrl_Float4.ShowData = false;
            this.mCtrl_Float4.Simple = false;
            this.mCtrl_Float4.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Float4.SmartEnable = true;
            this.mCtrl_Float4.SmartReadOnly = false;
            this.mCtrl_Float4.TabIndex = 0;
            this.mCtrl_Float4.TextCustom = "";
            this.mCtrl_Float4.Unit_Position = 280;
            this.mCtrl_Float4.Unit_Visible = false;
            this.mCtrl_Float4.Unit_Width = 80;
            this.mCtrl_Float4.Value = 0;
            this.mCtrl_Float4.Value_Changed = null;
            this.mCtrl_Float4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float4.Value_Position = 185;
            this.mCtrl_Float4.Value_Width = 90;
            // 
            // lq
            // 
            this.lq.Binding_Changed = null;
            this.lq.DebugItem = false;
            this.lq.Enable_Changed = null;
            this.lq.EventAllowed = true;
            this.lq.Location = new System.Drawing.Point(3, 28);
            this.lq.MC_BindingId = -1;
            this.lq.MC_BindingName = "Lq";
            this.lq.MC_BindingObject = "";
            this.lq.MC_Variable = null;
            this.lq.Name = "lq";
            this.lq.Name_Width = 180;
            this.lq.ShowData = false;
            this.lq.Simple = false;
            this.lq.Size = new System.Drawing.Size(380, 22);
            this.lq.SmartEnable = true;
            this.lq.SmartReadOnly = false;
            this.lq.TabIndex = 1;
            this.lq.TextCustom = "";
            this.lq.Unit_Position = 280;
            this.lq.Unit_Visible = false;
            this.lq.Unit_Width = 80;
            this.lq.Value = 0;
            this.lq.Value_Changed = null;
            this.lq.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.lq.Value_Position = 185;
            this.lq.Value_Width = 90;
            // 
            // mLs
            // 
            this.mLs.Binding_Changed = null;
            this.mLs.DebugItem = false;
            this.mLs.Enable_Changed = null;
            this.mLs.EventAllowed = true;
            this.mLs.Location = new System.Drawing.Point(3, 198);
            this.mLs.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.mLs.MC_BindingId = -1;
            this.mLs.MC_BindingName = "Ls";
            this.mLs.MC_BindingObject = "";
            this.mLs.MC_Variable = null;
            this.mLs.Name = "mLs";
            this.mLs.Name_Width = 180;
            this.mLs.ShowData = false;
            this.mLs.Simple = false;
            this.mLs.Size = new System.Drawing.Size(380, 22);
            this.mLs.SmartEnable = true;
            this.mLs.SmartReadOnly = false;
            this.mLs.TabIndex = 5;
            this.mLs.TextCustom = "";
            this.mLs.Unit_Position = 280;
            this.mLs.Unit_Visible = false;
            this.mLs.Unit_Width = 80;
            this.mLs.Value = 0;
            this.mLs.Value_Changed = null;
            this.mLs.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mLs.Value_Position = 185;
            this.mLs.Value_Width = 90;
            // 
            // mLd_LqRatio
            // 
            this.mLd_LqRatio.Binding_Changed = null;
            this.mLd_LqRatio.DebugItem = false;
            this.mLd_LqRatio.Enable_Changed = null;
            this.mLd_LqRatio.EventAllowed = true;
            this.mLd_LqRatio.Location = new System.Drawing.Point(3, 226);
            this.mLd_LqRatio.MC_BindingId = -1;
            this.mLd_LqRatio.MC_BindingName = "ld_lq_ratio";
            this.mLd_LqRatio.MC_BindingObject = "";
            this.mLd_LqRatio.MC_Variable = null;
            this.mLd_LqRatio.Name = "mLd_LqRatio";
            this.mLd_LqRatio.Name_Width = 180;
            this.mLd_LqRatio.ShowData = false;
            this.mLd_LqRatio.Simple = false;
            this.mLd_LqRatio.Size = new System.Drawing.Size(380, 22);
            this.mLd_LqRatio.SmartEnable = true;
            this.mLd_LqRatio.SmartReadOnly = false;
            this.mLd_LqRatio.TabIndex = 6;
            this.mLd_LqRatio.TextCustom = "";
            this.mLd_LqRatio.Unit_Position = 280;
            this.mLd_LqRatio.Unit_Visible = false;
            this.mLd_LqRatio.Unit_Width = 80;
            this.mLd_LqRatio.Value = 0;
            this.mLd_LqRatio.Value_Changed = null;
            this.mLd_LqRatio.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mLd_LqRatio.Value_Position = 185;
            this.mLd_LqRatio.Value_Width = 90;
            // 
            // mBEmf
            // 
            this.mBEmf.Binding_Changed = null;
            this.mBEmf.DebugItem = false;
            this.mBEmf.Enable_Changed = null;
            this.mBEmf.EventAllowed = true;
            this.mBEmf.Location = new System.Drawing.Point(3, 251);
            this.mBEmf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.mBEmf.MC_BindingId = -1;
            this.mBEmf.MC_BindingName = "B-EmfConstant";
            this.mBEmf.MC_BindingObject = "";
            this.mBEmf.MC_Variable = null;
            this.mBEmf.Name = "mBEmf";
            this.mBEmf.Name_Width = 180;
            this.mBEmf.ShowData = false;
            this.mBEmf.Simple = false;
            this.mBEmf.Size = new System.Drawing.Size(380, 22);
            this.mBEmf.SmartEnable = true;
            this.mBEmf.SmartReadOnly = false;
            this.mBEmf.TabIndex = 7;
            this.mBEmf.TextCustom = "";
            this.mBEmf.Unit_Position = 280;
            this.mBEmf.Unit_Visible = false;
            this.mBEmf.Unit_Width = 80;
            this.mBEmf.Value = 0;
            this.mBEmf.Value_Changed = null;
            this.mBEmf.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mBEmf.Value_Position = 185;
            this.mBEmf.Value_Width = 90;
            // 
            // inertiaCtrl
            // 
            this.inertiaCtrl.Binding_Changed = null;
            this.inertiaCtrl.DebugItem = false;
            this.inertiaCtrl.Enable_Changed = null;
            this.inertiaCtrl.EventAllowed = true;
            this.inertiaCtrl.Location = new System.Drawing.Point(3, 279);
            this.inertiaCtrl.MC_BindingId = -1;
            this.inertiaCtrl.MC_BindingName = "inertia";
            this.inertiaCtrl.MC_BindingObject = "";
            this.inertiaCtrl.MC_Variable = null;
            this.inertiaCtrl.Name = "inertiaCtrl";
            this.inertiaCtrl.Name_Width = 180;
            this.inertiaCtrl.ShowData = false;
            this.inertiaCtrl.Simple = false;
            this.inertiaCtrl.Size = new System.Drawing.Size(380, 22);
            this.inertiaCtrl.SmartEnable = true;
            this.inertiaCtrl.SmartReadOnly = false;
            this.inertiaCtrl.TabIndex = 8;
            this.inertiaCtrl.TextCustom = "";
            this.inertiaCtrl.Unit_Position = 280;
            this.inertiaCtrl.Unit_Visible = false;
            this.inertiaCtrl.Unit_Width = 80;
            this.inertiaCtrl.Value = 0;
            this.inertiaCtrl.Value_Changed = null;
            this.inertiaCtrl.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.inertiaCtrl.Value_Position = 185;
            this.inertiaCtrl.Value_Width = 90;
            // 
            // frictionCtrl
            // 
            this.frictionCtrl.Binding_Changed = null;
            this.frictionCtrl.DebugItem = false;
            this.frictionCtrl.Enable_Changed = null;
            this.frictionCtrl.EventAllowed = true;
            this.frictionCtrl.Location = new System.Drawing.Point(3, 307);
            this.frictionCtrl.MC_BindingId = -1;
            this.frictionCtrl.MC_BindingName = "friction";
            this.frictionCtrl.MC_BindingObject = "";
            this.frictionCtrl.MC_Variable = null;
            this.frictionCtrl.Name = "frictionCtrl";
            this.frictionCtrl.Name_Width = 180;
            this.frictionCtrl.ShowData = false;
            this.frictionCtrl.Simple = false;
            this.frictionCtrl.Size = new System.Drawing.Size(380, 22);
            this.frictionCtrl.SmartEnable = true;
            this.frictionCtrl.SmartReadOnly = false;
            this.frictionCtrl.TabIndex = 9;
            this.frictionCtrl.TextCustom = "";
            this.frictionCtrl.Unit_Position = 280;
            this.frictionCtrl.Unit_Visible = false;
            this.frictionCtrl.Unit_Width = 80;
            this.frictionCtrl.Value = 0;
            this.frictionCtrl.Value_Changed = null;
            this.frictionCtrl.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.frictionCtrl.Value_Position = 185;
            this.frictionCtrl.Value_Width = 90;
            // 
            // m_MagneticStructure
            // 
            this.m_MagneticStructure.BackColor = System.Drawing.Color.Transparent;
            this.m_MagneticStructure.Binding_Changed = null;
            this.m_MagneticStructure.DebugItem = false;
            this.m_MagneticStructure.Enable_Changed = null;
            this.m_MagneticStructure.EventAllowed = true;
            this.m_MagneticStructure.ItemToBeExcludedByTag = -1;
            this.m_MagneticStructure.Location = new System.Drawing.Point(15, 10);
            this.m_MagneticStructure.MC_BindingId = -1;
            this.m_MagneticStructure.MC_BindingName = "I/SM-PMSM";
            this.m_MagneticStructure.MC_BindingObject = "";
            this.m_MagneticStructure.MC_Variable = null;
            this.m_MagneticStructure.MultiColumn = false;
            this.m_MagneticStructure.Name = "m_MagneticStructure";
            this.m_MagneticStructure.Name_Width = 180;
            this.m_MagneticStructure.ShowData = false;
            this.m_MagneticStructure.Simple = false;
            this.m_MagneticStructure.Size = new System.Drawing.Size(381, 22);
            this.m_MagneticStructure.SmartEnable = false;
            this.m_MagneticStructure.SmartReadOnly = false;
            this.m_MagneticStructure.TabIndex = 0;
            this.m_MagneticStructure.TextCustom = "";
            this.m_MagneticStructure.Unit_Position = 355;
            this.m_MagneticStructure.Unit_Visible = false;
            this.m_MagneticStructure.Unit_Width = 108;
            this.m_MagneticStructure.Value = 0;
            this.m_MagneticStructure.Value_Changed = null;
            this.m_MagneticStructure.Value_Position = 200;
            this.m_MagneticStructure.Value_Width = 150;
            // 
            // tabMotor
            // 
            this.tabMotor.Controls.Add(this.tabElectrical);
            this.tabMotor.Controls.Add(this.tabSensors);
            this.tabMotor.Location = new System.Drawing.Point(3, 3);
            this.tabMotor.Name = "tabMotor";
            this.tabMotor.SelectedIndex = 0;
            this.tabMotor.Size = new System.Drawing.Size(469, 428);
            this.tabMotor.TabIndex = 0;
            // 
            // tabElectrical
            // 
            this.tabElectrical.BackColor = System.Drawing.SystemColors.Control;
            this.tabElectrical.Controls.Add(this.m_MagneticStructure);
            this.tabElectrical.Controls.Add(this.groupBox1);
            this.tabElectrical.Location = new System.Drawing.Point(4, 22);
            this.tabElectrical.Name = "tabElectrical";
            this.tabElectrical.Padding = new System.Windows.Forms.Padding(3);
            this.tabElectrical.Size = new System.Drawing.Size(461, 402);
            this.tabElectrical.TabIndex = 0;
            this.tabElectrical.Text = "Motor";
            // 
            // tabSensors
            // 
            this.tabSensors.BackColor = System.Drawing.SystemColors.Control;
            this.tabSensors.Controls.Add(this.groupBox2);
            this.tabSensors.Location = new System.Drawing.Point(4, 22);
            this.tabSensors.Name = "tabSensors";
            this.tabSensors.Padding = new System.Windows.Forms.Padding(3);
            this.tabSensors.Size = new System.Drawing.Size(461, 402);
            this.tabSensors.TabIndex = 1;
            this.tabSensors.Text = "Sensors";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mC_Ctrl_Bool1);
            this.groupBox2.Controls.Add(this.mCtrl_List1);
            this.groupBox2.Controls.Add(this.mC_Ctrl_Int2);
            this.groupBox2.Controls.Add(this.chk_hallSensor);
            this.groupBox2.Controls.Add(this.mC_Ctrl_Int1);
            this.groupBox2.Controls.Add(this.chk_quadratureEncoder);
            this.groupBox2.Location = new System.Drawing.Point(6, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(439, 216);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sensors";
            // 
            // mCtrl_List1
            // 
            this.mCtrl_List1.BackColor = System.Drawing.Color.Transparent;
            this.mCtrl_List1.Binding_Changed = null;
            this.mCtrl_List1.DebugItem = false;
            this.mCtrl_List1.Enable_Changed = null;
            this.mCtrl_List1.EventAllowed = true;
            this.mCtrl_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_List1.Location = new System.Drawing.Point(43, 38);
            this.mCtrl_List1.MC_BindingId = -1;
            this.mCtrl_List1.MC_BindingName = "Sensors displacement";
            this.mCtrl_List1.MC_BindingObject = "";
            this.mCtrl_List1.MC_Variable = null;
            this.mCtrl_List1.MultiColumn = false;
            this.mCtrl_List1.Name = "mCtrl_List1";
            this.mCtrl_List1.Name_Width = 180;
            this.mCtrl_List1.ShowData = false;
            this.mCtrl_List1.Simple = false;
            this.mCtrl_List1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_List1.SmartEnable = false;
            this.mCtrl_List1.SmartReadOnly = false;
            this.mCtrl_List1.TabIndex = 5;
            this.mCtrl_List1.TextCustom = "";
            this.mCtrl_List1.Unit_Position = 265;
            this.mCtrl_List1.Unit_Visible = false;
            this.mCtrl_List1.Unit_Width = 108;
            this.mCtrl_List1.Value = 0;
            this.mCtrl_List1.Value_Changed = null;
            this.mCtrl_List1.Value_Position = 185;
            this.mCtrl_List1.Value_Width = 75;
            // 
            // mC_Ctrl_Int2
            // 
            this.mC_Ctrl_Int2.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int2.Binding_Changed = null;
            this.mC_Ctrl_Int2.DebugItem = false;
            this.mC_Ctrl_Int2.Enable_Changed = null;
            this.mC_Ctrl_Int2.EventAllowed = true;
            this.mC_Ctrl_Int2.Location = new System.Drawing.Point(43, 66);
            this.mC_Ctrl_Int2.MC_BindingId = -1;
            this.mC_Ctrl_Int2.MC_BindingName = "Placement electrical angle";
            this.mC_Ctrl_Int2.MC_BindingObject = "";
            this.mC_Ctrl_Int2.MC_Variable = null;
            this.mC_Ctrl_Int2.Name = "mC_Ctrl_Int2";
            this.mC_Ctrl_Int2.Name_Width = 180;
            this.mC_Ctrl_Int2.ShowData = false;
            this.mC_Ctrl_Int2.Simple = false;
            this.mC_Ctrl_Int2.Size = new System.Drawing.Size(380, 22);
            this.mC_Ctrl_Int2.SmartEnable = false;
            this.mC_Ctrl_Int2.SmartReadOnly = false;
            this.mC_Ctrl_Int2.TabIndex = 6;
            this.mC_Ctrl_Int2.TextCustom = "";
            this.mC_Ctrl_Int2.Unit_Position = 265;
            this.mC_Ctrl_Int2.Unit_Visible = false;
            this.mC_Ctrl_Int2.Unit_Width = 80;
            this.mC_Ctrl_Int2.Value = 0;
            this.mC_Ctrl_Int2.Value_Changed = null;
            this.mC_Ctrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int2.Value_Position = 185;
            this.mC_Ctrl_Int2.Value_Width = 75;
            // 
            // chk_hallSensor
            // 
            this.chk_hallSensor.BackColor = System.Drawing.Color.Transparent;
            this.chk_hallSensor.Binding_Changed = null;
            this.chk_hallSensor.DebugItem = false;
            this.chk_hallSensor.Enable_Changed = null;
            this.chk_hallSensor.EventAllowed = true;
            this.chk_hallSensor.Location = new System.Drawing.Point(19, 19);
            this.chk_hallSensor.MC_BindingId = -1;
            this.chk_hallSensor.MC_BindingName = "Hall sensors";
            this.chk_hallSensor.MC_BindingObject = "";
            this.chk_hallSensor.MC_Bool_AutoSize = false;
            this.chk_hallSensor.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_hallSensor.MC_Bool_Right = false;
            this.chk_hallSensor.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_hallSensor.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_hallSensor.MC_Variable = null;
            this.chk_hallSensor.Name = "chk_hallSensor";
            this.chk_hallSensor.ShowData = false;
            this.chk_hallSensor.Simple = false;
            this.chk_hallSensor.Size = new System.Drawing.Size(380, 22);
            this.chk_hallSensor.SmartEnable = false;
            this.chk_hallSensor.SmartReadOnly = false;
            this.chk_hallSensor.TabIndex = 0;
            this.chk_hallSensor.TextCustom = "";
            this.chk_hallSensor.Value = false;
            this.chk_hallSensor.Value_Changed = null;
            // 
            // mC_Ctrl_Int1
            // 
            this.mC_Ctrl_Int1.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Int1.Binding_Changed = null;
            this.mC_Ctrl_Int1.DebugItem = false;
            this.mC_Ctrl_Int1.Enable_Changed = null;
            this.mC_Ctrl_Int1.EventAllowed = true;
            this.mC_Ctrl_Int1.Location = new System.Drawing.Point(43, 122);
            this.mC_Ctrl_Int1.MC_BindingId = -1;
            this.mC_Ctrl_Int1.MC_BindingName = "Pulses per mechanical revolution";
            this.mC_Ctrl_Int1.MC_BindingObject = "";
            this.mC_Ctrl_Int1.MC_Variable = null;
            this.mC_Ctrl_Int1.Name = "mC_Ctrl_Int1";
            this.mC_Ctrl_Int1.Name_Width = 180;
            this.mC_Ctrl_Int1.ShowData = false;
            this.mC_Ctrl_Int1.Simple = false;
            this.mC_Ctrl_Int1.Size = new System.Drawing.Size(380, 22);
            this.mC_Ctrl_Int1.SmartEnable = false;
            this.mC_Ctrl_Int1.SmartReadOnly = false;
            this.mC_Ctrl_Int1.TabIndex = 4;
            this.mC_Ctrl_Int1.TextCustom = "";
            this.mC_Ctrl_Int1.Unit_Position = 265;
            this.mC_Ctrl_Int1.Unit_Visible = false;
            this.mC_Ctrl_Int1.Unit_Width = 80;
            this.mC_Ctrl_Int1.Value = 0;
            this.mC_Ctrl_Int1.Value_Changed = null;
            this.mC_Ctrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int1.Value_Position = 185;
            this.mC_Ctrl_Int1.Value_Width = 75;
            // 
            // chk_quadratureEncoder
            // 
            this.chk_quadratureEncoder.BackColor = System.Drawing.Color.Transparent;
            this.chk_quadratureEncoder.Binding_Changed = null;
            this.chk_quadratureEncoder.DebugItem = false;
            this.chk_quadratureEncoder.Enable_Changed = null;
            this.chk_quadratureEncoder.EventAllowed = true;
            this.chk_quadratureEncoder.Location = new System.Drawing.Point(19, 94);
            this.chk_quadratureEncoder.MC_BindingId = -1;
            this.chk_quadratureEncoder.MC_BindingName = "Quadrature encoder";
            this.chk_quadratureEncoder.MC_BindingObject = "";
            this.chk_quadratureEncoder.MC_Bool_AutoSize = false;
            this.chk_quadratureEncoder.MC_Bool_BackColor = System.Drawing.Color.Transparent;
            this.chk_quadratureEncoder.MC_Bool_Right = false;
            this.chk_quadratureEncoder.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.chk_quadratureEncoder.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_quadratureEncoder.MC_Variable = null;
            this.chk_quadratureEncoder.Name = "chk_quadratureEncoder";
            this.chk_quadratureEncoder.ShowData = false;
            this.chk_quadratureEncoder.Simple = false;
            this.chk_quadratureEncoder.Size = new System.Drawing.Size(380, 22);
            this.chk_quadratureEncoder.SmartEnable = false;
            this.chk_quadratureEncoder.SmartReadOnly = false;
            this.chk_quadratureEncoder.TabIndex = 3;
            this.chk_quadratureEncoder.TextCustom = "";
            this.chk_quadratureEncoder.Value = false;
            this.chk_quadratureEncoder.Value_Changed = null;
            // 
            // btnSaveParameters
            // 
            this.btnSaveParameters.Image = global::LORBEREX.Properties.Resources.document_save_16x16;
            this.btnSaveParameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveParameters.Location = new System.Drawing.Point(12, 442);
            this.btnSaveParameters.Name = "btnSaveParameters";
            this.btnSaveParameters.Size = new System.Drawing.Size(137, 24);
            this.btnSaveParameters.TabIndex = 1;
            this.btnSaveParameters.Text = "Save parameters";
            this.btnSaveParameters.UseVisualStyleBackColor = true;
            this.btnSaveParameters.Click += new System.EventHandler(this.btnSaveParameters_Click);
            // 
            // mC_Ctrl_Bool1
            // 
            this.mC_Ctrl_Bool1.BackColor = System.Drawing.Color.Transparent;
            this.mC_Ctrl_Bool1.Binding_Changed = null;
            this.mC_Ctrl_Bool1.DebugItem = false;
            this.mC_Ctrl_Bool1.Enable_Changed = null;
            this.mC_Ctrl_Bool1.EventAllowed = true;
            this.mC_Ctrl_Bool1.Location = new System.Drawing.Point(43, 150);
            this.mC_Ctrl_Bool1.MC_BindingId = -1;
            this.mC_Ctrl_Bool1.MC_BindingName = "Has_Index_pin";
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
            this.mC_Ctrl_Bool1.Size = new System.Drawing.Size(380, 22);
            this.mC_Ctrl_Bool1.SmartEnable = false;
            this.mC_Ctrl_Bool1.SmartReadOnly = false;
            this.mC_Ctrl_Bool1.TabIndex = 7;
            this.mC_Ctrl_Bool1.TextCustom = "";
            this.mC_Ctrl_Bool1.Value = false;
            this.mC_Ctrl_Bool1.Value_Changed = null;
            // 
            // M_ParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 493);
            this.Controls.Add(this.btnSaveParameters);
            this.Controls.Add(this.tabMotor);
            this.Name = "M_ParametersForm";
            this.Text = "Parameters";
            this.Shown += new System.EventHandler(this.M_ParametersForm_Shown);
            this.Controls.SetChildIndex(this.tabMotor, 0);
            this.Controls.SetChildIndex(this.btnSaveParameters, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnl_Ld_Lq.ResumeLayout(false);
            this.tabMotor.ResumeLayout(false);
            this.tabElectrical.ResumeLayout(false);
            this.tabSensors.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private MC_Ctrl_Int mCtrl_Int1;
        private MC_Ctrl_Int mCtrl_Int2;
        private MC_Ctrl_Double mCtrl_Float1;
        private MC_Ctrl_Double mCtrl_Float4;
        private MC_Ctrl_Double mLs;
        private MC_Ctrl_Double mRs;
        private MC_Ctrl_Double lq;
        private MC_Ctrl_Double mNominalDC;
        private MC_Ctrl_List m_MagneticStructure;
        private System.Windows.Forms.Panel pnl_Ld_Lq;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MC_Ctrl_Double mLd_LqRatio;
        private System.Windows.Forms.TabControl tabMotor;
        private System.Windows.Forms.TabPage tabElectrical;
        private System.Windows.Forms.TabPage tabSensors;
        private System.Windows.Forms.GroupBox groupBox2;
        private MC_Ctrl_Bool chk_hallSensor;
        private MC_Ctrl_Int mC_Ctrl_Int1;
        private MC_Ctrl_Bool chk_quadratureEncoder;
        private System.Windows.Forms.Button btnSaveParameters;
        private MC_Ctrl_Double mBEmf;
        private MC_Ctrl_Double inertiaCtrl;
        private MC_Ctrl_Double frictionCtrl;
        private MC_Ctrl_List mCtrl_List1;
        private MC_Ctrl_Int mC_Ctrl_Int2;
        private MC_Ctrl_Bool mC_Ctrl_Bool1;
    }
}
