/*
 * Shows a status register's raw value as plain integer text in a bold, framed, centred label,
 * keeping the read-only background on each UpdateControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Read-only view of the board status register: the raw state number, centred in a framed
    /// box.
    /// </summary>
    public class MC_COM_UI_Reg_View_Custom_Status : MC_COM_UI_Reg_Base
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblStatus;

        public Label MainControl
        {
            get { return lblStatus; }
        }

        public MC_COM_UI_Reg_View_Custom_Status() : base(false)
        {
            InitializeComponent();
            Init();
        }

        public override void UpdateControl(RegEvent ev = RegEvent.All)
        {
            if (MainControl != null)
            {
                MainControl.BackColor = BackColorUpdate(MC_COM_Def.BACKGROUND_READONLY);
            }

            base.UpdateControl(ev);
        }

        public override void UpdateControlValue()
        {
            try
            {
                if (MainControl != null)
                {
                    // The raw number is shown as is, with no ScaleFactor and no Format, unlike the
                    // scaled views.
                    MainControl.Text = ControlValueDirectAccess.ToString();
                }
            }
            catch (Exception exc)
            {
                LORBEREX.IDE.MainForm.ExcInfo(exc);
                MC_COM_Tools.MyDebug(exc);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bold label fills the whole control, so the number stays centred at any size.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatus = new Label();
            this.SuspendLayout();
            this.lblStatus.BackColor = MC_COM_Def.BACKGROUND_READONLY;
            this.lblStatus.BorderStyle = BorderStyle.Fixed3D;
            this.lblStatus.Dock = DockStyle.Fill;
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblStatus.Location = new Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(126, 30);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "0";
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblStatus);
            this.Name = "MC_COM_UI_Reg_View_Custom_Status";
            this.Size = new Size(126, 30);
            this.ResumeLayout(false);
        }
    }
}
