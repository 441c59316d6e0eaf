/*
 * A fixed user control showing a "Current sensor" group with three radio buttons (1 Shunt, 3 Shunt
 * and ICS, tagged "0", "1" and "2") beside a Force Update button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LORBEREX.Engine.UI.Controls;

namespace LORBEREX.Engine.UI
{
	public class MC_CurrentReadingTopology : MC_Ctrl_Var
	{
		private IContainer? components;

		private GroupBox? groupBox1;

		private Button? button1;

		private RadioButton? RB_ICS;

		private RadioButton? RB_1SH;

		private RadioButton? RB_3SH;

		private bool mSuspendUpdate = true;

		public MC_CurrentReadingTopology()
		{
			InitializeComponent();
		}

		private void CurrSens_CheckedChanged(object? sender, EventArgs e)
		{
			// Accepts only a radio button that has just become checked, so the unchecking of the
			// previous choice is ignored, and only while updates are not suspended.
			if (!mSuspendUpdate && sender != null && sender is RadioButton radioButton && radioButton.Checked)
			{
			}
		}

		private void button1_Click(object? sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			groupBox1 = new GroupBox();
			button1 = new Button();
			RB_ICS = new RadioButton();
			RB_1SH = new RadioButton();
			RB_3SH = new RadioButton();
			groupBox1.SuspendLayout();
			SuspendLayout();
			groupBox1.Controls.Add(button1);
			groupBox1.Controls.Add(RB_ICS);
			groupBox1.Controls.Add(RB_1SH);
			groupBox1.Controls.Add(RB_3SH);
			groupBox1.Dock = DockStyle.Fill;
			groupBox1.Location = new Point(0, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(316, 46);
			groupBox1.TabIndex = 6;
			groupBox1.TabStop = false;
			groupBox1.Text = "Current sensor";
			button1.Location = new Point(202, 15);
			button1.Name = "button1";
			button1.Size = new Size(99, 23);
			button1.TabIndex = 1;
			button1.Text = "Force Update";
			button1.UseVisualStyleBackColor = true;
			RB_ICS.AutoSize = true;
			RB_ICS.Location = new Point(154, 18);
			RB_ICS.Name = "RB_ICS";
			RB_ICS.Size = new Size(42, 17);
			RB_ICS.TabIndex = 0;
			RB_ICS.TabStop = true;
			RB_ICS.Tag = "2";
			RB_ICS.Text = "ICS";
			RB_ICS.UseVisualStyleBackColor = true;
			RB_1SH.AutoSize = true;
			RB_1SH.Location = new Point(18, 18);
			RB_1SH.Name = "RB_1SH";
			RB_1SH.Size = new Size(62, 17);
			RB_1SH.TabIndex = 0;
			RB_1SH.TabStop = true;
			RB_1SH.Tag = "0";
			RB_1SH.Text = "1 Shunt";
			RB_1SH.UseVisualStyleBackColor = true;
			RB_3SH.AutoSize = true;
			RB_3SH.Location = new Point(86, 18);
			RB_3SH.Name = "RB_3SH";
			RB_3SH.Size = new Size(62, 17);
			RB_3SH.TabIndex = 0;
			RB_3SH.TabStop = true;
			RB_3SH.Tag = "1";
			RB_3SH.Text = "3 Shunt";
			RB_3SH.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupBox1);
			Name = "MC_CurrentReadingTopology";
			Size = new Size(316, 46);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
