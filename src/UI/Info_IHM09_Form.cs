/*
 * Shows a fixed-size notice with a picture, a message and one OK button. That button is both
 * accept and cancel button, so when the form is shown modally, Enter, Escape and a click on OK all
 * close it with DialogResult.OK. The form holds no state and reads no input.
 */
using LORBEREX.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.UI
{
    /// <summary>
    /// Told after a new project is confirmed when the chosen control board (MORPHO) and power
    /// board (MC connector) need the connector adapter between them.
    /// </summary>
    public class Info_IHM09_Form : Form
    {
        private IContainer components = null;
        private PictureBox picAdapter;
        private Label lblInfo;
        private Button btnOK;

        public Info_IHM09_Form()
        {
            InitializeComponent();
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
            this.picAdapter = new PictureBox();
            this.lblInfo = new Label();
            this.btnOK = new Button();
            ((ISupportInitialize)(this.picAdapter)).BeginInit();
            this.SuspendLayout();
            // 
            // picAdapter
            // 
            this.picAdapter.Image = Resources.X_NUCLEO_IHM09M1_60x601;
            this.picAdapter.Location = new Point(12, 12);
            this.picAdapter.Name = "picAdapter";
            this.picAdapter.Size = new Size(60, 60);
            this.picAdapter.SizeMode = PictureBoxSizeMode.Zoom;
            this.picAdapter.TabIndex = 0;
            this.picAdapter.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new Point(84, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(290, 60);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "You need X-NUCLEO-IHM09M1 connector adapter to easy plug the chosen control board and power board. ";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(299, 84);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // Info_IHM09_Form
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(386, 119);
            this.Controls.Add(this.picAdapter);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Info_IHM09_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Connector adapter";
            ((ISupportInitialize)(this.picAdapter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
