namespace LORBEREX.Communication
{
    partial class MC_COM_UI_Extra_ExecRamp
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnExecRamp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numTargetSpeed = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Final speed (rpm)";
            // 
            // btnExecRamp
            // 
            this.btnExecRamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecRamp.Location = new System.Drawing.Point(151, 68);
            this.btnExecRamp.Name = "btnExecRamp";
            this.btnExecRamp.Size = new System.Drawing.Size(105, 23);
            this.btnExecRamp.TabIndex = 5;
            this.btnExecRamp.Text = "Execute ramp";
            this.btnExecRamp.UseVisualStyleBackColor = true;
            this.btnExecRamp.Click += new System.EventHandler(this.btnExecRamp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnExecRamp);
            this.groupBox1.Controls.Add(this.numDuration);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numTargetSpeed);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 97);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Speed ramp";
            // 
            // numDuration
            // 
            this.numDuration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numDuration.Location = new System.Drawing.Point(110, 42);
            this.numDuration.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numDuration.Name = "numDuration";
            this.numDuration.Size = new System.Drawing.Size(146, 20);
            this.numDuration.TabIndex = 4;
            this.numDuration.ValueChanged += new System.EventHandler(this.numDuration_ValueChanged);
            this.numDuration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.num_KeyUp);
            this.numDuration.Validated += new System.EventHandler(this.numDuration_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Duration (ms)";
            // 
            // numTargetSpeed
            // 
            this.numTargetSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numTargetSpeed.Location = new System.Drawing.Point(110, 16);
            this.numTargetSpeed.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.numTargetSpeed.Minimum = new decimal(new int[] {
            200000,
            0,
            0,
            -2147483648});
            this.numTargetSpeed.Name = "numTargetSpeed";
            this.numTargetSpeed.Size = new System.Drawing.Size(146, 20);
            this.numTargetSpeed.TabIndex = 1;
            this.numTargetSpeed.ValueChanged += new System.EventHandler(this.numTargetSpeed_ValueChanged);
            this.numTargetSpeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.num_KeyUp);
            this.numTargetSpeed.Validated += new System.EventHandler(this.numTargetSpeed_Validated);
            // 
            // MC_COM_UI_Extra_ExecRamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "MC_COM_UI_Extra_ExecRamp";
            this.Size = new System.Drawing.Size(262, 97);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetSpeed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExecRamp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numDuration;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numTargetSpeed;
    }
}
