/*
 * Exercises the motor tools, the help and documentation menus, the About box and the start page
 * through real forms, driving them by reflection and answering their modal dialogs as they appear.
 * Answering hooks Application.Idle, which fires from the message loop a modal dialog runs, and
 * hands each new dialog to a callback. Field, Call and Find reach private fields, private methods
 * and named child controls. Started builds the one main window a process may hold and clears the
 * static handlers of earlier windows around it, so the tests that use it can run one after another
 * in one process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
using LORBEREX.IDE.About;
using LORBEREX.IDE.Board;
using LORBEREX.IDE.Docs;
using LORBEREX.UI;
using LORBEREX.Utility;
using LORBEREX.Utility.support;
using Xunit;

namespace LORBEREX.Tests
{
    public class MotorToolsDocsTests : IClassFixture<ProgramFolder>
    {
        /// <summary>
        /// Public and non-public instance members; static members are not included.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static T Field<T>(object o, string name)
        {
            // GetField does not return private fields declared on a base class, so the loop climbs
            // the type chain until a type declares the name. A name that no type declares makes t
            // null and throws.
            Type t = o.GetType();
            while (t.GetField(name, Any) == null) t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            // Looks the method up by name alone, so it must not be overloaded; args are passed
            // through as given.
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        static Control Find(Control parent, string name)
        {
            // Searches all descendants by control Name and gives null when none has it.
            return parent.Controls.Find(name, true).FirstOrDefault();
        }

        /// <summary>Runs action while the newest modal dialog it opens is handed to answer; returns their captions.</summary>
        static List<string> Answering(Action<Form> answer, Action action)
        {
            List<string> seen = new List<string>();
            Form busy = null;
            EventHandler idle = (s, e) =>
            {
                // The last open form that is modal, visible and still without a DialogResult is
                // taken as the newest dialog.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
                // Skips the dialog already being handled, because answer may run a nested modal
                // loop that raises Idle again while top is still open.
                if (top == null || top == busy) return;
                // busy is saved in outer and restored after answer returns. A dialog opened from
                // inside answer is therefore handled in its turn, and the outer dialog can be
                // answered again on a later Idle if it stays open.
                Form outer = busy;
                busy = top;
                seen.Add(top.Text);
                answer(top);
                busy = outer;
            };
            // Idle fires only while a message loop runs, so dialogs are answered only while action
            // is blocked in one of them. The handler is removed in finally even when action
            // throws.
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            return seen;
        }

        /// <summary>A shown main window. The program has one per process and never detaches its
        /// static handlers: those of other windows are dropped before, and its own once disposed.</summary>
        static MainForm Started()
        {
            // Clears the generate log handler and the private static SaveMotorEvent.Event, the
            // static handlers that a main window leaves behind.
            Action drop = () =>
            {
                MC_Log.OnLog_Generate = null;
                typeof(SaveMotorEvent).GetField("Event", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            };
            drop();
            MainForm form = ProgramFolder.Unhooked(new MainForm(new string[0]));
            form.Disposed += (s, e) => drop();
            form.Show();
            // Lets pending window messages run before the test touches the form.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void SavedMotorIsListedForNewProjectsUntilDeletedThere()
        {
            const string name = "Bench motor 1";
            using (MainForm form = Started())
            {
                // Column 7 of the first example row is the path handed to openProject.
                Assert.True((bool)Call(form, "openProject", new IDE.Examples.Examples_utils().lstExample[0][7], false, false));
                form.ProjectUser.Params_Lookup("M", "Pole Pairs", true).DirectValue = 9;
                // The motor parameter form is taken from the private frms dictionary of the
                // drive's block diagram, and its save handler is then called directly.
                Form motorForm = Field<Dictionary<string, MC_ParametersForm>>(form.ProjectUser.blockDiagram_drive1, "frms")["motor"];
                // The name dialog gets the motor name and OK; every other dialog, such as a yes/no
                // question, is answered Yes.
                Answering(f =>
                {
                    if (f is SaveSingleObjectDlg) { Find(f, "txtName").Text = name; ((Button)Find(f, "btnOk")).PerformClick(); }
                    else f.DialogResult = DialogResult.Yes;
                }, () => Call(motorForm, "btnSaveParameters_Click", null, EventArgs.Empty));
                Motor saved = BoardsUtils.motors.Single(m => m.LabelMotor == name);
                Assert.True(saved.byUser);
                Assert.Equal("9", saved.xmlMotor.SelectSingleNode("vars/var[@name='Pole Pairs']/@value").Value);

                // Inside NewProjectForm the saved motor is selected and deleted, and any dialog
                // opened under it is answered Yes. Because busy is restored, a later Idle hands
                // NewProjectForm to answer again. By then the motor is gone, FindIndex gives -1
                // and the form is cancelled, which ends Project_New.
                Answering(f =>
                {
                    if (!(f is NewProjectForm)) { f.DialogResult = DialogResult.Yes; return; }
                    MotorCtrl ctrl = (MotorCtrl)Find(f, "motorCtrl1");
                    int i = ((ComboBox)Find(ctrl, "cmbMotors")).Items.Cast<Motor>().ToList().FindIndex(m => m.LabelMotor == name);
                    if (i < 0) { f.DialogResult = DialogResult.Cancel; return; }
                    ctrl.SelectedIndex = i;
                    ((Button)Find(ctrl, "btnDelete")).PerformClick();
                }, () => Call(form, "Project_New"));
                // Deleting the motor removes both its file and its entry in BoardsUtils.motors.
                Assert.False(File.Exists(Utils.generate_MotorFileName(name)));
                Assert.DoesNotContain(BoardsUtils.motors, m => m.LabelMotor == name);
            }
        }

        [Fact]
        public void GainCalculatorHandsTheGainBackToTheCurrentSensingFormAndWritesItsReport()
        {
            // No main window here: the project is built directly, and only the generate log
            // handler is cleared.
            MC_Log.OnLog_Generate = null;
            MC_Project prj = new MC_Project();
            prj.Initialize("", MC_Section_factory.createSection("PMSM"), Utils.libraryUsed(1));
            string[] names = { "Imax", "Vm", "Prating", "R1", "R2", "R3", "R4", "R5" };
            double[] values = { 1.4, 3.3, 0.5, 1000, 4700, 2800, 1000, 2700 };
            // The names and values pair up index by index, so Imax is set to 1.4 and R5 to 2700,
            // each under its "SettParamGain - Input - " name in the PS section.
            for (int i = 0; i < names.Length; i++)
                prj.Params_Lookup("PS", "SettParamGain - Input - " + names[i]).DirectValue = values[i];
            prj.Params_Lookup("PS", "Shunt resistor(s) value").DirectValue = 0.45;
            string report = Path.Combine(ProgramFolder.UserDir, "gain.html");
            Form sensing = Field<Dictionary<string, MC_ParametersForm>>(prj.blockDiagram_drive1, "frms")["current_sensing"];

            // The calculator writes its report before OK is set; the returned captions show that
            // it was the only dialog opened.
            List<string> seen = Answering(f =>
            {
                (f as ToolForm_Calc_AmplifyingNetworkGain)?.CreateHTML(report);
                f.DialogResult = DialogResult.OK;
            }, () => Call(sensing, "btnAmplifyingNetworkGainCalculate_Click", null, EventArgs.Empty));

            Assert.Equal(new[] { "Amplifying Network Gain Calculator" }, seen);
            // OK hands the gain back to the project, which holds 2.36 to two decimals while the
            // report prints 2.357.
            Assert.Equal(2.36, prj.Params_Lookup("PS", "Amplifying network gain").ToDouble(), 2);
            string html = File.ReadAllText(report);
            Assert.Contains("<span class='tab_col2'>2.357</span>", html);
            // No "@@" may remain in the report, and its image must be written to a gain_files
            // folder beside it.
            Assert.DoesNotContain("@@", html);
            Assert.True(File.Exists(Path.Combine(ProgramFolder.UserDir, "gain_files", "circuit1.png")));
        }

        [Fact]
        public void HelpAndDocumentationMenusListTheirEntriesAndOpenThem()
        {
            // A stand-in for the desktop's opener records what it is asked to open.
            string[] opened = ProgramFolder.Opened(() =>
            {
                using (MainForm form = Started())
                {
                    ToolStripMenuItem help = Field<ToolStripMenuItem>(form, "helpToolStripMenuItem");
                    ToolStripMenuItem docs = Field<ToolStripMenuItem>(form, "documentationToolStripMenuItem");
                    // Help must hold exactly Contents and About..., and Documentation exactly User
                    // guide, in that order.
                    Assert.Equal(new[] { "Contents", "About..." }, help.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    Assert.Equal(new[] { "User guide" }, docs.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    help.DropDownItems[0].PerformClick();
                    docs.DropDownItems[0].PerformClick();
                }
            }, 2);
            // Both Contents and User guide open user_guide.html, so the expected list is its file
            // URI twice, in click order.
            string guide = new Uri(Path.Combine(Config.executablePath, "assets/docs/user_guide.html")).ToString();
            Assert.Equal(new[] { guide, guide }, opened);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void HelpIsOfferedOnlyWhenItsDocumentExists(bool installed)
        {
            // The user folder holds no help document, so with it the help entry is not added and
            // isHelpAvailable is false.
            DocsMng docs = new DocsMng(installed ? Config.executablePath : ProgramFolder.UserDir);
            ToolStripMenuItem menu = new ToolStripMenuItem();
            docs.addMenuHelp(menu, null, Config.helpRoot);
            Assert.Equal(installed, docs.isHelpAvailable());
            Assert.Equal(installed ? 1 : 0, menu.DropDownItems.Count);
        }

        [Fact]
        public void AboutShowsTheVersionsAndTheDevice()
        {
            string version = null, text = null;
            using (MainForm form = Started())
                Answering(f =>
                {
                    // The version label and the description are read while the box is open, before
                    // OK closes it.
                    if (f is AboutBox) { version = Find(f, "lblVersion").Text; text = ((AboutBox)f).description; }
                    f.DialogResult = DialogResult.OK;
                }, form.ShowAbout);
            Assert.Equal("Version 5.1.0", version);
            // The description lists the SDK and Motor Profiler versions on consecutive lines and
            // has a [Device] section.
            Assert.Contains("MC SDK version 5.1.0" + Environment.NewLine + "Motor Profiler version 1.0.0", text);
            Assert.Contains("[Device]" + Environment.NewLine + "Device", text);
        }

        [Fact]
        public void ExamplesAreListedOnTheStartPageAndOpenAsNewProjects()
        {
            using (MainForm form = Started())
            {
                DataGridView grid = Field<DataGridView>(Field<StartPanel>(form, "startPanel"), "gridExamples");
                // Each grid row carries its example as a string array in Tag: element 0 is the
                // label shown and element 7 the project path.
                string[][] rows = grid.Rows.Cast<DataGridViewRow>().Select(r => (string[])r.Tag).ToArray();
                Assert.Equal(new[] { "Single drive: LRX-CTRL-01 + LRX-PWR-01, LRX-MOT-01", "Single drive: LRX-INV-01, LRX-MOT-02" }, rows.Select(r => r[0]));
                Assert.True((bool)Call(form, "openProject", rows[1][7], false, false));
                Assert.Equal("Single_Drive_LRX-INV-01", form.ProjectUser.name);
                // An opened example takes the example's project name and sets needSaveAs.
                Assert.True((bool)typeof(MainForm).GetProperty("needSaveAs", Any).GetValue(form));
            }
        }

        [Fact]
        public void MotorProfilerIsOfferedAndTheMotorsItMeasuredCarryTheirOperatingData()
        {
            // The start panel's lblMP must be enabled.
            using (MainForm form = Started())
                Assert.True(Field<StartPanel>(form, "startPanel").lblMP.Enabled);
            // A minimal user motor file with an <Mp> block is written after the window is gone. It
            // must appear in BoardsUtils.motors with nothing called in between, with fromMP set by
            // that block and pwmFrequency read from its operation_condition.
            File.WriteAllText(Path.Combine(Config.userMotorsPath, "Profiled.xml"),
                "<motor label='Profiled' byuser='true'><system type='motor 1'><motor><vars>" +
                "<var name='I/SM-PMSM' value='0'><items><item tag='1' text='Internal PMSM'/></items></var></vars></motor></system>" +
                "<Mp><profile_data><operation_condition><pwm_frequency>16000</pwm_frequency></operation_condition></profile_data></Mp></motor>");
            Motor motor = BoardsUtils.motors.Single(m => m.LabelMotor == "Profiled");
            Assert.True(motor.fromMP);
            Assert.Equal(16000, motor.pwmFrequency);
        }
    }
}
