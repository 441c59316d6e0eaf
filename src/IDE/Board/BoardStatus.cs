/*
 * A small designer-built control pairs a 16x16 icon with a label and switches both between an
 * obsolete look and an active look. Setting the obsoleted property is the only path to a change:
 * its setter stores the flag and calls changeStatus, which sets text, colour and image together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORBEREX.Properties;

namespace LORBEREX.IDE.Board
{
    public class BoardStatus : UserControl
    {

        /// <summary>
        /// Backing field; write it through the property so the icon and label stay in step with it.
        /// </summary>
        private bool _obsoleted;

        private IContainer components;
        private PictureBox pic;
        private Label lbl;

        private Color OBSOLETE_COLOR = Color.FromArgb(191, 85, 82);
        private Color ACTIVE_COLOR = Color.FromArgb(55, 155, 56);

        public BoardStatus()
        {
            this.InitializeComponent();
            // Running the setter here replaces the designer's initial "Obsolete" label text with
            // the active text and colour.
            this.obsoleted = false;

        }

        [Description("MC Workbench")]
        [Category("MC Workbench")]
        [DisplayName("Obsoleted")]
        [Browsable(true), ReadOnly(false), DefaultValue(false)]
        public bool obsoleted
        {
            get { return _obsoleted; }
            set { _obsoleted = value; changeStatus(); }
        }

        private void changeStatus()
        {
            if (obsoleted)
            {
                lbl.Text = "Obsolete";
                lbl.ForeColor = OBSOLETE_COLOR;
                pic.Image = Resources.obsolete_16x16;
            }
            else
            {
                lbl.Text = " Active";
                lbl.ForeColor = ACTIVE_COLOR;
                pic.Image = Resources.active_16x16;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pic = new System.Windows.Forms.PictureBox();
            this.lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.Image = global::LORBEREX.Properties.Resources.active_16x16;
            this.pic.Location = new System.Drawing.Point(0, 1);
            this.pic.Margin = new System.Windows.Forms.Padding(0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(16, 16);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(17, 2);
            this.lbl.Margin = new System.Windows.Forms.Padding(0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(49, 13);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "Obsolete";
            // 
            // BoardStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.pic);
            this.Name = "BoardStatus";
            this.Size = new System.Drawing.Size(66, 17);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
