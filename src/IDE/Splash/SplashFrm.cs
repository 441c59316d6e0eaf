/*
 * Shows a splash window with the version and an image loaded from disk. The window closes when the
 * 5000 ms timer fires or when Close is pressed. On closing, it stores whether the splash should
 * appear again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using LORBEREX.Utility;

namespace LORBEREX.IDE.Splash
{
  public partial class SplashFrm : Form
  {
    public SplashFrm(string ver)
    {
      InitializeComponent();

      lblVersion.ForeColor = Color.FromArgb(0, 176, 240);
      this.lblVersion.Text = String.Format("v{0}", ver);

      // Replaces the image set by the designer with a file from the Resources folder next to the
      // executable.
      pic.Image = Image.FromFile(Path.Combine(Config.executablePath, "Resources", "splash_image.png"));
      timer1.Start();
    }

    private void SplashFrm_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        // WinForms also reports Close() calls, such as those from the timer and the button, as
        // UserClosing. Errors while saving settings are ignored.
        if(e.CloseReason == CloseReason.UserClosing)
        {
          Properties.Settings.Default.show_splash = !checkBox1.Checked;
          Properties.Settings.Default.Save();
        }
      }
      catch
      {

      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      this.Close();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      timer1.Stop();
      this.Close();
    }

    private void checkBox1_Click(object sender, EventArgs e)
    {
      // Restarting the timer gives the user a full interval again after each click on the
      // checkbox.
      timer1.Stop();
      timer1.Start();
    }
  }
}
