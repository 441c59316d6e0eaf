namespace LORBEREX.Communication
{
    partial class MC_COM_UI_Parameters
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
            this.cmbMotorAvailable = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnParamsFromBuilder = new System.Windows.Forms.Button();
            this.M2CheckBoxFluxWeakening = new System.Windows.Forms.CheckBox();
            this.M2CheckBoxHallSensors = new System.Windows.Forms.CheckBox();
            this.M2CheckBoxQuadratureEncoder = new System.Windows.Forms.CheckBox();
            this.M2CheckBoxSensorlessObeserverCordic = new System.Windows.Forms.CheckBox();
            this.M2CheckBoxSensorlessObeserverPLL = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_M2_HFI = new System.Windows.Forms.CheckBox();
            this.M2NudMaxBusVoltage = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.M2NudMaxSpeed = new System.Windows.Forms.NumericUpDown();
            this.M2CheckBoxControlMode = new System.Windows.Forms.Label();
            this.M2NudMinSpeed = new System.Windows.Forms.NumericUpDown();
            this.M2CheckBoxDACChannels = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.M1CheckBoxFluxWeakening = new System.Windows.Forms.CheckBox();
            this.M1CheckBoxHallSensors = new System.Windows.Forms.CheckBox();
            this.M1CheckBoxQuadratureEncoder = new System.Windows.Forms.CheckBox();
            this.M1CheckBoxSensorlessObeserverCordic = new System.Windows.Forms.CheckBox();
            this.M1CheckBoxSensorlessObeserverPLL = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_M1_HFI = new System.Windows.Forms.CheckBox();
            this.M1NudMaxBusVoltage = new System.Windows.Forms.NumericUpDown();
            this.M1NudMaxSpeed = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.M1NudMinSpeed = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.M1CheckBoxControlMode = new System.Windows.Forms.Label();
            this.M1CheckBoxDACChannels = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.M2NudMaxBusVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2NudMaxSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2NudMinSpeed)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.M1NudMaxBusVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M1NudMaxSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M1NudMinSpeed)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbMotorAvailable
            // 
            this.cmbMotorAvailable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbMotorAvailable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotorAvailable.FormattingEnabled = true;
            this.cmbMotorAvailable.Items.AddRange(new object[] {
            "Single Motor",
            "Dual Motor"});
            this.cmbMotorAvailable.Location = new System.Drawing.Point(93, 48);
            this.cmbMotorAvailable.Name = "cmbMotorAvailable";
            this.cmbMotorAvailable.Size = new System.Drawing.Size(84, 21);
            this.cmbMotorAvailable.TabIndex = 1;
            this.cmbMotorAvailable.SelectedIndexChanged += new System.EventHandler(this.cmbNumMotor_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Motor available";
            // 
            // btnParamsFromBuilder
            // 
            this.btnParamsFromBuilder.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnParamsFromBuilder.Location = new System.Drawing.Point(11, 17);
            this.btnParamsFromBuilder.Name = "btnParamsFromBuilder";
            this.btnParamsFromBuilder.Size = new System.Drawing.Size(112, 25);
            this.btnParamsFromBuilder.TabIndex = 4;
            this.btnParamsFromBuilder.Text = "Import from builder";
            this.btnParamsFromBuilder.UseVisualStyleBackColor = true;
            this.btnParamsFromBuilder.Click += new System.EventHandler(this.btnParamsFromBuilder_Click);
            // 
            // M2CheckBoxFluxWeakening
            // 
            this.M2CheckBoxFluxWeakening.AutoSize = true;
            this.M2CheckBoxFluxWeakening.Location = new System.Drawing.Point(12, 100);
            this.M2CheckBoxFluxWeakening.Name = "M2CheckBoxFluxWeakening";
            this.M2CheckBoxFluxWeakening.Size = new System.Drawing.Size(100, 17);
            this.M2CheckBoxFluxWeakening.TabIndex = 4;
            this.M2CheckBoxFluxWeakening.Text = "Flux weakening";
            this.M2CheckBoxFluxWeakening.UseVisualStyleBackColor = true;
            // 
            // M2CheckBoxHallSensors
            // 
            this.M2CheckBoxHallSensors.AutoSize = true;
            this.M2CheckBoxHallSensors.Location = new System.Drawing.Point(12, 83);
            this.M2CheckBoxHallSensors.Name = "M2CheckBoxHallSensors";
            this.M2CheckBoxHallSensors.Size = new System.Drawing.Size(83, 17);
            this.M2CheckBoxHallSensors.TabIndex = 3;
            this.M2CheckBoxHallSensors.Text = "Hall sensors";
            this.M2CheckBoxHallSensors.UseVisualStyleBackColor = true;
            // 
            // M2CheckBoxQuadratureEncoder
            // 
            this.M2CheckBoxQuadratureEncoder.AutoSize = true;
            this.M2CheckBoxQuadratureEncoder.Location = new System.Drawing.Point(12, 66);
            this.M2CheckBoxQuadratureEncoder.Name = "M2CheckBoxQuadratureEncoder";
            this.M2CheckBoxQuadratureEncoder.Size = new System.Drawing.Size(121, 17);
            this.M2CheckBoxQuadratureEncoder.TabIndex = 2;
            this.M2CheckBoxQuadratureEncoder.Text = "Quadrature encoder";
            this.M2CheckBoxQuadratureEncoder.UseVisualStyleBackColor = true;
            // 
            // M2CheckBoxSensorlessObeserverCordic
            // 
            this.M2CheckBoxSensorlessObeserverCordic.AutoSize = true;
            this.M2CheckBoxSensorlessObeserverCordic.Location = new System.Drawing.Point(12, 32);
            this.M2CheckBoxSensorlessObeserverCordic.Name = "M2CheckBoxSensorlessObeserverCordic";
            this.M2CheckBoxSensorlessObeserverCordic.Size = new System.Drawing.Size(144, 17);
            this.M2CheckBoxSensorlessObeserverCordic.TabIndex = 1;
            this.M2CheckBoxSensorlessObeserverCordic.Text = "Sensor-less (Obs+Cordic)";
            this.M2CheckBoxSensorlessObeserverCordic.UseVisualStyleBackColor = true;
            // 
            // M2CheckBoxSensorlessObeserverPLL
            // 
            this.M2CheckBoxSensorlessObeserverPLL.AutoSize = true;
            this.M2CheckBoxSensorlessObeserverPLL.Location = new System.Drawing.Point(12, 15);
            this.M2CheckBoxSensorlessObeserverPLL.Name = "M2CheckBoxSensorlessObeserverPLL";
            this.M2CheckBoxSensorlessObeserverPLL.Size = new System.Drawing.Size(133, 17);
            this.M2CheckBoxSensorlessObeserverPLL.TabIndex = 0;
            this.M2CheckBoxSensorlessObeserverPLL.Text = "Sensor-less (Obs+PLL)";
            this.M2CheckBoxSensorlessObeserverPLL.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.chk_M2_HFI);
            this.groupBox1.Controls.Add(this.M2NudMaxBusVoltage);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.M2NudMaxSpeed);
            this.groupBox1.Controls.Add(this.M2CheckBoxControlMode);
            this.groupBox1.Controls.Add(this.M2NudMinSpeed);
            this.groupBox1.Controls.Add(this.M2CheckBoxDACChannels);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.M2CheckBoxFluxWeakening);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.M2CheckBoxHallSensors);
            this.groupBox1.Controls.Add(this.M2CheckBoxQuadratureEncoder);
            this.groupBox1.Controls.Add(this.M2CheckBoxSensorlessObeserverCordic);
            this.groupBox1.Controls.Add(this.M2CheckBoxSensorlessObeserverPLL);
            this.groupBox1.Location = new System.Drawing.Point(11, 306);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 209);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motor 2 (if available)";
            // 
            // chk_M2_HFI
            // 
            this.chk_M2_HFI.AutoSize = true;
            this.chk_M2_HFI.Location = new System.Drawing.Point(12, 49);
            this.chk_M2_HFI.Name = "chk_M2_HFI";
            this.chk_M2_HFI.Size = new System.Drawing.Size(131, 17);
            this.chk_M2_HFI.TabIndex = 13;
            this.chk_M2_HFI.Text = "Sensor-less (HFI+Obs)";
            this.chk_M2_HFI.UseVisualStyleBackColor = true;
            // 
            // M2NudMaxBusVoltage
            // 
            this.M2NudMaxBusVoltage.DecimalPlaces = 1;
            this.M2NudMaxBusVoltage.Location = new System.Drawing.Point(93, 183);
            this.M2NudMaxBusVoltage.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.M2NudMaxBusVoltage.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.M2NudMaxBusVoltage.Name = "M2NudMaxBusVoltage";
            this.M2NudMaxBusVoltage.Size = new System.Drawing.Size(67, 20);
            this.M2NudMaxBusVoltage.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 185);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 17);
            this.label7.TabIndex = 11;
            this.label7.Text = "Max bus voltage";
            // 
            // M2NudMaxSpeed
            // 
            this.M2NudMaxSpeed.Location = new System.Drawing.Point(93, 159);
            this.M2NudMaxSpeed.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.M2NudMaxSpeed.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.M2NudMaxSpeed.Name = "M2NudMaxSpeed";
            this.M2NudMaxSpeed.Size = new System.Drawing.Size(67, 20);
            this.M2NudMaxSpeed.TabIndex = 10;
            // 
            // M2CheckBoxControlMode
            // 
            this.M2CheckBoxControlMode.AutoSize = true;
            this.M2CheckBoxControlMode.Location = new System.Drawing.Point(4, 121);
            this.M2CheckBoxControlMode.Name = "M2CheckBoxControlMode";
            this.M2CheckBoxControlMode.Size = new System.Drawing.Size(99, 13);
            this.M2CheckBoxControlMode.TabIndex = 6;
            this.M2CheckBoxControlMode.Text = "Control mode: none";
            // 
            // M2NudMinSpeed
            // 
            this.M2NudMinSpeed.Location = new System.Drawing.Point(93, 136);
            this.M2NudMinSpeed.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.M2NudMinSpeed.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.M2NudMinSpeed.Name = "M2NudMinSpeed";
            this.M2NudMinSpeed.Size = new System.Drawing.Size(67, 20);
            this.M2NudMinSpeed.TabIndex = 8;
            // 
            // M2CheckBoxDACChannels
            // 
            this.M2CheckBoxDACChannels.AutoSize = true;
            this.M2CheckBoxDACChannels.Enabled = false;
            this.M2CheckBoxDACChannels.Location = new System.Drawing.Point(66, 117);
            this.M2CheckBoxDACChannels.Name = "M2CheckBoxDACChannels";
            this.M2CheckBoxDACChannels.Size = new System.Drawing.Size(94, 17);
            this.M2CheckBoxDACChannels.TabIndex = 5;
            this.M2CheckBoxDACChannels.Text = "DAC channels";
            this.M2CheckBoxDACChannels.UseVisualStyleBackColor = true;
            this.M2CheckBoxDACChannels.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "Max speed";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Min speed";
            // 
            // M1CheckBoxFluxWeakening
            // 
            this.M1CheckBoxFluxWeakening.AutoSize = true;
            this.M1CheckBoxFluxWeakening.Location = new System.Drawing.Point(12, 100);
            this.M1CheckBoxFluxWeakening.Name = "M1CheckBoxFluxWeakening";
            this.M1CheckBoxFluxWeakening.Size = new System.Drawing.Size(100, 17);
            this.M1CheckBoxFluxWeakening.TabIndex = 4;
            this.M1CheckBoxFluxWeakening.Text = "Flux weakening";
            this.M1CheckBoxFluxWeakening.UseVisualStyleBackColor = true;
            // 
            // M1CheckBoxHallSensors
            // 
            this.M1CheckBoxHallSensors.AutoSize = true;
            this.M1CheckBoxHallSensors.Location = new System.Drawing.Point(12, 83);
            this.M1CheckBoxHallSensors.Name = "M1CheckBoxHallSensors";
            this.M1CheckBoxHallSensors.Size = new System.Drawing.Size(83, 17);
            this.M1CheckBoxHallSensors.TabIndex = 3;
            this.M1CheckBoxHallSensors.Text = "Hall sensors";
            this.M1CheckBoxHallSensors.UseVisualStyleBackColor = true;
            // 
            // M1CheckBoxQuadratureEncoder
            // 
            this.M1CheckBoxQuadratureEncoder.AutoSize = true;
            this.M1CheckBoxQuadratureEncoder.Location = new System.Drawing.Point(12, 66);
            this.M1CheckBoxQuadratureEncoder.Name = "M1CheckBoxQuadratureEncoder";
            this.M1CheckBoxQuadratureEncoder.Size = new System.Drawing.Size(121, 17);
            this.M1CheckBoxQuadratureEncoder.TabIndex = 2;
            this.M1CheckBoxQuadratureEncoder.Text = "Quadrature encoder";
            this.M1CheckBoxQuadratureEncoder.UseVisualStyleBackColor = true;
            // 
            // M1CheckBoxSensorlessObeserverCordic
            // 
            this.M1CheckBoxSensorlessObeserverCordic.AutoSize = true;
            this.M1CheckBoxSensorlessObeserverCordic.Location = new System.Drawing.Point(12, 32);
            this.M1CheckBoxSensorlessObeserverCordic.Name = "M1CheckBoxSensorlessObeserverCordic";
            this.M1CheckBoxSensorlessObeserverCordic.Size = new System.Drawing.Size(144, 17);
            this.M1CheckBoxSensorlessObeserverCordic.TabIndex = 1;
            this.M1CheckBoxSensorlessObeserverCordic.Text = "Sensor-less (Obs+Cordic)";
            this.M1CheckBoxSensorlessObeserverCordic.UseVisualStyleBackColor = true;
            // 
            // M1CheckBoxSensorlessObeserverPLL
            // 
            this.M1CheckBoxSensorlessObeserverPLL.AutoSize = true;
            this.M1CheckBoxSensorlessObeserverPLL.Location = new System.Drawing.Point(12, 15);
            this.M1CheckBoxSensorlessObeserverPLL.Name = "M1CheckBoxSensorlessObeserverPLL";
            this.M1CheckBoxSensorlessObeserverPLL.Size = new System.Drawing.Size(133, 17);
            this.M1CheckBoxSensorlessObeserverPLL.TabIndex = 0;
            this.M1CheckBoxSensorlessObeserverPLL.Text = "Sensor-less (Obs+PLL)";
            this.M1CheckBoxSensorlessObeserverPLL.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.chk_M1_HFI);
            this.groupBox2.Controls.Add(this.M1NudMaxBusVoltage);
            this.groupBox2.Controls.Add(this.M1NudMaxSpeed);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.M1NudMinSpeed);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.M1CheckBoxControlMode);
            this.groupBox2.Controls.Add(this.M1CheckBoxDACChannels);
            this.groupBox2.Controls.Add(this.M1CheckBoxFluxWeakening);
            this.groupBox2.Controls.Add(this.M1CheckBoxHallSensors);
            this.groupBox2.Controls.Add(this.M1CheckBoxQuadratureEncoder);
            this.groupBox2.Controls.Add(this.M1CheckBoxSensorlessObeserverCordic);
            this.groupBox2.Controls.Add(this.M1CheckBoxSensorlessObeserverPLL);
            this.groupBox2.Location = new System.Drawing.Point(11, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(166, 229);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Motor 1 or any motor";
            // 
            // chk_M1_HFI
            // 
            this.chk_M1_HFI.AutoSize = true;
            this.chk_M1_HFI.Location = new System.Drawing.Point(12, 49);
            this.chk_M1_HFI.Name = "chk_M1_HFI";
            this.chk_M1_HFI.Size = new System.Drawing.Size(131, 17);
            this.chk_M1_HFI.TabIndex = 11;
            this.chk_M1_HFI.Text = "Sensor-less (HFI+Obs)";
            this.chk_M1_HFI.UseVisualStyleBackColor = true;
            // 
            // M1NudMaxBusVoltage
            // 
            this.M1NudMaxBusVoltage.DecimalPlaces = 1;
            this.M1NudMaxBusVoltage.Location = new System.Drawing.Point(93, 200);
            this.M1NudMaxBusVoltage.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.M1NudMaxBusVoltage.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.M1NudMaxBusVoltage.Name = "M1NudMaxBusVoltage";
            this.M1NudMaxBusVoltage.Size = new System.Drawing.Size(67, 20);
            this.M1NudMaxBusVoltage.TabIndex = 10;
            // 
            // M1NudMaxSpeed
            // 
            this.M1NudMaxSpeed.Location = new System.Drawing.Point(93, 176);
            this.M1NudMaxSpeed.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.M1NudMaxSpeed.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.M1NudMaxSpeed.Name = "M1NudMaxSpeed";
            this.M1NudMaxSpeed.Size = new System.Drawing.Size(67, 20);
            this.M1NudMaxSpeed.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 17);
            this.label6.TabIndex = 9;
            this.label6.Text = "Max bus voltage";
            // 
            // M1NudMinSpeed
            // 
            this.M1NudMinSpeed.Location = new System.Drawing.Point(93, 153);
            this.M1NudMinSpeed.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.M1NudMinSpeed.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.M1NudMinSpeed.Name = "M1NudMinSpeed";
            this.M1NudMinSpeed.Size = new System.Drawing.Size(67, 20);
            this.M1NudMinSpeed.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "Max speed";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 155);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Min speed";
            // 
            // M1CheckBoxControlMode
            // 
            this.M1CheckBoxControlMode.AutoSize = true;
            this.M1CheckBoxControlMode.Location = new System.Drawing.Point(4, 138);
            this.M1CheckBoxControlMode.Name = "M1CheckBoxControlMode";
            this.M1CheckBoxControlMode.Size = new System.Drawing.Size(99, 13);
            this.M1CheckBoxControlMode.TabIndex = 6;
            this.M1CheckBoxControlMode.Text = "Control mode: none";
            // 
            // M1CheckBoxDACChannels
            // 
            this.M1CheckBoxDACChannels.AutoSize = true;
            this.M1CheckBoxDACChannels.Location = new System.Drawing.Point(12, 117);
            this.M1CheckBoxDACChannels.Name = "M1CheckBoxDACChannels";
            this.M1CheckBoxDACChannels.Size = new System.Drawing.Size(94, 17);
            this.M1CheckBoxDACChannels.TabIndex = 5;
            this.M1CheckBoxDACChannels.Text = "DAC channels";
            this.M1CheckBoxDACChannels.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbMotorAvailable);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.btnParamsFromBuilder);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 521);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Board Configuration";
            // 
            // MC_COM_UI_Parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Name = "MC_COM_UI_Parameters";
            this.Size = new System.Drawing.Size(185, 521);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.M2NudMaxBusVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2NudMaxSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2NudMinSpeed)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.M1NudMaxBusVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M1NudMaxSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M1NudMinSpeed)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbMotorAvailable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnParamsFromBuilder;
        private System.Windows.Forms.CheckBox M2CheckBoxFluxWeakening;
        private System.Windows.Forms.CheckBox M2CheckBoxHallSensors;
        private System.Windows.Forms.CheckBox M2CheckBoxQuadratureEncoder;
        private System.Windows.Forms.CheckBox M2CheckBoxSensorlessObeserverCordic;
        private System.Windows.Forms.CheckBox M2CheckBoxSensorlessObeserverPLL;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox M1CheckBoxFluxWeakening;
        private System.Windows.Forms.CheckBox M1CheckBoxHallSensors;
        private System.Windows.Forms.CheckBox M1CheckBoxQuadratureEncoder;
        private System.Windows.Forms.CheckBox M1CheckBoxSensorlessObeserverCordic;
        private System.Windows.Forms.CheckBox M1CheckBoxSensorlessObeserverPLL;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label M2CheckBoxControlMode;
        private System.Windows.Forms.Label M1CheckBoxControlMode;
        private System.Windows.Forms.CheckBox M2CheckBoxDACChannels;
        private System.Windows.Forms.CheckBox M1CheckBoxDACChannels;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown M2NudMaxSpeed;
        private System.Windows.Forms.NumericUpDown M2NudMinSpeed;
        private System.Windows.Forms.NumericUpDown M1NudMaxSpeed;
        private System.Windows.Forms.NumericUpDown M1NudMinSpeed;
        private System.Windows.Forms.NumericUpDown M1NudMaxBusVoltage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown M2NudMaxBusVoltage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chk_M1_HFI;
        private System.Windows.Forms.CheckBox chk_M2_HFI;



    }
}
