/*
 * Shows a register's scaled value in a read-only text box. UpdateControlValue refreshes the text
 * through Format, and UpdateControl keeps the read-only background.
 */
using System;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Read-only register view that shows the scaled value as text, with DecimalPlaces digits.
    /// </summary>
    public class MC_COM_UI_Reg_View_DisplayDouble : MC_COM_UI_Reg_Base
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox1;

        public TextBox MainControl
        {
            get { return textBox1; }
        }

        /// <summary>
        /// Passes straight through to the inner text box, which is right-aligned by default.
        /// </summary>
        public HorizontalAlignment TextAlign
        {
            get { return textBox1.TextAlign; }
            set { textBox1.TextAlign = value; }
        }

        public MC_COM_UI_Reg_View_DisplayDouble() : base(false)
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
                    // The text is replaced on each call; the box is read-only, so no user edit can
                    // be lost.
                    MainControl.Text = ControlValueScaled.ToString(Format);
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
        /// The text box starts read-only with the read-only background already set, before the
        /// first UpdateControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            this.textBox1.BackColor = MC_COM_Def.BACKGROUND_READONLY;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(72, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Name = "MC_COM_UI_Reg_View_DisplayDouble";
            this.Size = new System.Drawing.Size(72, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
