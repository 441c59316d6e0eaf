/*
 * Shows a register value on an Iocomp Odometer that fills the control. UpdateControl copies the
 * back colour and DecimalPlaces onto the odometer before the base update runs, and
 * UpdateControlValue pushes the scaled value as a ValueDouble. Exceptions from the value update
 * are reported, not passed to the caller.
 */
using System;
using Iocomp.Instrumentation.Standard;
using System.ComponentModel;
using System.Drawing;
using Iocomp.Classes;

namespace LORBEREX.Communication
{
    public class MC_COM_UI_Reg_View_Odometer : MC_COM_UI_Reg_Base
    {
        private System.ComponentModel.IContainer components = null;
        private Odometer odometer1;

        public Odometer MainControl
        {
            get 
            {
                return odometer1; 
            }
        }

        public MC_COM_UI_Reg_View_Odometer() : base(false)
        {
            InitializeComponent();
            // Init runs after InitializeComponent, so odometer1 already exists when it runs.
            Init();
        }

        #region update methods

        public override void UpdateControl(RegEvent ev = RegEvent.All)
        {
            if (MainControl != null)
            {
                MainControl.BackColor = BackColorUpdate(false);
                // The count of fractional digit wheels follows DecimalPlaces; for example, 2
                // decimal places show two digits after the point.
                MainControl.Tenths.Count = this.DecimalPlaces;
            }
            
            base.UpdateControl(ev);
        }

        public override void UpdateControlValue()
        {
            try
            {
                if (MainControl != null)
                {
                    MainControl.Value = new ValueDouble(ControlValueScaled);
                }
            }
            catch (Exception exc)
            {
                LORBEREX.IDE.MainForm.ExcInfo(exc);
                MC_COM_Tools.MyDebug(exc);
            }
        }
        #endregion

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
            this.odometer1 = new Odometer();
            this.SuspendLayout();
            this.odometer1.LoadingBegin();
            this.odometer1.Digits.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.odometer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.odometer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.74F);
            this.odometer1.Location = new System.Drawing.Point(0, 0);
            this.odometer1.Name = "odometer1";
            this.odometer1.Size = new System.Drawing.Size(132, 29);
            this.odometer1.LoadingEnd();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.odometer1);
            this.Name = "MC_COM_UI_Reg_View_Odometer";
            this.Size = new System.Drawing.Size(132, 29);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
