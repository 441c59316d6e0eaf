using LORBEREX.IDE.Board;
using LORBEREX.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.UI
{
    /// <summary>
    /// One motor choice of the New Project dialog: a caption, the list of motors, the details of
    /// the motor selected and a button to remove a motor the user saved.
    /// </summary>
    public class MotorCtrl : UserControl
    {
        private IContainer components = null;
        private ToolTip toolTip1;
        private Label lblTitle;
        private ComboBox cmbMotors;
        private Button btnDelete;
        private PictureBox picMP;
        private Label lblDescription;
        private Label lblFeatures;
        /// <summary>
        /// Set while selectMotor moves the selection, so showing what the controller already holds
        /// is not reported back to it.
        /// </summary>
        private bool selecting = false;

        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// Raised by the remove button; the handler decides which motor goes.
        /// </summary>
        public event EventHandler DeleteMotor;

        public MotorCtrl()
        {
            InitializeComponent();
            // Starts in the empty state: remove button disabled, profiler icon hidden and both
            // labels blank.
            showMotor(null);
        }

        public override string Text
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public int SelectedIndex
        {
            get { return cmbMotors.SelectedIndex; }
            set { cmbMotors.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return cmbMotors.SelectedItem; }
        }

        public void update_dp(List<Motor> motors)
        {
            cmbMotors.Items.Clear();
            cmbMotors.Items.AddRange(motors.ToArray());
            // Clearing the items drops the selection, so the details are reset to match.
            showMotor(null);
        }

        /// <summary>
        /// Shows the given motor. The empty motor, or one not in the list, leaves no selection.
        /// </summary>
        public void selectMotor(Motor motor)
        {
            // A motor not found in the list also gives -1.
            int idx = (motor == null || motor == Motor.emptyMotor) ? -1 : cmbMotors.Items.IndexOf(motor);
            selecting = true;
            if (cmbMotors.SelectedIndex != idx)
                cmbMotors.SelectedIndex = idx;
            selecting = false;
            // Called directly because an index that already matches raises no change event, so the
            // handler would not refresh the details.
            showMotor(idx == -1 ? null : motor);
        }

        private void cmbMotors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The details follow every change, including those made by selectMotor; only the
            // outward event is held back while selecting.
            showMotor(cmbMotors.SelectedIndex == -1 ? null : cmbMotors.SelectedItem as Motor);
            if (!selecting && SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        private void showMotor(Motor motor)
        {
            // Only motors the user saved can be removed; catalogue motors stay.
            btnDelete.Enabled = (motor != null) && motor.byUser;
            picMP.Visible = (motor != null) && motor.fromMP;
            lblDescription.Text = (motor == null) ? "" : motor.description;
            lblFeatures.Text = (motor == null) ? "" : BoardCtrl.FeaturesText(motor.Features);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no handler attached, the click does nothing.
            if (DeleteMotor != null)
                DeleteMotor(this, e);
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
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.lblTitle = new Label();
            this.cmbMotors = new ComboBox();
            this.btnDelete = new Button();
            this.picMP = new PictureBox();
            this.lblDescription = new Label();
            this.lblFeatures = new Label();
            ((ISupportInitialize)(this.picMP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(0, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(30, 13);
            this.lblTitle.TabIndex = 0;
            // 
            // cmbMotors
            // 
            this.cmbMotors.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMotors.DisplayMember = "LabelMotor";
            this.cmbMotors.FormattingEnabled = true;
            this.cmbMotors.Location = new Point(32, 3);
            this.cmbMotors.Name = "cmbMotors";
            this.cmbMotors.Size = new Size(194, 21);
            this.cmbMotors.TabIndex = 1;
            this.cmbMotors.SelectedIndexChanged += new EventHandler(this.cmbMotors_SelectedIndexChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Resources.delete_16x16;
            this.btnDelete.Location = new Point(230, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(24, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.toolTip1.SetToolTip(this.btnDelete, "Remove the selected motor");
            // 
            // picMP
            // 
            this.picMP.Image = Resources.mp_icon;
            this.picMP.Location = new Point(260, 4);
            this.picMP.Name = "picMP";
            this.picMP.Size = new Size(20, 20);
            this.picMP.SizeMode = PictureBoxSizeMode.Zoom;
            this.picMP.TabIndex = 3;
            this.picMP.TabStop = false;
            this.toolTip1.SetToolTip(this.picMP, "Motor measured by the motor profiler");
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(290, 6);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(310, 13);
            this.lblDescription.TabIndex = 4;
            // 
            // lblFeatures
            // 
            this.lblFeatures.Location = new Point(290, 24);
            this.lblFeatures.Name = "lblFeatures";
            this.lblFeatures.Size = new Size(310, 70);
            this.lblFeatures.TabIndex = 5;
            // 
            // MotorCtrl
            // 
            // Scaled with the dialog only, so the content keeps fitting the size the dialog gives.
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmbMotors);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.picMP);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblFeatures);
            this.Name = "MotorCtrl";
            this.Size = new Size(605, 97);
            ((ISupportInitialize)(this.picMP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
