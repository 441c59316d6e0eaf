namespace LORBEREX.Communication
{
    partial class MC_COM_UI_Sequencer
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbSequencerCycle = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbSequencerTime = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSequencerStartStop = new System.Windows.Forms.Button();
            this.timerSequencer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.tbSequencerCycle);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.tbSequencerTime);
            this.groupBox1.Controls.Add(this.btnLoad);
            this.groupBox1.Controls.Add(this.btnSequencerStartStop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(149, 94);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sequencer";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(7, 67);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 17);
            this.label32.TabIndex = 4;
            this.label32.Text = "Cycle";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSequencerCycle
            // 
            this.tbSequencerCycle.Location = new System.Drawing.Point(7, 44);
            this.tbSequencerCycle.Name = "tbSequencerCycle";
            this.tbSequencerCycle.ReadOnly = true;
            this.tbSequencerCycle.Size = new System.Drawing.Size(62, 20);
            this.tbSequencerCycle.TabIndex = 2;
            this.tbSequencerCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(75, 67);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 17);
            this.label33.TabIndex = 5;
            this.label33.Text = "Time (sec)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSequencerTime
            // 
            this.tbSequencerTime.Location = new System.Drawing.Point(75, 44);
            this.tbSequencerTime.Name = "tbSequencerTime";
            this.tbSequencerTime.ReadOnly = true;
            this.tbSequencerTime.Size = new System.Drawing.Size(62, 20);
            this.tbSequencerTime.TabIndex = 3;
            this.tbSequencerTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(104, 14);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(33, 23);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSequencerStartStop
            // 
            this.btnSequencerStartStop.Location = new System.Drawing.Point(41, 14);
            this.btnSequencerStartStop.Name = "btnSequencerStartStop";
            this.btnSequencerStartStop.Size = new System.Drawing.Size(62, 23);
            this.btnSequencerStartStop.TabIndex = 0;
            this.btnSequencerStartStop.Text = "Start";
            this.btnSequencerStartStop.UseVisualStyleBackColor = true;
            this.btnSequencerStartStop.Click += new System.EventHandler(this.btnSequencerStartStop_Click);
            // 
            // timerSequencer
            // 
            this.timerSequencer.Interval = 50;
            this.timerSequencer.Tick += new System.EventHandler(this.timerSequencer_Tick);
            // 
            // MC_COM_UI_Sequencer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "MC_COM_UI_Sequencer";
            this.Size = new System.Drawing.Size(149, 94);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbSequencerCycle;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbSequencerTime;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSequencerStartStop;
        private System.Windows.Forms.Timer timerSequencer;
    }
}
