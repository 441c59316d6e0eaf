namespace LORBEREX.Communication
{
    partial class MC_COM_UI_Extra_CurrentReferences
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
            this.btnSetRef = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numFluxRef = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numTorqueRef = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFluxRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTorqueRef)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Torque ref (Iq)";
            // 
            // btnSetRef
            // 
            this.btnSetRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetRef.Location = new System.Drawing.Point(98, 72);
            this.btnSetRef.Name = "btnSetRef";
            this.btnSetRef.Size = new System.Drawing.Size(105, 23);
            this.btnSetRef.TabIndex = 6;
            this.btnSetRef.Text = "Set references";
            this.btnSetRef.UseVisualStyleBackColor = true;
            this.btnSetRef.Click += new System.EventHandler(this.btnSetRef_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnSetRef);
            this.groupBox1.Controls.Add(this.numFluxRef);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numTorqueRef);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 101);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current references";
            // 
            // numFluxRef
            // 
            this.numFluxRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numFluxRef.Location = new System.Drawing.Point(82, 42);
            this.numFluxRef.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numFluxRef.Name = "numFluxRef";
            this.numFluxRef.Size = new System.Drawing.Size(121, 20);
            this.numFluxRef.TabIndex = 4;
            this.numFluxRef.ValueChanged += new System.EventHandler(this.numFluxRef_ValueChanged);
            this.numFluxRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numFluxRef_KeyUp);
            this.numFluxRef.Validated += new System.EventHandler(this.numFluxRef_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Flux ref (Id)";
            // 
            // numTorqueRef
            // 
            this.numTorqueRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numTorqueRef.Location = new System.Drawing.Point(82, 16);
            this.numTorqueRef.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numTorqueRef.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numTorqueRef.Name = "numTorqueRef";
            this.numTorqueRef.Size = new System.Drawing.Size(121, 20);
            this.numTorqueRef.TabIndex = 1;
            this.numTorqueRef.ValueChanged += new System.EventHandler(this.numTorqueRef_ValueChanged);
            this.numTorqueRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTorqueRef_KeyUp);
            this.numTorqueRef.Validated += new System.EventHandler(this.numTorqueRef_Validated);
            // 
            // MC_COM_UI_Extra_CurrentReferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "MC_COM_UI_Extra_CurrentReferences";
            this.Size = new System.Drawing.Size(209, 101);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFluxRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTorqueRef)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSetRef;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numFluxRef;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numTorqueRef;
    }
}
