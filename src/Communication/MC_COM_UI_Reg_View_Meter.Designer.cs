using System.Windows.Forms;
using System.Drawing;
using LORBEREX.Communication;

namespace LORBEREX.Communication
{
	partial class MC_COM_UI_Reg_View_Meter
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
			Iocomp.Classes.ColorSection colorSection1 = new Iocomp.Classes.ColorSection();
			Iocomp.Classes.ColorSection colorSection2 = new Iocomp.Classes.ColorSection();
			Iocomp.Classes.ColorSection colorSection3 = new Iocomp.Classes.ColorSection();
			Iocomp.Classes.PointerGaugeAngular pointerGaugeAngular1 = new Iocomp.Classes.PointerGaugeAngular();
			this.gaugeAngular1 = new Iocomp.Instrumentation.Standard.GaugeAngular();
			this.lblDescription = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// gaugeAngular1
			// 
			this.gaugeAngular1.LoadingBegin();
			this.gaugeAngular1.BackColor = System.Drawing.Color.Transparent;
			colorSection1.Color = System.Drawing.Color.Lime;
			this.gaugeAngular1.ColorSections.Add(colorSection1);
			colorSection2.Color = System.Drawing.Color.Yellow;
			this.gaugeAngular1.ColorSections.Add(colorSection2);
			colorSection2.Start = 50;
			colorSection2.Stop = 75;
			this.gaugeAngular1.ColorSections.Add(colorSection3);
			colorSection3.Start = 75;
			colorSection3.Stop = 100;
			this.gaugeAngular1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gaugeAngular1.InnerRadius = 108;
			this.gaugeAngular1.Location = new System.Drawing.Point(0, 0);
			this.gaugeAngular1.Name = "gaugeAngular1";
			this.gaugeAngular1.Padding = new System.Windows.Forms.Padding(30, 20, 20, 30);
			pointerGaugeAngular1.Value.AsDouble = 50;
			this.gaugeAngular1.Pointers.Add(pointerGaugeAngular1);
			this.gaugeAngular1.ScaleDisplay.TextFormatting.Precision = 2;
			this.gaugeAngular1.ScaleRange.AngleMin = 160;
			this.gaugeAngular1.ScaleRange.AngleSpan = 140;
			this.gaugeAngular1.Size = new System.Drawing.Size(300, 200);
			this.gaugeAngular1.LoadingEnd();
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.lblDescription.Location = new System.Drawing.Point(3, 181);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(191, 18);
			this.lblDescription.TabIndex = 1;
			this.lblDescription.Text = "None";
			this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(200, 176);
			this.label1.MaximumSize = new System.Drawing.Size(200, 23);
			this.label1.MinimumSize = new System.Drawing.Size(70, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "0.00";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MC_COM_UI_Reg_View_Meter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.gaugeAngular1);
			this.Name = "MC_COM_UI_Reg_View_Meter";
			this.Size = new System.Drawing.Size(300, 200);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Iocomp.Instrumentation.Standard.GaugeAngular gaugeAngular1;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label label1;
	}
}
