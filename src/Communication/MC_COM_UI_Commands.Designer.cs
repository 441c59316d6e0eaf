namespace LORBEREX.Communication
{
    partial class MC_COM_UI_Commands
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbMotorTarget = new System.Windows.Forms.ComboBox();
            this.labelMotorTarget = new System.Windows.Forms.Label();
            this.chkCommandToAllMotors = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Cmd_Button8 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.mC_COM_UI_Cmd_Button7 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.mC_COM_UI_Cmd_Button6 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mC_COM_UI_Cmd_Button5 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.mC_COM_UI_Cmd_Button4 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.mC_COM_UI_Cmd_Button3 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.mC_COM_UI_Cmd_Button2 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.mC_COM_UI_Cmd_Button1 = new LORBEREX.Communication.MC_COM_UI_Cmd_Button();
            this.chkFaultAckAuto = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbMotorTarget
            // 
            this.cmbMotorTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMotorTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotorTarget.FormattingEnabled = true;
            this.cmbMotorTarget.Location = new System.Drawing.Point(7, 47);
            this.cmbMotorTarget.Name = "cmbMotorTarget";
            this.cmbMotorTarget.Size = new System.Drawing.Size(109, 21);
            this.cmbMotorTarget.TabIndex = 1;
            this.cmbMotorTarget.SelectedIndexChanged += new System.EventHandler(this.cmbMotorTarget_SelectedIndexChanged);
            // 
            // labelMotorTarget
            // 
            this.labelMotorTarget.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelMotorTarget.Location = new System.Drawing.Point(20, 21);
            this.labelMotorTarget.Name = "labelMotorTarget";
            this.labelMotorTarget.Size = new System.Drawing.Size(83, 23);
            this.labelMotorTarget.TabIndex = 0;
            this.labelMotorTarget.Text = "Target motor";
            this.labelMotorTarget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCommandToAllMotors
            // 
            this.chkCommandToAllMotors.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkCommandToAllMotors.Location = new System.Drawing.Point(7, 220);
            this.chkCommandToAllMotors.Name = "chkCommandToAllMotors";
            this.chkCommandToAllMotors.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chkCommandToAllMotors.Size = new System.Drawing.Size(109, 25);
            this.chkCommandToAllMotors.TabIndex = 2;
            this.chkCommandToAllMotors.Text = "All motors";
            this.toolTip1.SetToolTip(this.chkCommandToAllMotors, "If selected ignore target motor and send the command to all motors");
            this.chkCommandToAllMotors.UseVisualStyleBackColor = true;
            this.chkCommandToAllMotors.CheckedChanged += new System.EventHandler(this.chkCommandToAllMotors_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.mC_COM_UI_Cmd_Button8);
            this.groupBox1.Controls.Add(this.mC_COM_UI_Cmd_Button7);
            this.groupBox1.Controls.Add(this.mC_COM_UI_Cmd_Button6);
            this.groupBox1.Location = new System.Drawing.Point(7, 282);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(123, 109);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PFC";
            // 
            // mC_COM_UI_Cmd_Button8
            // 
            this.mC_COM_UI_Cmd_Button8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button8.BindingId = 12;
            this.mC_COM_UI_Cmd_Button8.BindingName = "";
            this.mC_COM_UI_Cmd_Button8.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button8.Location = new System.Drawing.Point(7, 77);
            this.mC_COM_UI_Cmd_Button8.Name = "mC_COM_UI_Cmd_Button8";
            this.mC_COM_UI_Cmd_Button8.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button8.TabIndex = 3;
            // 
            // mC_COM_UI_Cmd_Button7
            // 
            this.mC_COM_UI_Cmd_Button7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button7.BindingId = 11;
            this.mC_COM_UI_Cmd_Button7.BindingName = "";
            this.mC_COM_UI_Cmd_Button7.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button7.Location = new System.Drawing.Point(7, 48);
            this.mC_COM_UI_Cmd_Button7.Name = "mC_COM_UI_Cmd_Button7";
            this.mC_COM_UI_Cmd_Button7.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button7.TabIndex = 3;
            // 
            // mC_COM_UI_Cmd_Button6
            // 
            this.mC_COM_UI_Cmd_Button6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button6.BindingId = 10;
            this.mC_COM_UI_Cmd_Button6.BindingName = "";
            this.mC_COM_UI_Cmd_Button6.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button6.Location = new System.Drawing.Point(7, 19);
            this.mC_COM_UI_Cmd_Button6.Name = "mC_COM_UI_Cmd_Button6";
            this.mC_COM_UI_Cmd_Button6.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button6.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.mC_COM_UI_Cmd_Button5);
            this.groupBox2.Controls.Add(this.mC_COM_UI_Cmd_Button4);
            this.groupBox2.Controls.Add(this.mC_COM_UI_Cmd_Button3);
            this.groupBox2.Controls.Add(this.mC_COM_UI_Cmd_Button2);
            this.groupBox2.Controls.Add(this.mC_COM_UI_Cmd_Button1);
            this.groupBox2.Controls.Add(this.cmbMotorTarget);
            this.groupBox2.Controls.Add(this.labelMotorTarget);
            this.groupBox2.Controls.Add(this.chkFaultAckAuto);
            this.groupBox2.Controls.Add(this.chkCommandToAllMotors);
            this.groupBox2.Location = new System.Drawing.Point(7, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 273);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Generic";
            // 
            // mC_COM_UI_Cmd_Button5
            // 
            this.mC_COM_UI_Cmd_Button5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button5.BindingId = 8;
            this.mC_COM_UI_Cmd_Button5.BindingName = "";
            this.mC_COM_UI_Cmd_Button5.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button5.Location = new System.Drawing.Point(7, 191);
            this.mC_COM_UI_Cmd_Button5.Name = "mC_COM_UI_Cmd_Button5";
            this.mC_COM_UI_Cmd_Button5.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button5.TabIndex = 3;
            // 
            // mC_COM_UI_Cmd_Button4
            // 
            this.mC_COM_UI_Cmd_Button4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button4.BindingId = 7;
            this.mC_COM_UI_Cmd_Button4.BindingName = "";
            this.mC_COM_UI_Cmd_Button4.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button4.Location = new System.Drawing.Point(7, 162);
            this.mC_COM_UI_Cmd_Button4.Name = "mC_COM_UI_Cmd_Button4";
            this.mC_COM_UI_Cmd_Button4.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button4.TabIndex = 3;
            // 
            // mC_COM_UI_Cmd_Button3
            // 
            this.mC_COM_UI_Cmd_Button3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button3.BindingId = 3;
            this.mC_COM_UI_Cmd_Button3.BindingName = "";
            this.mC_COM_UI_Cmd_Button3.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button3.Location = new System.Drawing.Point(7, 133);
            this.mC_COM_UI_Cmd_Button3.Name = "mC_COM_UI_Cmd_Button3";
            this.mC_COM_UI_Cmd_Button3.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button3.TabIndex = 3;
            // 
            // mC_COM_UI_Cmd_Button2
            // 
            this.mC_COM_UI_Cmd_Button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button2.BindingId = 2;
            this.mC_COM_UI_Cmd_Button2.BindingName = "";
            this.mC_COM_UI_Cmd_Button2.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button2.Location = new System.Drawing.Point(7, 104);
            this.mC_COM_UI_Cmd_Button2.Name = "mC_COM_UI_Cmd_Button2";
            this.mC_COM_UI_Cmd_Button2.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button2.TabIndex = 3;
            // 
            // mC_COM_UI_Cmd_Button1
            // 
            this.mC_COM_UI_Cmd_Button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mC_COM_UI_Cmd_Button1.BindingId = 1;
            this.mC_COM_UI_Cmd_Button1.BindingName = "";
            this.mC_COM_UI_Cmd_Button1.DescriptionCustom = "";
            this.mC_COM_UI_Cmd_Button1.Location = new System.Drawing.Point(7, 75);
            this.mC_COM_UI_Cmd_Button1.Name = "mC_COM_UI_Cmd_Button1";
            this.mC_COM_UI_Cmd_Button1.Size = new System.Drawing.Size(109, 23);
            this.mC_COM_UI_Cmd_Button1.TabIndex = 3;
            // 
            // chkFaultAckAuto
            // 
            this.chkFaultAckAuto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkFaultAckAuto.Location = new System.Drawing.Point(6, 242);
            this.chkFaultAckAuto.Name = "chkFaultAckAuto";
            this.chkFaultAckAuto.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chkFaultAckAuto.Size = new System.Drawing.Size(109, 25);
            this.chkFaultAckAuto.TabIndex = 2;
            this.chkFaultAckAuto.Text = "Auto fault ack";
            this.chkFaultAckAuto.UseVisualStyleBackColor = true;
            this.chkFaultAckAuto.Visible = false;
            // 
            // MC_COM_UI_Commands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "MC_COM_UI_Commands";
            this.Size = new System.Drawing.Size(137, 406);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cmbMotorTarget;
        private System.Windows.Forms.Label labelMotorTarget;
        private System.Windows.Forms.CheckBox chkCommandToAllMotors;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button8;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button7;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button6;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button5;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button4;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button3;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button2;
        private MC_COM_UI_Cmd_Button mC_COM_UI_Cmd_Button1;
        private System.Windows.Forms.CheckBox chkFaultAckAuto;
    }
}
