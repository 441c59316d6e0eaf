/*
 * Adds one column for each motor that has fromMP set, after the fixed Parameter column, and one
 * row per parameter with each such motor's value and unit. If neither motor came from the
 * profiler, only the Parameter column and the row names appear. The "Motor 1 - " prefix is used
 * only when a second motor exists, so a single-drive header is just the motor label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.IDE.Board;

namespace LORBEREX.IDE {
	/// <summary>
	/// Tells the user that the new project took motor data measured by the motor profiler, and lists
	/// the values applied for each motor that came from it (see Utils.changeDataFromMP). The second
	/// motor is null for a single-drive project.
	/// </summary>
	public class DataChangedFromMP_Form : Form {
		private System.ComponentModel.IContainer components = null;
		private PictureBox pic;
		private Label lblMessage;
		private ListView lvData;
		private ColumnHeader colParameter;
		private Button btnOk;

		public DataChangedFromMP_Form(Motor motor1, Motor motor2) {
			InitializeComponent();
			this.Text = Properties.Resources.ApplicationTitle;

			List<Motor> motors = new List<Motor>();
			List<string> headers = new List<string>();
			if (motor1 != null && motor1.fromMP) {
				motors.Add(motor1);
				// For example, in a dual project with only motor 1 profiled, the only value column
				// is "Motor 1 - " plus its label.
				headers.Add(motor2 != null ? "Motor 1 - " + motor1.LabelMotor : motor1.LabelMotor);
			}
			if (motor2 != null && motor2.fromMP) {
				motors.Add(motor2);
				headers.Add("Motor 2 - " + motor2.LabelMotor);
			}
			// Headers are added in the same order as motors, which keeps each column matched to
			// its motor.
			headers.ForEach(el => lvData.Columns.Add(el, 170));

			addRow("PWM frequency", motors, m => m.pwmFrequency.ToString(), "Hz");
			addRow("Torque & flux cut-off frequency", motors, m => m.cutoffFrequency.ToString(), "Hz");
			addRow("Torque & flux execution rate", motors, m => m.focRate.ToString(), "");
			addRow("Start-up speed", motors, m => m.maxSpeedStartUp.ToString(), "rpm");
			addRow("Start-up acceleration", motors, m => m.acceleration.ToString(), "rpm/s");
			addRow("Start-up current", motors, m => m.nominalCurrent.ToString(), "Apk");
			// The power stage takes the nominal voltage truncated to a whole number.
			addRow("Nominal voltage", motors, m => Math.Floor(m.nominalVoltage).ToString(), "V");
		}

		private void addRow(string parameter, List<Motor> motors, Func<Motor, string> value, string unit) {
			List<string> row = new List<string> { parameter };
			// ConvertAll keeps the motor order, so each cell lines up with its header. An empty
			// unit gives the bare value; otherwise 16000 with "Hz" gives "16000 Hz".
			row.AddRange(motors.ConvertAll(m => string.IsNullOrEmpty(unit) ? value(m) : string.Format("{0} {1}", value(m), unit)));
			lvData.Items.Add(new ListViewItem(row.ToArray()));
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.pic = new PictureBox();
			this.lblMessage = new Label();
			this.lvData = new ListView();
			this.colParameter = new ColumnHeader();
			this.btnOk = new Button();
			((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
			this.SuspendLayout();
			// 
			// pic
			// 
			this.pic.Image = Properties.Resources.dialog_warning;
			this.pic.Location = new Point(12, 12);
			this.pic.Name = "pic";
			this.pic.Size = new Size(48, 48);
			this.pic.SizeMode = PictureBoxSizeMode.Zoom;
			this.pic.TabStop = false;
			// 
			// lblMessage
			// 
			this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lblMessage.Location = new Point(72, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(440, 60);
			this.lblMessage.Text = "The motor data measured by the Motor Profiler have been applied to the project, and the start-up parameters were computed from them.\n" +
				"Please check them before running the motor.";
			// 
			// lvData
			// 
			this.lvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lvData.Columns.AddRange(new ColumnHeader[] { this.colParameter });
			this.lvData.FullRowSelect = true;
			this.lvData.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.lvData.Location = new Point(12, 80);
			this.lvData.MultiSelect = false;
			this.lvData.Name = "lvData";
			this.lvData.Size = new Size(500, 160);
			this.lvData.TabIndex = 0;
			this.lvData.UseCompatibleStateImageBehavior = false;
			this.lvData.View = View.Details;
			// 
			// colParameter
			// 
			this.colParameter.Text = "Parameter";
			this.colParameter.Width = 190;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new Point(437, 250);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// DataChangedFromMP_Form
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnOk;
			this.ClientSize = new Size(524, 285);
			this.Controls.Add(this.pic);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lvData);
			this.Controls.Add(this.btnOk);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(400, 250);
			this.Name = "DataChangedFromMP_Form";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
