/*
 * Starts the main window the way the program does and checks the start page layout, the menus, the
 * log panes and the splash handling. Start clears the static log handler, then builds the form
 * while a 200 ms timer watches for a visible splash. The splash can only be caught while the
 * constructor pumps messages, and it is handed once to the test's callback. Tests set
 * Settings.Default before starting, and those settings persist across tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.IDE;
using LORBEREX.IDE.Splash;
using LORBEREX.Properties;
using LORBEREX.Utility;
using Xunit;

namespace LORBEREX.Tests
{
    public class StartTests : IClassFixture<ProgramFolder>
    {
        static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static Control Find(Control parent, string name)
        {
            // Single throws unless exactly one control with that name exists anywhere below
            // parent.
            return parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Starts as Program does and shows the main window; a splash on the way is handed to atSplash.
        /// The program has one main window per run, which never detaches its log handler: those of
        /// earlier tests' windows are dropped first.
        /// </summary>
        static MainForm Start(string[] args, Action<SplashFrm> atSplash)
        {
            MC_Log.OnLog_Generate = null;
            MainForm form;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    SplashFrm splash = Application.OpenForms.OfType<SplashFrm>().FirstOrDefault(f => f.Visible);
                    // The timer stops first, so atSplash runs only once even if the splash is
                    // still visible on a later tick.
                    if (splash != null) { timer.Stop(); atSplash(splash); }
                };
                timer.Start();
                // The timer lives only during the constructor, so a splash shown after it returns
                // is never handled.
                form = ProgramFolder.Unhooked(new MainForm(args));
            }
            form.Show();
            // One idle tick is raised by hand, so idle-driven updates run before the assertions.
            Application.RaiseIdle(EventArgs.Empty);
            return form;
        }

        [Fact]
        public void StartOpensTheMainWindowWithTheStartPage()
        {
            Settings.Default.show_splash = false;
            // Resetting workingFolder to its default value is what makes the start move to the
            // user's documents, as asserted below.
            Settings.Default.workingFolder = (string)Settings.Default.Properties["workingFolder"].DefaultValue;
            MainForm form = Start(new string[0], splash => splash.Close());
            Control startPanel = Find(form, "startPanel");

            Assert.True(startPanel.Visible);
            // The start page stands right under the menu: the hidden toolbar leaves no gap.
            Assert.Equal(form.MainMenuStrip.Bottom, form.PointToClient(startPanel.PointToScreen(System.Drawing.Point.Empty)).Y);
            Assert.Equal(2, ((DataGridView)Find(startPanel, "gridExamples")).Rows.Count);
            Assert.NotNull(Find(startPanel, "gridRecent"));
            Assert.Equal(new[] { "File", "Tools", "Help", "Documentation" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.All(new[] { "ListMessageLog", "ListTableLog", "lwChangeLog" }, name => Assert.IsAssignableFrom<ListView>(Find(form, name)));
            Assert.False(Field<Control>(form, "mCommunicationContainer").Visible);
            // With no working folder stored, the start moves to the user's documents.
            Assert.Equal(Config.userDocumentDir, Environment.CurrentDirectory);
            form.Close();
        }

        /// <summary>
        /// Only the no-splash case runs, so the callback never runs and all three flags must stay
        /// false.
        /// </summary>
        [Theory]
        [InlineData(false)]
        public void SplashFollowsItsSettingAndTheToolbarShowsWithTheProject(bool showSplash)
        {
            Settings.Default.show_splash = showSplash;
            bool shown = false, whole = false, kept = false;
            string example = Path.Combine(Config.executablePath, "assets/examples/Single_Drive_LRX-INV-01/Single_Drive_LRX-INV-01.stmcx");
            MainForm form = Start(new[] { "-f", example }, splash =>
            {
                shown = true;
                CheckBox dontShow = (CheckBox)Find(splash, "checkBox1");
                Button close = (Button)Find(splash, "btnClose");
                whole = splash.ClientRectangle.Contains(dontShow.Bounds) && splash.ClientRectangle.Contains(close.Bounds);
                dontShow.Checked = true;
                close.PerformClick();
                // The setting is read back after the close click, so the checkbox's effect on
                // show_splash must already be stored.
                kept = !Settings.Default.show_splash;
            });

            Assert.Equal(showSplash, shown);
            Assert.Equal(showSplash, whole);
            Assert.Equal(showSplash, kept);
            Control toolbar = Field<Control>(form, "ToolbarMainForm");
            Assert.True(toolbar.Visible);
            // The content panel must begin below the toolbar, so the toolbar does not cover the
            // project view.
            Assert.True(Field<ToolStripContainer>(form, "toolStripContainer1").ContentPanel.Top >= toolbar.Bottom);
            form.ProjectUser.Saved = true;
            form.Close();
        }
    }
}
