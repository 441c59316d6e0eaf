namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    partial class PS_PowerSwitchesForm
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
            this.mCtrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mCtrl_Int2);
            this.groupBox1.Controls.Add(this.mCtrl_Int1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // mCtrl_Int2
            // 
            this.mCtrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int2.EventAllowed = true;
            this.mCtrl_Int2.Location = new System.Drawing.Point(17, 47);
            this.mCtrl_Int2.MC_BindingId = -1;
            this.mCtrl_Int2.MC_BindingName = "Max switching frequency";
            this.mCtrl_Int2.MC_BindingObject = "";
            this.mCtrl_Int2.MC_Variable = null;
            this.mCtrl_Int2.Name = "mCtrl_Int2";
            this.mCtrl_Int2.Name_Width = 180;
            this.mCtrl_Int2.SmartReadOnly = false;
            this.mCtrl_Int2.ShowData = false;
            this.mCtrl_Int2.Simple = false;
            this.mCtrl_Int2.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Int2.TabIndex = 1;
            this.mCtrl_Int2.TextCustom = "";
            this.mCtrl_Int2.Unit_Position = 280;
            this.mCtrl_Int2.Unit_Visible = true;
            this.mCtrl_Int2.Unit_Width = 80;
            this.mCtrl_Int2.Value = 0;
            this.mCtrl_Int2.Value_Position = 185;
            this.mCtrl_Int2.Value_Width = 90;
            // 
            // mCtrl_Int1
            // 
            this.mCtrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int1.EventAllowed = true;
            this.mCtrl_Int1.Location = new System.Drawing.Point(17, 19);
            this.mCtrl_Int1.MC_BindingId = -1;
            this.mCtrl_Int1.MC_BindingName = "Min dead-time";
            this.mCtrl_Int1.MC_BindingObject = "";
            this.mCtrl_Int1.MC_Variable = null;
            this.mCtrl_Int1.Name = "mCtrl_Int1";
            this.mCtrl_Int1.Name_Width = 180;
            this.mCtrl_Int1.SmartReadOnly = false;
            this.mCtrl_Int1.ShowData = false;
            this.mCtrl_Int1.Simple = false;
            this.mCtrl_Int1.Size = new System.Drawing.Size(380, 22);
            this.mCtrl_Int1.TabIndex = 0;
            this.mCtrl_Int1.TextCustom = "";
            this.mCtrl_Int1.Unit_Position = 280;
            this.mCtrl_Int1.Unit_Visible = true;
            this.mCtrl_Int1.Unit_Width = 80;
            this.mCtrl_Int1.Value = 0;
            this.mCtrl_Int1.Value_Position = 185;
            this.mCtrl_Int1.Value_Width = 90;
            // 
            // PS_PowerSwitchesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 137);
            this.Controls.Add(this.groupBox1);
            this.Name = "PS_PowerSwitchesForm";
            this.Text = "Power Switches";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int1;
    }
}
