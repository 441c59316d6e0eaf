/*
 * Edits a register value as text, converting between the scaled text and the raw register value
 * through ScaleFactor. Typing sets NeedCommit. Enter or leaving the box runs Commit, which writes
 * the raw value to the board or to the local Value, and Escape drops the edit. While NeedCommit is
 * set, UpdateControlValue leaves the text alone, and mUpdating keeps the code's own text writes
 * from setting NeedCommit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Engine;

namespace LORBEREX.Communication
{
    /// <summary>
    /// Register editor shown as a text box holding the scaled value. An edit is taken when Enter
    /// is pressed or the box loses focus: the text is unscaled and written to the board when
    /// connected, otherwise only the local register value changes. Escape drops the edit.
    /// </summary>
    public class MC_COM_UI_Reg_Edit_Text : MC_COM_UI_Reg_Base
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox1;
        /// <summary>
        /// Set while UpdateControlValue writes the text, so the TextChanged handler does not treat
        /// it as a user edit.
        /// </summary>
        private bool mUpdating;

        public TextBox MainControl
        {
            get { return textBox1; }
        }

        public bool ReadOnly
        {
            get { return textBox1.ReadOnly; }
            set
            {
                textBox1.ReadOnly = value;
                // A read-only box gets the read-only background, and UpdateControl reapplies the
                // same choice.
                textBox1.BackColor = BackColorUpdate(value ? MC_COM_Def.BACKGROUND_READONLY : SystemColors.Window);
            }
        }

        public HorizontalAlignment TextAlign
        {
            get { return textBox1.TextAlign; }
            set { textBox1.TextAlign = value; }
        }

        public MC_COM_UI_Reg_Edit_Text() : base(false)
        {
            InitializeComponent();
            Init();
        }

        public override void UpdateControl(RegEvent ev = RegEvent.All)
        {
            if (MainControl != null)
            {
                MainControl.BackColor = BackColorUpdate(ReadOnly ? MC_COM_Def.BACKGROUND_READONLY : SystemColors.Window);
            }

            base.UpdateControl(ev);
        }

        public override void UpdateControlValue()
        {
            try
            {
                // A pending user edit is not overwritten by values coming from the board.
                if (MainControl != null && !NeedCommit)
                {
                    mUpdating = true;
                    MainControl.Text = ControlValueScaled.ToString(Format);
                    mUpdating = false;
                }
            }
            catch (Exception exc)
            {
                // Cleared here too; otherwise every later user edit would be ignored.
                mUpdating = false;
                LORBEREX.IDE.MainForm.ExcInfo(exc);
                MC_COM_Tools.MyDebug(exc);
            }
        }

        public override void GetControlValue()
        {
            double value;
            // Parsed with the current culture, and text that does not parse leaves the raw value
            // unchanged. Example: 2.5 with ScaleFactor 0.01 gives raw 250.
            if (MainControl != null && double.TryParse(MainControl.Text, out value))
            {
                ControlValueDirectAccess = Convert.ToInt64(Math.Round(value / ScaleFactor));
            }
        }

        /// <summary>
        /// Takes the edited text. Text that does not parse, or a write refused by the board,
        /// brings back the register value.
        /// </summary>
        private void Commit()
        {
            if (!NeedCommit) return;
            // Cleared first, so pressing Enter and then leaving the box writes only once.
            NeedCommit = false;

            double value;
            // Nothing is written when the box is read-only or the text does not parse.
            if (!ReadOnly && double.TryParse(MainControl.Text, out value))
            {
                try
                {
                    long raw = Convert.ToInt64(Math.Round(value / ScaleFactor));
                    if (Reg != null && Reg.Connected)
                    {
                        ushort err = Reg.Write(raw, true);
                        if (err != MC_COM_Error.None)
                            MC_Log.Error("Monitor", -1, Reg.Name + " writing failed, " + MC_COM_Error.GetErrorDescription(err), "");
                    }
                    else
                    {
                        Value = raw;
                    }
                }
                catch (Exception exc)
                {
                    LORBEREX.IDE.MainForm.ExcInfo(exc);
                    MC_COM_Tools.MyDebug(exc);
                }
            }
            // Runs after a successful write too, so the box then shows the register Value rather
            // than the typed text.
            ControlValue = Value;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (!mUpdating && !ReadOnly)
            {
                NeedCommit = true;
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Commit();
                // Keeps the Enter key from reaching the text box.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Cleared before the value is restored, since UpdateControlValue does not rewrite
                // the text while NeedCommit is set.
                NeedCommit = false;
                ControlValue = Value;
                e.SuppressKeyPress = true;
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Losing focus takes the edit, just as Enter does.
            Commit();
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
        /// TextChanged, KeyDown and Leave are wired here, and together they carry the whole edit
        /// cycle.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(64, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Name = "MC_COM_UI_Reg_Edit_Text";
            this.Size = new System.Drawing.Size(64, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
