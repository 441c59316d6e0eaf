/*
 * Tests the new project wizard from its form to the opened project. A wizard form is built over a
 * model of the board and motor catalogue, set as a user would set it, and confirmed. The model
 * then generates a project into a temporary file, which a main window started with -new_win -f
 * -new_prj opens as an unsaved project. WithMainForm wraps each test in one main window, cancels
 * any modal dialog it finds when the application is idle, and fails the test if one appeared. It
 * also takes the window's log handler off and disposes the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.IDE;
using LORBEREX.IDE.Board;
using LORBEREX.UI;
using LORBEREX.Utility;
using Xunit;

namespace LORBEREX.Tests
{
    public class NewProjectTests : IClassFixture<ProgramFolder>
    {
        /// <summary>The wizard over the catalogue, shown (so it picks its defaults) and set as a user would.</summary>
        static NewProjectForm Wizard(NewProjectModel model, bool dual, string boards, int motor1 = -1)
        {
            NewProjectForm form = new NewProjectForm();
            form.setController(model);
            form.Show();
            // Pending messages are handled here, so the wizard's defaults are in place before the
            // test's choices overwrite them.
            Application.DoEvents();
            if (dual) ((RadioButton)form.Controls.Find("rbDual", true)[0]).Checked = true;
            ((RadioButton)form.Controls.Find(boards, true)[0]).Checked = true;
            // A motor1 of -1 keeps the default motor, as the dual kit case does.
            if (motor1 >= 0) ((MotorCtrl)form.Controls.Find("motorCtrl1", true)[0]).SelectedIndex = motor1;
            return form;
        }

        /// <summary>
        /// Runs act with the main window; a message box it raises is closed and fails the test. The program
        /// has one main window per process, which never leaves the log: a disposed one is taken off here.
        /// </summary>
        static void WithMainForm(string[] args, Action<MainForm> act)
        {
            List<string> dialogs = new List<string>();
            EventHandler idle = (s, e) =>
            {
                // Each visible modal form that has no result yet is recorded by its title and
                // cancelled, so it closes and the test does not hang.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && f.DialogResult == DialogResult.None) { dialogs.Add(f.Text); f.DialogResult = DialogResult.Cancel; }
            };
            MainForm form = ProgramFolder.Unhooked(new MainForm(args));
            Application.Idle += idle;
            try { act(form); }
            finally
            {
                Application.Idle -= idle;
                // A delegate built for the same target and method compares equal, so this removes
                // the Log_Add handler that the form added.
                MC_Log.OnLog_Generate -= (MC_Log.Log_Delegate)Delegate.CreateDelegate(typeof(MC_Log.Log_Delegate), form, "Log_Add");
                form.Dispose();
            }
            // The dialogs are checked only after the window is disposed, so the cleanup has
            // already run when this assertion fails.
            Assert.Empty(dialogs);
        }

        // Single: LRX-MOT-02 is chosen by hand; dual kit: the kit's default motors (LRX-MOT-01, LRX-MOT-02).
        [Theory]
        [InlineData(false, "rbPower_Control", 1, "LRX-CTRL-01", "LRX-PWR-01", "IXVIRO32G474QE", new[] { 2 })]
        [InlineData(false, "rbInverter", 1, "LRX-INV-01", "LRX-INV-01", "IXVIRO32G431RB", new[] { 2 })]
        [InlineData(true, "rbKit", -1, "LRX-CTRL-01", "LRX-PWR-01", "IXVIRO32G474QE", new[] { 4, 2 })]
        public void ChosenBoardsAndMotorsOpenAsAnUnsavedNewProject(bool dual, string boards, int motor1, string control, string power, string mcu, int[] polePairs)
        {
            // The window is already the child the parent starts on the temporary file; made first, it
            // also makes the user folders the wizard reads.
            string file = Path.GetTempFileName();
            WithMainForm(new[] { "-new_win", "-f", file, "-new_prj" }, form =>
            {
                NewProjectModel model = new NewProjectModel(BoardsUtils.apps, BoardsUtils.motors);
                using (NewProjectForm wizard = Wizard(model, dual, boards, motor1))
                {
                    ((Button)wizard.Controls.Find("ButtonOK", true)[0]).PerformClick();
                    Assert.Equal(DialogResult.OK, wizard.DialogResult);
                }
                // The generated project is written to the file that the window was started on, and
                // the window reads it when shown.
                ProjectGenerationFromBoard.generate(model, Utils.fileName_Generation("", "", ""), Config.mc_versionStr, new List<string>()).Save(file);

                form.Show();
                MC_Project prj = form.ProjectUser;
                // Once read, the temporary file is gone, and the project has no name and is marked
                // unsaved.
                Assert.False(File.Exists(file));
                Assert.Equal("Noname", prj.name);
                Assert.False(prj.Saved);
                Assert.Equal(polePairs.Length, prj.NumMotors);
                MC_ControlStage cs = (MC_ControlStage)prj.MC_Objects.Find(o => o.UID == "CS");
                Assert.Equal(control, cs.original_board_name);
                Assert.Equal(mcu, cs.mcu_new.pn);
                for (int i = 0; i < polePairs.Length; i++)
                {
                    // Dual projects number their objects and groups, for example "PS2" and "M2";
                    // single projects use "PS" and "M".
                    string n = dual ? (i + 1).ToString() : "";
                    Assert.Equal(power, prj.MC_Objects.Find(o => o.UID == "PS" + n).boardName);
                    Assert.Equal(polePairs[i], prj.Params_Lookup("M" + n, "Pole Pairs").ToInt());
                }
            });
        }

        [Fact]
        public void DualDropsTheSingleOnlyInverterForPowerAndControl()
        {
            WithMainForm(new string[0], form =>
            {
                NewProjectModel model = new NewProjectModel(BoardsUtils.apps, BoardsUtils.motors);
                using (NewProjectForm wizard = Wizard(model, false, "rbInverter"))
                {
                    // The single inverter is selected before the switch to dual.
                    Assert.False(model.selectedInverter.isEmpty);
                    ((RadioButton)wizard.Controls.Find("rbDual", true)[0]).Checked = true;
                    Assert.False(wizard.Controls.Find("rbInverter", true)[0].Enabled);
                    // The dual choice moves the model to power and control boards and fills in the
                    // control board and the second power board.
                    Assert.Equal(BoardType.POWER_CTRL, model.boardTypeSelected);
                    Assert.True(model.selectedInverter.isEmpty);
                    Assert.Equal("LRX-CTRL-01", model.selectedControl.id);
                    Assert.Equal("LRX-PWR-01", model.selectedPower_2.id);
                }
            });
        }
    }
}
