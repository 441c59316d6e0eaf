namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    partial class PS_CurrentSensingForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAmplifyingNetworkGainCalculate = new System.Windows.Forms.Button();
            this.mCtrl_Float3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Bool1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Float2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Float1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.m_CurrentReadingTopology = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.lblMaxReadbleCurrent = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(371, 307);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblMaxReadbleCurrent);
            this.groupBox1.Controls.Add(this.btnAmplifyingNetworkGainCalculate);
            this.groupBox1.Controls.Add(this.mCtrl_Float3);
            this.groupBox1.Controls.Add(this.mCtrl_Bool1);
            this.groupBox1.Controls.Add(this.mCtrl_Int2);
            this.groupBox1.Controls.Add(this.mCtrl_Int1);
            this.groupBox1.Controls.Add(this.mCtrl_Float2);
            this.groupBox1.Controls.Add(this.mCtrl_Float1);
            this.groupBox1.Controls.Add(this.m_CurrentReadingTopology);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 288);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current sensor and signal conditioning";
            // 
            // btnAmplifyingNetworkGainCalculate
            // 
            this.btnAmplifyingNetworkGainCalculate.Location = new System.Drawing.Point(346, 141);
            this.btnAmplifyingNetworkGainCalculate.Name = "btnAmplifyingNetworkGainCalculate";
            this.btnAmplifyingNetworkGainCalculate.Size = new System.Drawing.Size(87, 23);
            this.btnAmplifyingNetworkGainCalculate.TabIndex = 5;
            this.btnAmplifyingNetworkGainCalculate.Text = "Calculate";
            this.btnAmplifyingNetworkGainCalculate.UseVisualStyleBackColor = true;
            this.btnAmplifyingNetworkGainCalculate.Click += new System.EventHandler(this.btnAmplifyingNetworkGainCalculate_Click);
            // 
            // mCtrl_Float3
            // 
            this.mCtrl_Float3.Binding_Changed = null;
            this.mCtrl_Float3.DebugItem = false;
            this.mCtrl_Float3.Enable_Changed = null;
            this.mCtrl_Float3.EventAllowed = true;
            this.mCtrl_Float3.Location = new System.Drawing.Point(21, 139);
            this.mCtrl_Float3.MC_BindingId = -1;
            this.mCtrl_Float3.MC_BindingName = "Amplifying network gain";
            this.mCtrl_Float3.MC_BindingObject = "";
            this.mCtrl_Float3.MC_Variable = null;
            this.mCtrl_Float3.Name = "mCtrl_Float3";
            this.mCtrl_Float3.Name_Width = 180;
            this.mCtrl_Float3.ShowData = false;
            this.mCtrl_Float3.Simple = false;
            this.mCtrl_Float3.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Float3.SmartEnable = false;
            this.mCtrl_Float3.SmartReadOnly = false;
            this.mCtrl_Float3.TabIndex = 4;
            this.mCtrl_Float3.TextCustom = "";
            this.mCtrl_Float3.Unit_Position = 280;
            this.mCtrl_Float3.Unit_Visible = true;
            this.mCtrl_Float3.Unit_Width = 80;
            this.mCtrl_Float3.Value = 0D;
            this.mCtrl_Float3.Value_Changed = null;
            this.mCtrl_Float3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float3.Value_Position = 185;
            this.mCtrl_Float3.Value_Width = 90;
            // 
            // mCtrl_Bool1
            // 
            this.mCtrl_Bool1.Binding_Changed = null;
            this.mCtrl_Bool1.DebugItem = false;
            this.mCtrl_Bool1.Enable_Changed = null;
            this.mCtrl_Bool1.EventAllowed = true;
            this.mCtrl_Bool1.Location = new System.Drawing.Point(17, 112);
            this.mCtrl_Bool1.MC_BindingId = -1;
            this.mCtrl_Bool1.MC_BindingName = "Amplifying network gain available";
            this.mCtrl_Bool1.MC_BindingObject = "";
            this.mCtrl_Bool1.MC_Bool_AutoSize = false;
            this.mCtrl_Bool1.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Bool1.MC_Bool_Right = true;
            this.mCtrl_Bool1.MC_Bool_Size = new System.Drawing.Size(203, 22);
            this.mCtrl_Bool1.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_Bool1.MC_Variable = null;
            this.mCtrl_Bool1.Name = "mCtrl_Bool1";
            this.mCtrl_Bool1.ShowData = false;
            this.mCtrl_Bool1.Simple = true;
            this.mCtrl_Bool1.Size = new System.Drawing.Size(203, 22);
            this.mCtrl_Bool1.SmartEnable = false;
            this.mCtrl_Bool1.SmartReadOnly = false;
            this.mCtrl_Bool1.TabIndex = 3;
            this.mCtrl_Bool1.TextCustom = "Amplification on board";
            this.mCtrl_Bool1.Value = false;
            this.mCtrl_Bool1.Value_Changed = null;
            // 
            // mCtrl_Int2
            // 
            this.mCtrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int2.Binding_Changed = null;
            this.mCtrl_Int2.DebugItem = false;
            this.mCtrl_Int2.Enable_Changed = null;
            this.mCtrl_Int2.EventAllowed = true;
            this.mCtrl_Int2.Location = new System.Drawing.Point(21, 170);
            this.mCtrl_Int2.MC_BindingId = -1;
            this.mCtrl_Int2.MC_BindingName = "Trise";
            this.mCtrl_Int2.MC_BindingObject = "";
            this.mCtrl_Int2.MC_Variable = null;
            this.mCtrl_Int2.Name = "mCtrl_Int2";
            this.mCtrl_Int2.Name_Width = 180;
            this.mCtrl_Int2.ShowData = false;
            this.mCtrl_Int2.Simple = false;
            this.mCtrl_Int2.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Int2.SmartEnable = false;
            this.mCtrl_Int2.SmartReadOnly = false;
            this.mCtrl_Int2.TabIndex = 6;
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
            // mCtrl_Int1
            // 
            this.mCtrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int1.Binding_Changed = null;
            this.mCtrl_Int1.DebugItem = false;
            this.mCtrl_Int1.Enable_Changed = null;
            this.mCtrl_Int1.EventAllowed = true;
            this.mCtrl_Int1.Location = new System.Drawing.Point(21, 198);
            this.mCtrl_Int1.MC_BindingId = -1;
            this.mCtrl_Int1.MC_BindingName = "Tnoise";
            this.mCtrl_Int1.MC_BindingObject = "";
            this.mCtrl_Int1.MC_Variable = null;
            this.mCtrl_Int1.Name = "mCtrl_Int1";
            this.mCtrl_Int1.Name_Width = 180;
            this.mCtrl_Int1.ShowData = false;
            this.mCtrl_Int1.Simple = false;
            this.mCtrl_Int1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Int1.SmartEnable = false;
            this.mCtrl_Int1.SmartReadOnly = false;
            this.mCtrl_Int1.TabIndex = 7;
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
            // mCtrl_Float2
            // 
            this.mCtrl_Float2.Binding_Changed = null;
            this.mCtrl_Float2.DebugItem = false;
            this.mCtrl_Float2.Enable_Changed = null;
            this.mCtrl_Float2.EventAllowed = true;
            this.mCtrl_Float2.Location = new System.Drawing.Point(21, 83);
            this.mCtrl_Float2.MC_BindingId = -1;
            this.mCtrl_Float2.MC_BindingName = "Shunt resistor(s) value";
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
            this.mCtrl_Float2.Value = 0D;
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
            this.mCtrl_Float1.Location = new System.Drawing.Point(21, 55);
            this.mCtrl_Float1.MC_BindingId = -1;
            this.mCtrl_Float1.MC_BindingName = "ICS gain";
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
            this.mCtrl_Float1.Value = 0D;
            this.mCtrl_Float1.Value_Changed = null;
            this.mCtrl_Float1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float1.Value_Position = 185;
            this.mCtrl_Float1.Value_Width = 90;
            // 
            // m_CurrentReadingTopology
            // 
            this.m_CurrentReadingTopology.BackColor = System.Drawing.SystemColors.Control;
            this.m_CurrentReadingTopology.Binding_Changed = null;
            this.m_CurrentReadingTopology.DebugItem = false;
            this.m_CurrentReadingTopology.Enable_Changed = null;
            this.m_CurrentReadingTopology.EventAllowed = true;
            this.m_CurrentReadingTopology.ItemToBeExcludedByTag = -1;
            this.m_CurrentReadingTopology.Location = new System.Drawing.Point(21, 26);
            this.m_CurrentReadingTopology.MC_BindingId = -1;
            this.m_CurrentReadingTopology.MC_BindingName = "Current reading topology";
            this.m_CurrentReadingTopology.MC_BindingObject = "";
            this.m_CurrentReadingTopology.MC_Variable = null;
            this.m_CurrentReadingTopology.MultiColumn = false;
            this.m_CurrentReadingTopology.Name = "m_CurrentReadingTopology";
            this.m_CurrentReadingTopology.Name_Width = 180;
            this.m_CurrentReadingTopology.ShowData = false;
            this.m_CurrentReadingTopology.Simple = false;
            this.m_CurrentReadingTopology.Size = new System.Drawing.Size(374, 22);
            this.m_CurrentReadingTopology.SmartEnable = false;
            this.m_CurrentReadingTopology.SmartReadOnly = false;
            this.m_CurrentReadingTopology.TabIndex = 0;
            this.m_CurrentReadingTopology.TextCustom = "";
            this.m_CurrentReadingTopology.Unit_Position = 291;
            this.m_CurrentReadingTopology.Unit_Visible = false;
            this.m_CurrentReadingTopology.Unit_Width = 108;
            this.m_CurrentReadingTopology.Value = 0;
            this.m_CurrentReadingTopology.Value_Changed = null;
            this.m_CurrentReadingTopology.Value_Position = 185;
            this.m_CurrentReadingTopology.Value_Width = 180;
            // 
            // lblMaxReadbleCurrent
            // 
            this.lblMaxReadbleCurrent.AutoSize = true;
            this.lblMaxReadbleCurrent.Location = new System.Drawing.Point(207, 241);
            this.lblMaxReadbleCurrent.Name = "lblMaxReadbleCurrent";
            this.lblMaxReadbleCurrent.Size = new System.Drawing.Size(35, 13);
            this.lblMaxReadbleCurrent.TabIndex = 8;
            this.lblMaxReadbleCurrent.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Max Readble Current:";
            // 
            // PS_CurrentSensingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 340);
            this.Controls.Add(this.groupBox1);
            this.Name = "PS_CurrentSensingForm";
            this.Text = "Current Sensing";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List m_CurrentReadingTopology;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mCtrl_Bool1;
        private System.Windows.Forms.Button btnAmplifyingNetworkGainCalculate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMaxReadbleCurrent;
    }
}
