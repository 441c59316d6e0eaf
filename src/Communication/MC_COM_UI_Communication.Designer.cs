namespace LORBEREX.Communication {
    partial class MC_COM_UI_Communication {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPorts = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.chkAcquisition = new System.Windows.Forms.CheckBox();
            this.cmbSpeed = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // cmbPorts
            // 
            this.cmbPorts.FormattingEnabled = true;
            this.cmbPorts.Location = new System.Drawing.Point(79, 3);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new System.Drawing.Size(99, 21);
            this.cmbPorts.TabIndex = 1;
            this.cmbPorts.DropDown += new System.EventHandler(this.cmbPorts_DropDown);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(48, 68);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(99, 23);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // chkAcquisition
            // 
            this.chkAcquisition.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAcquisition.Location = new System.Drawing.Point(48, 98);
            this.chkAcquisition.Name = "chkAcquisition";
            this.chkAcquisition.Size = new System.Drawing.Size(99, 23);
            this.chkAcquisition.TabIndex = 3;
            this.chkAcquisition.Text = "Acquisition";
            this.chkAcquisition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAcquisition.UseVisualStyleBackColor = true;
            this.chkAcquisition.Click += new System.EventHandler(this.btnAcquisition_Click);
            // 
            // cmbSpeed
            // 
            this.cmbSpeed.FormattingEnabled = true;
            this.cmbSpeed.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.cmbSpeed.Location = new System.Drawing.Point(79, 30);
            this.cmbSpeed.Name = "cmbSpeed";
            this.cmbSpeed.Size = new System.Drawing.Size(99, 21);
            this.cmbSpeed.TabIndex = 1;
            this.cmbSpeed.Text = "115200";
            this.cmbSpeed.DropDown += new System.EventHandler(this.cmbPorts_DropDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Baudrate";
            // 
            // MC_COM_UI_Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkAcquisition);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.cmbSpeed);
            this.Controls.Add(this.cmbPorts);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "MC_COM_UI_Communication";
            this.Size = new System.Drawing.Size(213, 171);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPorts;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.CheckBox chkAcquisition;
        private System.Windows.Forms.ComboBox cmbSpeed;
        private System.Windows.Forms.Label label2;
    }
}
