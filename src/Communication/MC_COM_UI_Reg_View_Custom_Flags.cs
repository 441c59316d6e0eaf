/*
 * Lists which bits of a register's raw value are set, one list line per bit. UpdateControlValue
 * rebuilds the list each time it runs, while UpdateControl sets the read-only colour and hands the
 * bottom label to the base class as its description control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Read-only view of a flags register: one line per bit that is set, giving the bit number
    /// and its mask, or "none" when no bit is set. The description sits underneath.
    /// </summary>
    public class MC_COM_UI_Reg_View_Custom_Flags : MC_COM_UI_Reg_Base
    {
        private System.ComponentModel.IContainer components = null;
        private ListBox lstFlags;
        private Label lblDescription;

        public ListBox MainControl
        {
            get { return lstFlags; }
        }

        public MC_COM_UI_Reg_View_Custom_Flags() : base(false)
        {
            InitializeComponent();
            Init();
        }

        public override void UpdateControl(RegEvent ev = RegEvent.All)
        {
            // The bottom label is given to the base class as its description control before
            // base.UpdateControl runs.
            DescriptionControl = lblDescription;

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
                    // Without a register, 32 bits are checked.
                    int size = (Reg != null ? Reg.BitSize : 32);
                    // Reinterprets the signed raw value as bits, so -1 shows every bit up to size.
                    ulong flags = unchecked((ulong)ControlValueDirectAccess);

                    // BeginUpdate and EndUpdate keep the list from redrawing on every add.
                    MainControl.BeginUpdate();
                    MainControl.Items.Clear();
                    // Capped at 64 because a C# shift of a ulong uses only the low six bits of the
                    // count, so 1UL << 64 would give 1 again.
                    for (int bit = 0; bit < size && bit < 64; bit++)
                    {
                        ulong mask = 1UL << bit;
                        // The mask is padded to size / 4 hex digits. Example: with a 16-bit
                        // register, bit 3 gives "Bit 3 (0x0008)".
                        if ((flags & mask) != 0)
                            MainControl.Items.Add("Bit " + bit + " (0x" + mask.ToString("X" + (size / 4)) + ")");
                    }
                    if (MainControl.Items.Count == 0)
                        MainControl.Items.Add("none");
                    MainControl.EndUpdate();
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

        private void InitializeComponent()
        {
            this.lstFlags = new ListBox();
            this.lblDescription = new Label();
            this.SuspendLayout();
            this.lstFlags.BackColor = MC_COM_Def.BACKGROUND_READONLY;
            this.lstFlags.Dock = DockStyle.Fill;
            this.lstFlags.IntegralHeight = false;
            this.lstFlags.Location = new Point(0, 0);
            this.lstFlags.Name = "lstFlags";
            this.lstFlags.SelectionMode = SelectionMode.None;
            this.lstFlags.Size = new Size(118, 183);
            this.lstFlags.TabIndex = 0;
            this.lblDescription.Dock = DockStyle.Bottom;
            this.lblDescription.Location = new Point(0, 183);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(118, 18);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "None";
            this.lblDescription.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lstFlags);
            this.Controls.Add(this.lblDescription);
            this.Name = "MC_COM_UI_Reg_View_Custom_Flags";
            this.Size = new Size(118, 201);
            this.ResumeLayout(false);
        }
    }
}
