/*
 * A modal dialog whose caller reads the trimmed name and description once it closes with OK.
 * Cancel and Escape close it through the Cancel button's DialogResult. The OK handler sets the
 * result itself, so an unconfirmed overwrite can keep the dialog open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LORBEREX.Utility.support
{
    /// <summary>
    /// Asks the name and description under which a motor, board, drive or inverter is saved. OK
    /// stays disabled while the name is empty. For a user motor the file name follows from the
    /// name, so an existing motor with the same file is overwritten only after confirmation.
    /// </summary>
    public class SaveSingleObjectDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private TextBox txtName;
        private Label lblDescription;
        private TextBox txtDescription;
        private Button btnOk;
        private Button btnCancel;
        private PictureBox pic;
        private bool isUserMotor;

        public SaveSingleObjectDlg(string title, bool isUserMotor)
        {
            InitializeComponent();
            this.Text = title;
            this.isUserMotor = isUserMotor;
            // TextChanged only fires once the user types, so OK must start disabled here.
            btnOk.Enabled = false;
        }

        /// <summary>
        /// Trimmed, so a name of only spaces counts as empty and keeps OK disabled.
        /// </summary>
        public string name { get { return txtName.Text.Trim(); } }
        public string description { get { return txtDescription.Text.Trim(); } }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = name.Length > 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only user motors are checked; other objects are accepted without any file check.
            if (isUserMotor && File.Exists(Utils.generate_MotorFileName(name)))
            {
                if (MessageBox.Show(String.Format("A user motor named \"{0}\" already exists.\nDo you want to replace it?", name), this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // Returning without setting DialogResult leaves the dialog open so the user
                    // can enter another name.
                    txtName.Focus();
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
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
            this.pic = new PictureBox();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblDescription = new Label();
            this.txtDescription = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.Image = Properties.Resources.document_save_as_32X32;
            this.pic.Location = new Point(12, 12);
            this.pic.Name = "pic";
            this.pic.Size = new Size(32, 32);
            this.pic.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(56, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(136, 12);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(266, 20);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(56, 45);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Location = new Point(136, 42);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new Size(266, 80);
            this.txtDescription.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(246, 134);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(327, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SaveSingleObjectDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(414, 169);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveSingleObjectDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
