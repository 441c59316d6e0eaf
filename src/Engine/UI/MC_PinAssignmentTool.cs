/*
 * Tool window that lists the pins of the current control stage and lets the user check or reset
 * them. Setting CS moves the PinManager_Checked and PinManager_Generated subscriptions from the
 * old stage to the new one; those events refill the list and the conflict label. Enabled and CS
 * both feed ___UpdateForm, which turns the list and buttons on only when a stage is set and the
 * tool is enabled. Closing a visible window only hides it, so the instance and its subscriptions
 * survive.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using LORBEREX.IDE;
using System.Drawing;

namespace LORBEREX.Engine.UI
{
    public class MC_PinAssignmentTool : System.Windows.Forms.Form
    {

        /// <summary>
        /// Declared without override, so it hides Form.Enabled; through this type it only gates the
        /// list and buttons while the form itself stays enabled.
        /// </summary>
        public bool Enabled
        {
            set
            {
                mEnabled = value;
                ___UpdateForm();
            }
            get
            {
                return mEnabled;
            }
        }

        private MC_ControlStage mControlStage = null;
        public MC_ControlStage CS
        {
            set
            {
                // Unsubscribing first keeps the old stage from updating this window after the
                // switch.
                if (mControlStage != null)
                {
                    mControlStage.PinManager_Checked -= PinManager_Checked;
                    mControlStage.PinManager_Generated -= PinManager_Generated;
                }
                mControlStage = value;
                if (mControlStage != null)
                {
                    mControlStage.PinManager_Checked += PinManager_Checked;
                    mControlStage.PinManager_Generated += PinManager_Generated;
                }
                ___UpdateForm();
            }
            get
            {
                return mControlStage;
            }
        }

        private void ___UpdateForm()
        {
            // Without a stage the list is cleared, and every control is disabled regardless of
            // mEnabled.
            bool enabled = (CS != null);
            if (!enabled)
                listView1.Items.Clear();

            listView1.Enabled = enabled && mEnabled;
            btnReset.Enabled = enabled && mEnabled;
            btnCheck.Enabled = enabled && mEnabled;
        }

        private void PinManager_Checked(MC_PinManager sender, bool res, int confl_a, int confl_b)
        {
            // res is not shown; confl_a is printed as the functions count and confl_b as the pins
            // count. For 2 and 1 the label reads "Conflicts:", " - functions: 2 ", " - pins: 1" on
            // separate lines, then the hint.
            string str = "Conflicts:\r\n" +
                    " - functions: " + confl_a + " \r\n" +
                    " - pins: " + confl_b + "\r\n" +
                    "\r\nPress check button for more information";

            lblConflicts.Text = str;

            ___UpdateForm();
        }

        private void PinManager_Generated(MC_PinManager sender)
        {
            // Refills the list from the stage's current pins after each generation.
            if (CS != null)
                listView1.Populate(CS.PinManager.Pins.ToArray());
            ___UpdateForm();
        }


        private bool mEnabled = true;

        public MC_PinAssignmentTool()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
        }

        private void CS_PinAssignment_Load(object sender, EventArgs e)
        {
            // On first load with a stage set, a non-hard reset is run so the list has data.
            if (CS != null)
                CS.Pins_Reset(false, false);
            ___UpdateForm();
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A visible window is hidden and the close cancelled, keeping the instance alive; the
            // combo box is hidden too. If the form is not visible, the close goes ahead.
            if (Visible == true)
            {
                comboBox1.Hide();
                Hide();
                e.Cancel = true;
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string reason = "";
                // The check button is only enabled when CS is set; a null CS would throw into the
                // catch below, which logs the error.
                if (CS.Pins_Check(out reason, true, false))
                {
                    MC_Log.LogGenerate(MC_Check.eResult.NFO, "Pin Assignment", -1, "Pin check done");
                    MessageBox.Show("Pin assignment check ok!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string postfix = "";
                    // The reason is added to the message only when the check returned one.
                    if (reason != "")
                        postfix = "\n\nReason:\n" + reason;

                    string str = "Pin check failed!" + postfix + "\n\nSee log bar for more information.";

                    MC_Log.LogGenerate(MC_Check.eResult.WRN, "Pin Assignment", -1, "Pin check failed");

                    MessageBox.Show(str, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
                MC_Log.Error("Pin assignment", -1, ex.Message);
            }
            ___UpdateForm();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = DialogResult.Yes;

                // Holding Ctrl gives a soft reset with no prompt; otherwise a hard reset runs only
                // after the user confirms that custom configuration is lost.
                bool hardFormat = ModifierKeys != Keys.Control;
                if (hardFormat == true)
                    dr = MessageBox.Show("All custom configuration are lost.\nDo you want to continue?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes && CS != null)
                    CS.Pins_Reset(hardFormat, false);
            }
            catch (Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
                MC_Log.Error("Pin assignment", -1, ex.Message);
            }

            ___UpdateForm();
        }

        #region "Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private ListViewWithComboBox listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblConflicts;
        private System.Windows.Forms.ColumnHeader columnHeader5;

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("LVG0", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("LVG1", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("LVG2", System.Windows.Forms.HorizontalAlignment.Left);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblConflicts = new System.Windows.Forms.Label();
            this.listView1 = new ListViewWithComboBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "PA0",
            "PA1",
            "PA2"});
            this.comboBox1.Location = new System.Drawing.Point(40, 372);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox1.MaxDropDownItems = 20;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(89, 21);
            this.comboBox1.TabIndex = 5;
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.Location = new System.Drawing.Point(12, 525);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(80, 23);
            this.btnCheck.TabIndex = 1;
            this.btnCheck.Text = "Check";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Location = new System.Drawing.Point(98, 525);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblConflicts
            // 
            this.lblConflicts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConflicts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConflicts.Location = new System.Drawing.Point(12, 436);
            this.lblConflicts.Name = "lblConflicts";
            this.lblConflicts.Size = new System.Drawing.Size(368, 80);
            this.lblConflicts.TabIndex = 7;
            this.lblConflicts.Text = "Conflicts:\r\n - functions:  \r\n - pins:\r\n";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.BackColor = System.Drawing.SystemColors.Window;
            this.listView1.ColEditable = 2;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.ComboBoxData = this.comboBox1;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            listViewGroup1.Header = "LVG0";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "LVG1";
            listViewGroup2.Name = "listViewGroup2";
            listViewGroup3.Header = "LVG2";
            listViewGroup3.Name = "listViewGroup3";
            this.listView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(368, 418);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 29;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Function";
            this.columnHeader2.Width = 94;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Port/Pin";
            this.columnHeader3.Width = 91;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Available port";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Shared";
            // 
            // MC_PinAssignmentTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 558);
            this.Controls.Add(this.lblConflicts);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.listView1);
            this.Location = new System.Drawing.Point(10, 10);
            this.Name = "MC_PinAssignmentTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Pin Assignment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.CS_PinAssignment_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
