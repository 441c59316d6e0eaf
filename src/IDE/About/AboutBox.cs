/*
 * Shows the application title and a three-part version taken from the motor control version
 * string, and has two links that open their targets through BaseLink. The caller sets license,
 * supportLink and description after construction. The setters switch link visibility, so both
 * links start hidden because the constructor assigns empty strings through them. Link clicks go
 * through open, which shows any exception as a warning box instead of letting it leave the event
 * handler.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LORBEREX.Utility;

namespace LORBEREX.IDE.About {
	/// <summary>
	/// Product name and version, links to the licence and to support, and a read-only description
	/// (module and device versions) filled by the caller. A relative licence path is taken from
	/// the executable folder; a link left empty is hidden.
	/// </summary>
	public class AboutBox : Form {
		private System.ComponentModel.IContainer components = null;
		private PictureBox pic;
		private Label lblProduct;
		private Label lblVersion;
		private LinkLabel linkLicense;
		private LinkLabel linkSupport;
		private TextBox txtDescription;
		private Button btnOk;
		private string exeDir;
		private string _supportLink = "";
		private string _license = "";

		public AboutBox(string exeDir) {
			InitializeComponent();
			this.exeDir = exeDir;
			this.Text = "About " + Properties.Resources.ApplicationTitle;
			lblProduct.Text = Properties.Resources.ApplicationTitle;
			// Only the first three entries of the parsed array are shown.
			int[] vers = Utils.getVersionNumbers(Config.mc_versionStr);
			lblVersion.Text = string.Format("Version {0}.{1}.{2}", vers[0], vers[1], vers[2]);
			// These go through the properties, not the fields, so the setters hide both links
			// until the caller gives a target.
			supportLink = "";
			license = "";
		}

		public string supportLink {
			get { return _supportLink; }
			set {
				_supportLink = value;
				// A null value throws here because Length is read; pass "" to hide the link.
				linkSupport.Visible = _supportLink.Length > 0;
			}
		}

		public string license {
			get { return _license; }
			set {
				_license = value;
				linkLicense.Visible = _license.Length > 0;
			}
		}

		public string description {
			get { return txtDescription.Text; }
			// The caller builds the text with AppendLine; the box needs CR LF line ends.
			set { txtDescription.Text = value.Replace("\r\n", "\n").Replace("\n", Environment.NewLine); }
		}

		private void linkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			string target = license;
			// A URL (anything with "://") or an absolute path is used as it is. Otherwise,
			// "docs\license.pdf" becomes exeDir\docs\license.pdf.
			if (!target.Contains("://") && !Path.IsPathRooted(target))
				target = Path.Combine(exeDir, target);
			open(target);
		}

		private void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			open(supportLink);
		}

		private void open(string target) {
			try {
				BaseLink.open(target);
			} catch (Exception ex) {
				// The target and the exception text are shown, and the dialog stays open.
				MessageBox.Show(string.Format("Unable to open {0}\n{1}", target, ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.pic = new PictureBox();
			this.lblProduct = new Label();
			this.lblVersion = new Label();
			this.linkLicense = new LinkLabel();
			this.linkSupport = new LinkLabel();
			this.txtDescription = new TextBox();
			this.btnOk = new Button();
			((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
			this.SuspendLayout();
			// 
			// pic
			// 
			this.pic.Image = Properties.Resources._100x240_about_image;
			this.pic.Location = new Point(12, 12);
			this.pic.Name = "pic";
			this.pic.Size = new Size(100, 240);
			this.pic.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pic.TabStop = false;
			// 
			// lblProduct
			// 
			this.lblProduct.AutoSize = true;
			this.lblProduct.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblProduct.Location = new Point(124, 12);
			this.lblProduct.Name = "lblProduct";
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new Point(126, 40);
			this.lblVersion.Name = "lblVersion";
			// 
			// linkLicense
			// 
			this.linkLicense.AutoSize = true;
			this.linkLicense.Location = new Point(126, 62);
			this.linkLicense.Name = "linkLicense";
			this.linkLicense.TabIndex = 1;
			this.linkLicense.TabStop = true;
			this.linkLicense.Text = "License agreement";
			this.linkLicense.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLicense_LinkClicked);
			// 
			// linkSupport
			// 
			this.linkSupport.AutoSize = true;
			this.linkSupport.Location = new Point(126, 82);
			this.linkSupport.Name = "linkSupport";
			this.linkSupport.TabIndex = 2;
			this.linkSupport.TabStop = true;
			this.linkSupport.Text = "Technical support";
			this.linkSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkSupport_LinkClicked);
			// 
			// txtDescription
			// 
			this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.txtDescription.BackColor = SystemColors.Window;
			this.txtDescription.Location = new Point(126, 106);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = true;
			this.txtDescription.ScrollBars = ScrollBars.Both;
			this.txtDescription.Size = new Size(386, 146);
			this.txtDescription.TabIndex = 3;
			this.txtDescription.WordWrap = false;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new Point(437, 262);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// AboutBox
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnOk;
			this.ClientSize = new Size(524, 297);
			this.Controls.Add(this.pic);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.linkLicense);
			this.Controls.Add(this.linkSupport);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
