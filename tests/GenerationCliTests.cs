/*
 * Drives project generation through the main form end to end and checks the files left on disk,
 * the generate log and Environment.ExitCode. One test opens a saved project and generates it; the
 * others hand command-line arguments to the MainForm constructor. Private MainForm methods are
 * reached by reflection through Call, and each test writes into its own fresh folder from NewDir.
 * Each test clears the static MC_Log.OnLog_Generate before it builds a form and again afterwards.
 * The command-line tests also reset the process-wide exit code in finally, so one test's leftovers
 * never reach the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.IDE;
using LORBEREX.Utility;
using Xunit;

namespace LORBEREX.Tests
{
    public class GenerationCliTests : IClassFixture<ProgramFolder>
    {
        /// <summary>
        /// Each call gets a new folder under ProgramFolder.UserDir, named by a 32-hex-digit GUID,
        /// so the output of one test or run never mixes with another's.
        /// </summary>
        static string NewDir()
        {
            string dir = Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Picks the private instance overload whose parameter types equal the runtime types of
        /// args, so a boxed true or false selects a bool parameter. No argument may be null, since
        /// its GetType() would throw. With no args it finds the parameterless overload, as for
        /// generation.
        /// </summary>
        static object Call(MainForm form, string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null,
                Array.ConvertAll(args, a => a.GetType()), null).Invoke(form, args);
        }

        [Fact]
        public void GenerationWritesTheDefineFileAndRunsTheGenerator()
        {
            // A saved project (the example with its example flag cleared), opened and generated.
            string dir = NewDir(), file = Path.Combine(dir, "Prj.stmcx");
            // The example is copied into the test folder with its example flag set to false, so it
            // opens as an ordinary saved project, and Prj.stmcx then generates into dir\Prj, as
            // the asserts below expect.
            File.WriteAllText(file, File.ReadAllText(Path.Combine(Config.executablePath,
                "assets/examples/Single_Drive_LRX-CTRL-01/Single_Drive_LRX-CTRL-01.stmcx"))
                .Replace("<example_prj>true</example_prj>", "<example_prj>false</example_prj>"));
            List<string> log = new List<string>();
            MC_Log.OnLog_Generate = null;  // one main form per process: no handler of another test's form
            using (MainForm form = ProgramFolder.Unhooked(new MainForm(new string[0])))
            {
                form.Show();
                Assert.True((bool)Call(form, "openProject", file, false, false));
                // Hooked only after openProject, so the log holds only messages from generation.
                MC_Log.OnLog_Generate += l => log.Add(l.description);
                // A WinForms timer ticks on the UI thread, so it still fires inside the message
                // loop of a modal box shown during generation and closes that box every 500 ms
                // rather than leaving the test waiting. The forms are first copied into an
                // ArrayList because closing one changes Application.OpenForms while it is being
                // walked.
                using (Timer failed = new Timer { Interval = 500 })  // a failure's message box is closed
                {
                    failed.Tick += (s, e) => { foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) if (f.Modal) f.Close(); };
                    failed.Start();
                    Call(form, "generation");
                }
            }
            MC_Log.OnLog_Generate = null;
            Assert.True(File.Exists(Path.Combine(dir, "Prj", "Prj.wb_def")));
            // Prj.h beside the define file is written by the generator, so this shows that the
            // generator ran and not only the define-file step.
            Assert.Contains("#define", File.ReadAllText(Path.Combine(dir, "Prj", "Prj.h")));
            Assert.Contains(string.Format("Project files generated on folder:'{0}'", Path.Combine(dir, "Prj")), log);
        }

        [Theory]
        [InlineData("-name Cli -generate", 0)]            // created, generated, generator run
        [InlineData("-name Cli -generate_dev", 0)]        // created and generated, no generator
        [InlineData("-name Cli -drives 3 -generate", -1)] // bad arguments
        [InlineData("-generate", -1)]                     // no project name
        public void CommandLineCreatesAndGeneratesAProject(string options, int exitCode)
        {
            string dir = NewDir();
            // The line is split on single spaces, so dir and every option must be free of spaces.
            // Expected results: -generate gives exit 0 with both Cli.wb_def and Cli.h;
            // -generate_dev gives 0 and the define file only; -drives 3 or a missing -name gives
            // -1 and no define file.
            string[] args = string.Format("-control LRX-CTRL-01 -power_1 LRX-PWR-01 -motor_1 LRX-MOT-01 -location {0} {1}", dir, options).Split(' ');
            MC_Log.OnLog_Generate = null;  // one main form per process: no handler of another test's form
            try
            {
                // The constructor and Show run the whole command line; the form is disposed right
                // after, and only the disk and Environment.ExitCode are checked.
                using (MainForm form = ProgramFolder.Unhooked(new MainForm(args)))
                    form.Show();
                // Environment.ExitCode is process-wide, so the finally sets it back to 0 and an
                // expected -1 does not become the test host's exit code.
                Assert.Equal(exitCode, Environment.ExitCode);
                Assert.Equal(exitCode == 0, File.Exists(Path.Combine(dir, "Cli", "Cli.wb_def")));
                Assert.Equal(options == "-name Cli -generate", File.Exists(Path.Combine(dir, "Cli", "Cli.h")));
            }
            finally { Environment.ExitCode = 0; MC_Log.OnLog_Generate = null; }
        }

        [Fact]
        public void CommandLineGeneratesTheWholeControlStageOfADualProject()
        {
            string dir = NewDir();
            string[] args = string.Format("-control LRX-CTRL-01 -power_1 LRX-PWR-01 -motor_1 LRX-MOT-01 -power_2 LRX-PWR-01 -motor_2 LRX-MOT-02 -drives 2 -location {0} -name Cli -generate_dev", dir).Split(' ');
            MC_Log.OnLog_Generate = null;
            try
            {
                using (MainForm form = ProgramFolder.Unhooked(new MainForm(args)))
                    form.Show();
                Assert.Equal(0, Environment.ExitCode);
                // With two drives on one control board, -generate_dev must still exit with 0, and
                // the define file must hold a define keyed OPAMP1_SELECTION.
                Assert.Contains("key=\"OPAMP1_SELECTION\"", File.ReadAllText(Path.Combine(dir, "Cli", "Cli.wb_def")));
            }
            finally { Environment.ExitCode = 0; MC_Log.OnLog_Generate = null; }
        }
    }
}
