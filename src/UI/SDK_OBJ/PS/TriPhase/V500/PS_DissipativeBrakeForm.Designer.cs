namespace LORBEREX.UI.SDK_OBJ.PS.TriPhase.V500
{
    partial class PS_DissipativeBrakeForm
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
            this.mCtrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mCtrl_List1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // mCtrl_List1
            // 
            this.mCtrl_List1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List1.EventAllowed = true;
            this.mCtrl_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_List1.Location = new System.Drawing.Point(16, 20);
            this.mCtrl_List1.MC_BindingId = -1;
            this.mCtrl_List1.MC_BindingName = "Dissipative brake polarity";
            this.mCtrl_List1.MC_BindingObject = "";
            this.mCtrl_List1.MC_Variable = null;
            this.mCtrl_List1.Name = "mCtrl_List1";
            this.mCtrl_List1.Name_Width = 180;
            this.mCtrl_List1.SmartReadOnly = false;
            this.mCtrl_List1.ShowData = false;
            this.mCtrl_List1.Simple = false;
            this.mCtrl_List1.Size = new System.Drawing.Size(428, 22);
            this.mCtrl_List1.TabIndex = 0;
            this.mCtrl_List1.TextCustom = "";
            this.mCtrl_List1.Unit_Position = 291;
            this.mCtrl_List1.Unit_Visible = true;
            this.mCtrl_List1.Unit_Width = 108;
            this.mCtrl_List1.Value = 0;
            this.mCtrl_List1.Value_Position = 185;
            this.mCtrl_List1.Value_Width = 100;
            // 
            // PS_DissipativeBrakeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 107);
            this.Controls.Add(this.groupBox1);
            this.Name = "PS_DissipativeBrakeForm";
            this.Text = "Dissipative Brake";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mCtrl_List1;
    }
}
