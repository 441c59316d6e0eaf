/*
 * Lets the user turn FreeRTOS on or off, choose whether its function serves the interrupt, and
 * pick a timer. The caller passes in the current choices, all timers, a default timer and the
 * timers already taken through setInitValues; each taken timer carries a message. The Load handler
 * then offers only the free timers and shows those messages as a warning. Once the dialog closes,
 * useIt, useFunction4Interrupt and timer read the controls directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LORBEREX.Properties;

namespace LORBEREX.UI.SDK_OBJ
{
    /// <summary>
    /// FreeRTOS settings of the drive: use it or not, use the FreeRTOS function for the interrupt,
    /// and the timer. Timers already used elsewhere in the project are left out of the choice, and
    /// why is told under the list.
    /// </summary>
    public class FreeRTOS_Form : Form
    {
        private IContainer components = null;
        private CheckBox chkUseIt;
        private Panel pnlSettings;
        private CheckBox chkUseIrq;
        private Label lblTimer;
        private ComboBox cmbTimer;
        private PictureBox picWarning;
        private Label lblWarning;
        private Button btnOK;
        private Button btnCancel;

        private bool initUseIt;
        private bool initUseIrq;
        private string initTimer;
        /// <summary>
        /// Starts empty, so loading without setInitValues leaves no free timer and FreeRTOS
        /// unavailable.
        /// </summary>
        private List<string> initTimers = new List<string>();
        private string initDefaultTimer;
        /// <summary>
        /// Key is a timer name and Value the message shown for it; several timers may share one
        /// message, which then appears once.
        /// </summary>
        private List<KeyValuePair<string, string>> initUsedTimers = new List<KeyValuePair<string, string>>();

        public FreeRTOS_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form loads, because only the Load handler reads these values; the
        /// lists are kept by reference.
        /// </summary>
        internal void setInitValues(bool useIt, bool useIrq, string timer, List<string> timers, string defaultTimer, List<KeyValuePair<string, string>> usedTimers)
        {
            initUseIt = useIt;
            initUseIrq = useIrq;
            initTimer = timer;
            initTimers = timers;
            initDefaultTimer = defaultTimer;
            initUsedTimers = usedTimers;
        }

        public bool useIt
        {
            // A checked box with no timer selected still reports false.
            get { return chkUseIt.Checked && timer != null; }
        }

        public bool useFunction4Interrupt
        {
            get { return chkUseIrq.Checked; }
        }

        public string timer
        {
            get { return cmbTimer.SelectedItem as string; }
        }

        private void FreeRTOS_Form_Load(object sender, EventArgs e)
        {
            // Timers whose name is a key in the taken list drop out; e.g. timers A, B, C with B
            // taken leave A and C.
            List<string> free = initTimers.Where(t => !initUsedTimers.Any(u => u.Key == t)).ToList();
            // Only taken entries whose timer is in the offered list give a message, and repeated
            // messages collapse to one.
            List<string> warnings = initUsedTimers.Where(u => initTimers.Contains(u.Key)).Select(u => u.Value).Distinct().ToList();

            cmbTimer.Items.Clear();
            cmbTimer.Items.AddRange(free.ToArray());
            // The current timer is kept when still free, else the default, else the first one.
            if (free.Contains(initTimer))
                cmbTimer.SelectedItem = initTimer;
            else if (free.Contains(initDefaultTimer))
                cmbTimer.SelectedItem = initDefaultTimer;
            else if (free.Count > 0)
                cmbTimer.SelectedIndex = 0;

            lblWarning.Text = string.Join(Environment.NewLine, warnings.ToArray());
            lblWarning.Visible = picWarning.Visible = warnings.Count > 0;

            // Without a free timer FreeRTOS cannot be used.
            chkUseIt.Enabled = free.Count > 0;
            chkUseIt.Checked = initUseIt && free.Count > 0;
            chkUseIrq.Checked = initUseIrq;
            // Needed because setting Checked to false when it is already false raises no
            // CheckedChanged, which would leave the panel enabled.
            pnlSettings.Enabled = chkUseIt.Checked;
        }

        private void chkUseIt_CheckedChanged(object sender, EventArgs e)
        {
            pnlSettings.Enabled = chkUseIt.Checked;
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
            this.chkUseIt = new CheckBox();
            this.pnlSettings = new Panel();
            this.chkUseIrq = new CheckBox();
            this.lblTimer = new Label();
            this.cmbTimer = new ComboBox();
            this.picWarning = new PictureBox();
            this.lblWarning = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.pnlSettings.SuspendLayout();
            ((ISupportInitialize)(this.picWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // chkUseIt
            // 
            this.chkUseIt.AutoSize = true;
            this.chkUseIt.Location = new Point(12, 12);
            this.chkUseIt.Name = "chkUseIt";
            this.chkUseIt.Size = new Size(94, 17);
            this.chkUseIt.TabIndex = 0;
            this.chkUseIt.Text = "Use FreeRTOS";
            this.chkUseIt.UseVisualStyleBackColor = true;
            this.chkUseIt.CheckedChanged += new EventHandler(this.chkUseIt_CheckedChanged);
            // 
            // chkUseIrq
            // 
            this.chkUseIrq.AutoSize = true;
            this.chkUseIrq.Location = new Point(3, 3);
            this.chkUseIrq.Name = "chkUseIrq";
            this.chkUseIrq.Size = new Size(200, 17);
            this.chkUseIrq.TabIndex = 0;
            this.chkUseIrq.Text = "Use FreeRTOS function for interrupt";
            this.chkUseIrq.UseVisualStyleBackColor = true;
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.Location = new Point(3, 32);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new Size(33, 13);
            this.lblTimer.TabIndex = 1;
            this.lblTimer.Text = "Timer";
            // 
            // cmbTimer
            // 
            this.cmbTimer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTimer.FormattingEnabled = true;
            this.cmbTimer.Location = new Point(60, 29);
            this.cmbTimer.Name = "cmbTimer";
            this.cmbTimer.Size = new Size(121, 21);
            this.cmbTimer.TabIndex = 2;
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.chkUseIrq);
            this.pnlSettings.Controls.Add(this.lblTimer);
            this.pnlSettings.Controls.Add(this.cmbTimer);
            this.pnlSettings.Location = new Point(24, 35);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new Size(290, 56);
            this.pnlSettings.TabIndex = 1;
            // 
            // picWarning
            // 
            this.picWarning.Image = Resources.dialog_warning_16x16;
            this.picWarning.Location = new Point(12, 99);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new Size(16, 16);
            this.picWarning.TabIndex = 2;
            this.picWarning.TabStop = false;
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new Point(34, 99);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(280, 52);
            this.lblWarning.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(158, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(239, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FreeRTOS_Form
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(326, 195);
            this.Controls.Add(this.chkUseIt);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FreeRTOS_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FreeRTOS";
            this.Load += new EventHandler(this.FreeRTOS_Form_Load);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((ISupportInitialize)(this.picWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
