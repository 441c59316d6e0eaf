namespace LORBEREX.IDE.Splash
{
  partial class SplashFrm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashFrm));
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.pic = new System.Windows.Forms.PictureBox();
      this.btnClose = new System.Windows.Forms.Button();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.lblVersion = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
      this.SuspendLayout();
      // 
      // checkBox1
      // 
      this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBox1.AutoSize = true;
      this.checkBox1.BackColor = System.Drawing.Color.Transparent;
      this.checkBox1.Location = new System.Drawing.Point(12, 395);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(175, 17);
      this.checkBox1.TabIndex = 4;
      this.checkBox1.Text = "Don\'t show this message again.";
      this.checkBox1.UseVisualStyleBackColor = false;
      this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
      // 
      // pic
      // 
      this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
      this.pic.Location = new System.Drawing.Point(4, 4);
      this.pic.Margin = new System.Windows.Forms.Padding(0);
      this.pic.Name = "pic";
      this.pic.Size = new System.Drawing.Size(566, 377);
      this.pic.TabIndex = 5;
      this.pic.TabStop = false;
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(484, 395);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 6;
      this.btnClose.Text = "Close";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // timer1
      // 
      this.timer1.Interval = 5000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // lblVersion
      // 
      this.lblVersion.AutoSize = true;
      this.lblVersion.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVersion.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblVersion.Location = new System.Drawing.Point(435, 20);
      this.lblVersion.Margin = new System.Windows.Forms.Padding(0);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(75, 36);
      this.lblVersion.TabIndex = 7;
      this.lblVersion.Text = "v5.3";
      // 
      // SplashFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      // Set before the size: Mono sizes a form without control box and without text as having no title bar.
      this.Text = "Splash";
      this.ClientSize = new System.Drawing.Size(571, 424);
      this.ControlBox = false;
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.checkBox1);
      this.Controls.Add(this.pic);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SplashFrm";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashFrm_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }


    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.PictureBox pic;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Label lblVersion;
  }
}
