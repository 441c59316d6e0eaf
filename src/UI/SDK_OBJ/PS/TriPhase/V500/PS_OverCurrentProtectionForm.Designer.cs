namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    partial class PS_OverCurrentProtectionForm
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
            this.btn_expanded = new LORBEREX.Engine.UI.Controls.ExpandedButton();
            this.mCtrl_OCP_disablingNetworkCheck = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSpin_comp_threshold = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mCtrl_OCP_ComparatorThreshold = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_OCP_disablingNetwork = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mCtrl_OCP_networkOffset = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.panel3 = new System.Windows.Forms.Panel();
            this.mCtrl_Float3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_DecimalShow();
            this.mCtrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.mC_Ctrl_OCP_networkGain = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(367, 291);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_expanded);
            this.groupBox1.Controls.Add(this.mCtrl_OCP_disablingNetworkCheck);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.mCtrl_OCP_disablingNetwork);
            this.groupBox1.Controls.Add(this.mCtrl_OCP_networkOffset);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(441, 273);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Over Current Protection";
            // 
            // btn_expanded
            // 
            this.btn_expanded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_expanded.Location = new System.Drawing.Point(364, 243);
            this.btn_expanded.Name = "btn_expanded";
            this.btn_expanded.Size = new System.Drawing.Size(65, 23);
            this.btn_expanded.state = LORBEREX.Engine.UI.Controls.ExpandedButton.STATE.EXPANDED;
            this.btn_expanded.TabIndex = 6;
            this.btn_expanded.Text = "<< Less";
            this.btn_expanded.UseVisualStyleBackColor = true;
            this.btn_expanded.Click += new System.EventHandler(this.btn_expanded_Click);
            // 
            // mCtrl_OCP_disablingNetworkCheck
            // 
            this.mCtrl_OCP_disablingNetworkCheck.Binding_Changed = null;
            this.mCtrl_OCP_disablingNetworkCheck.DebugItem = false;
            this.mCtrl_OCP_disablingNetworkCheck.Enable_Changed = null;
            this.mCtrl_OCP_disablingNetworkCheck.EventAllowed = true;
            this.mCtrl_OCP_disablingNetworkCheck.Location = new System.Drawing.Point(7, 183);
            this.mCtrl_OCP_disablingNetworkCheck.MC_BindingId = -1;
            this.mCtrl_OCP_disablingNetworkCheck.MC_BindingName = "Over-current protection disabling network";
            this.mCtrl_OCP_disablingNetworkCheck.MC_BindingObject = "";
            this.mCtrl_OCP_disablingNetworkCheck.MC_Bool_AutoSize = false;
            this.mCtrl_OCP_disablingNetworkCheck.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_OCP_disablingNetworkCheck.MC_Bool_Right = false;
            this.mCtrl_OCP_disablingNetworkCheck.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mCtrl_OCP_disablingNetworkCheck.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtrl_OCP_disablingNetworkCheck.MC_Variable = null;
            this.mCtrl_OCP_disablingNetworkCheck.Name = "mCtrl_OCP_disablingNetworkCheck";
            this.mCtrl_OCP_disablingNetworkCheck.ShowData = false;
            this.mCtrl_OCP_disablingNetworkCheck.Simple = false;
            this.mCtrl_OCP_disablingNetworkCheck.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_OCP_disablingNetworkCheck.SmartEnable = false;
            this.mCtrl_OCP_disablingNetworkCheck.SmartReadOnly = false;
            this.mCtrl_OCP_disablingNetworkCheck.TabIndex = 4;
            this.mCtrl_OCP_disablingNetworkCheck.TextCustom = "";
            this.mCtrl_OCP_disablingNetworkCheck.Value = false;
            this.mCtrl_OCP_disablingNetworkCheck.Value_Changed = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbSpin_comp_threshold);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(4, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(417, 32);
            this.panel2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(362, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "mV";
            // 
            // cmbSpin_comp_threshold
            // 
            this.cmbSpin_comp_threshold.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSpin_comp_threshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpin_comp_threshold.FormattingEnabled = true;
            this.cmbSpin_comp_threshold.Items.AddRange(new object[] {
            "100",
            "250",
            "500"});
            this.cmbSpin_comp_threshold.Location = new System.Drawing.Point(259, 3);
            this.cmbSpin_comp_threshold.Name = "cmbSpin_comp_threshold";
            this.cmbSpin_comp_threshold.Size = new System.Drawing.Size(91, 21);
            this.cmbSpin_comp_threshold.TabIndex = 0;
            this.cmbSpin_comp_threshold.SelectedIndexChanged += new System.EventHandler(this.cmbSpin_comp_threshold_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comparator threshold";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mCtrl_OCP_ComparatorThreshold);
            this.panel1.Location = new System.Drawing.Point(4, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(417, 32);
            this.panel1.TabIndex = 1;
            // 
            // mCtrl_OCP_ComparatorThreshold
            // 
            this.mCtrl_OCP_ComparatorThreshold.Binding_Changed = null;
            this.mCtrl_OCP_ComparatorThreshold.DebugItem = false;
            this.mCtrl_OCP_ComparatorThreshold.Enable_Changed = null;
            this.mCtrl_OCP_ComparatorThreshold.EventAllowed = true;
            this.mCtrl_OCP_ComparatorThreshold.Location = new System.Drawing.Point(3, 3);
            this.mCtrl_OCP_ComparatorThreshold.MC_BindingId = -1;
            this.mCtrl_OCP_ComparatorThreshold.MC_BindingName = "Comparator threshold";
            this.mCtrl_OCP_ComparatorThreshold.MC_BindingObject = "";
            this.mCtrl_OCP_ComparatorThreshold.MC_Variable = null;
            this.mCtrl_OCP_ComparatorThreshold.Name = "mCtrl_OCP_ComparatorThreshold";
            this.mCtrl_OCP_ComparatorThreshold.Name_Width = 180;
            this.mCtrl_OCP_ComparatorThreshold.ShowData = false;
            this.mCtrl_OCP_ComparatorThreshold.Simple = false;
            this.mCtrl_OCP_ComparatorThreshold.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_OCP_ComparatorThreshold.SmartEnable = false;
            this.mCtrl_OCP_ComparatorThreshold.SmartReadOnly = false;
            this.mCtrl_OCP_ComparatorThreshold.TabIndex = 0;
            this.mCtrl_OCP_ComparatorThreshold.TextCustom = "";
            this.mCtrl_OCP_ComparatorThreshold.Unit_Position = 355;
            this.mCtrl_OCP_ComparatorThreshold.Unit_Visible = true;
            this.mCtrl_OCP_ComparatorThreshold.Unit_Width = 80;
            this.mCtrl_OCP_ComparatorThreshold.Value = 0D;
            this.mCtrl_OCP_ComparatorThreshold.Value_Changed = null;
            this.mCtrl_OCP_ComparatorThreshold.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_OCP_ComparatorThreshold.Value_Position = 255;
            this.mCtrl_OCP_ComparatorThreshold.Value_Width = 90;
            // 
            // mCtrl_OCP_disablingNetwork
            // 
            this.mCtrl_OCP_disablingNetwork.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_OCP_disablingNetwork.Binding_Changed = null;
            this.mCtrl_OCP_disablingNetwork.DebugItem = false;
            this.mCtrl_OCP_disablingNetwork.Enable_Changed = null;
            this.mCtrl_OCP_disablingNetwork.EventAllowed = true;
            this.mCtrl_OCP_disablingNetwork.ItemToBeExcludedByTag = -1;
            this.mCtrl_OCP_disablingNetwork.Location = new System.Drawing.Point(7, 211);
            this.mCtrl_OCP_disablingNetwork.MC_BindingId = -1;
            this.mCtrl_OCP_disablingNetwork.MC_BindingName = "Over-current protection disabling network polarity";
            this.mCtrl_OCP_disablingNetwork.MC_BindingObject = "";
            this.mCtrl_OCP_disablingNetwork.MC_Variable = null;
            this.mCtrl_OCP_disablingNetwork.MultiColumn = false;
            this.mCtrl_OCP_disablingNetwork.Name = "mCtrl_OCP_disablingNetwork";
            this.mCtrl_OCP_disablingNetwork.Name_Width = 250;
            this.mCtrl_OCP_disablingNetwork.ShowData = false;
            this.mCtrl_OCP_disablingNetwork.Simple = false;
            this.mCtrl_OCP_disablingNetwork.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_OCP_disablingNetwork.SmartEnable = false;
            this.mCtrl_OCP_disablingNetwork.SmartReadOnly = false;
            this.mCtrl_OCP_disablingNetwork.TabIndex = 5;
            this.mCtrl_OCP_disablingNetwork.TextCustom = "";
            this.mCtrl_OCP_disablingNetwork.Unit_Position = 291;
            this.mCtrl_OCP_disablingNetwork.Unit_Visible = false;
            this.mCtrl_OCP_disablingNetwork.Unit_Width = 108;
            this.mCtrl_OCP_disablingNetwork.Value = 0;
            this.mCtrl_OCP_disablingNetwork.Value_Changed = null;
            this.mCtrl_OCP_disablingNetwork.Value_Position = 255;
            this.mCtrl_OCP_disablingNetwork.Value_Width = 90;
            // 
            // mCtrl_OCP_networkOffset
            // 
            this.mCtrl_OCP_networkOffset.Binding_Changed = null;
            this.mCtrl_OCP_networkOffset.DebugItem = false;
            this.mCtrl_OCP_networkOffset.Enable_Changed = null;
            this.mCtrl_OCP_networkOffset.EventAllowed = true;
            this.mCtrl_OCP_networkOffset.Location = new System.Drawing.Point(7, 57);
            this.mCtrl_OCP_networkOffset.MC_BindingId = -1;
            this.mCtrl_OCP_networkOffset.MC_BindingName = "Over current network offset";
            this.mCtrl_OCP_networkOffset.MC_BindingObject = "";
            this.mCtrl_OCP_networkOffset.MC_Variable = null;
            this.mCtrl_OCP_networkOffset.Name = "mCtrl_OCP_networkOffset";
            this.mCtrl_OCP_networkOffset.Name_Width = 180;
            this.mCtrl_OCP_networkOffset.ShowData = false;
            this.mCtrl_OCP_networkOffset.Simple = false;
            this.mCtrl_OCP_networkOffset.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_OCP_networkOffset.SmartEnable = false;
            this.mCtrl_OCP_networkOffset.SmartReadOnly = false;
            this.mCtrl_OCP_networkOffset.TabIndex = 2;
            this.mCtrl_OCP_networkOffset.TextCustom = "";
            this.mCtrl_OCP_networkOffset.Unit_Position = 355;
            this.mCtrl_OCP_networkOffset.Unit_Visible = true;
            this.mCtrl_OCP_networkOffset.Unit_Width = 80;
            this.mCtrl_OCP_networkOffset.Value = 0D;
            this.mCtrl_OCP_networkOffset.Value_Changed = null;
            this.mCtrl_OCP_networkOffset.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_OCP_networkOffset.Value_Position = 255;
            this.mCtrl_OCP_networkOffset.Value_Width = 90;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.mCtrl_Float3);
            this.panel3.Controls.Add(this.mCtrl_List1);
            this.panel3.Controls.Add(this.mC_Ctrl_OCP_networkGain);
            this.panel3.Location = new System.Drawing.Point(4, 85);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(426, 92);
            this.panel3.TabIndex = 3;
            // 
            // mCtrl_Float3
            // 
            this.mCtrl_Float3.Binding_Changed = null;
            this.mCtrl_Float3.DebugItem = false;
            this.mCtrl_Float3.Enable_Changed = null;
            this.mCtrl_Float3.EventAllowed = true;
            this.mCtrl_Float3.Location = new System.Drawing.Point(3, 34);
            this.mCtrl_Float3.MC_BindingId = -1;
            this.mCtrl_Float3.MC_BindingName = "Expected over-current threshold";
            this.mCtrl_Float3.MC_BindingObject = "";
            this.mCtrl_Float3.MC_Variable = null;
            this.mCtrl_Float3.Name = "mCtrl_Float3";
            this.mCtrl_Float3.Name_Width = 180;
            this.mCtrl_Float3.ShowData = true;
            this.mCtrl_Float3.Simple = false;
            this.mCtrl_Float3.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Float3.SmartEnable = false;
            this.mCtrl_Float3.SmartReadOnly = false;
            this.mCtrl_Float3.TabIndex = 1;
            this.mCtrl_Float3.TextCustom = "";
            this.mCtrl_Float3.Unit_Position = 355;
            this.mCtrl_Float3.Unit_Visible = true;
            this.mCtrl_Float3.Unit_Width = 80;
            this.mCtrl_Float3.Value = 0D;
            this.mCtrl_Float3.Value_Changed = null;
            this.mCtrl_Float3.Value_Position = 255;
            this.mCtrl_Float3.Value_Width = 90;
            // 
            // mCtrl_List1
            // 
            this.mCtrl_List1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List1.Binding_Changed = null;
            this.mCtrl_List1.DebugItem = false;
            this.mCtrl_List1.Enable_Changed = null;
            this.mCtrl_List1.EventAllowed = true;
            this.mCtrl_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_List1.Location = new System.Drawing.Point(3, 62);
            this.mCtrl_List1.MC_BindingId = -1;
            this.mCtrl_List1.MC_BindingName = "Over-current feedback signal polarity";
            this.mCtrl_List1.MC_BindingObject = "";
            this.mCtrl_List1.MC_Variable = null;
            this.mCtrl_List1.MultiColumn = false;
            this.mCtrl_List1.Name = "mCtrl_List1";
            this.mCtrl_List1.Name_Width = 250;
            this.mCtrl_List1.ShowData = false;
            this.mCtrl_List1.Simple = false;
            this.mCtrl_List1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_List1.SmartEnable = false;
            this.mCtrl_List1.SmartReadOnly = false;
            this.mCtrl_List1.TabIndex = 2;
            this.mCtrl_List1.TextCustom = "";
            this.mCtrl_List1.Unit_Position = 291;
            this.mCtrl_List1.Unit_Visible = false;
            this.mCtrl_List1.Unit_Width = 108;
            this.mCtrl_List1.Value = 0;
            this.mCtrl_List1.Value_Changed = null;
            this.mCtrl_List1.Value_Position = 255;
            this.mCtrl_List1.Value_Width = 90;
            // 
            // mC_Ctrl_OCP_networkGain
            // 
            this.mC_Ctrl_OCP_networkGain.Binding_Changed = null;
            this.mC_Ctrl_OCP_networkGain.DebugItem = false;
            this.mC_Ctrl_OCP_networkGain.Enable_Changed = null;
            this.mC_Ctrl_OCP_networkGain.EventAllowed = true;
            this.mC_Ctrl_OCP_networkGain.Location = new System.Drawing.Point(3, 6);
            this.mC_Ctrl_OCP_networkGain.MC_BindingId = -1;
            this.mC_Ctrl_OCP_networkGain.MC_BindingName = "Over current network gain";
            this.mC_Ctrl_OCP_networkGain.MC_BindingObject = "";
            this.mC_Ctrl_OCP_networkGain.MC_Variable = null;
            this.mC_Ctrl_OCP_networkGain.Name = "mC_Ctrl_OCP_networkGain";
            this.mC_Ctrl_OCP_networkGain.Name_Width = 180;
            this.mC_Ctrl_OCP_networkGain.ShowData = false;
            this.mC_Ctrl_OCP_networkGain.Simple = false;
            this.mC_Ctrl_OCP_networkGain.Size = new System.Drawing.Size(380, 22);
            this.mC_Ctrl_OCP_networkGain.SmartEnable = false;
            this.mC_Ctrl_OCP_networkGain.SmartReadOnly = false;
            this.mC_Ctrl_OCP_networkGain.TabIndex = 0;
            this.mC_Ctrl_OCP_networkGain.TextCustom = "";
            this.mC_Ctrl_OCP_networkGain.Unit_Position = 355;
            this.mC_Ctrl_OCP_networkGain.Unit_Visible = true;
            this.mC_Ctrl_OCP_networkGain.Unit_Width = 80;
            this.mC_Ctrl_OCP_networkGain.Value = 0D;
            this.mC_Ctrl_OCP_networkGain.Value_Changed = null;
            this.mC_Ctrl_OCP_networkGain.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mC_Ctrl_OCP_networkGain.Value_Position = 255;
            this.mC_Ctrl_OCP_networkGain.Value_Width = 90;
            // 
            // PS_OverCurrentProtectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 331);
            this.Controls.Add(this.groupBox1);
            this.Name = "PS_OverCurrentProtectionForm";
            this.Text = "Over Current Protection";
            this.Shown += new System.EventHandler(this.PS_OverCurrentProtectionForm_Shown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_OCP_ComparatorThreshold;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mCtrl_OCP_disablingNetwork;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mCtrl_List1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_DecimalShow mCtrl_Float3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_OCP_networkOffset;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mC_Ctrl_OCP_networkGain;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mCtrl_OCP_disablingNetworkCheck;
        private LORBEREX.Engine.UI.Controls.ExpandedButton btn_expanded;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbSpin_comp_threshold;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
    }
}
