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
    public class OpenSaveTests : IClassFixture<ProgramFolder>, IDisposable
    {
        public void Dispose() { MC_Log.OnLog_Generate = null; }

        static object Call(MainForm form, string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// A shown main window, with the project opened as openProject does it. The program has one
        /// window per process, which never detaches its log handler: the handlers of windows of
        /// earlier tests are dropped first (and after each test). Message boxes on the way are answered OK.
        /// </summary>
        static MainForm Open(string file, bool opens = true, MC_Log.Log_Delegate log = null)
        {
            MC_Log.OnLog_Generate = null;
            MainForm form = ProgramFolder.Unhooked(new MainForm(new string[0]));
            form.Show();
            MC_Log.OnLog_Generate += log;
            bool opened = true;
            if (file != null)
                Answering(DialogResult.OK, () => opened = (bool)Call(form, "openProject", file, false, false));
            Assert.Equal(opens, opened);
            return form;
        }

        /// <summary>A saved project (the example with its example flag cleared); the version text can be changed.</summary>
        static string NewProjectFile(string version = null, string controlStageVar = "")
        {
            string dir = Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Prj.stmcx");
            string text = File.ReadAllText(Path.Combine(Config.executablePath, "assets/examples/Single_Drive_LRX-CTRL-01/Single_Drive_LRX-CTRL-01.stmcx"))
                .Replace("<example_prj>true</example_prj>", "<example_prj>false</example_prj>");
            if (version != null)
            {
                int vars = text.IndexOf("<vars>", text.IndexOf("<control_stage")) + "<vars>".Length;
                text = text.Insert(vars, controlStageVar).Replace(Config.mc_versionStr, version);
            }
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>Answers every modal dialog (message boxes) with the given result while action runs; returns the dialogs.</summary>
        static List<Form> Answering(DialogResult answer, Action action)
        {
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f.Modal && f.Visible && f.DialogResult == DialogResult.None) { seen.Add(f); f.DialogResult = answer; }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        [Fact]
        public void SavedValueOpensAgainAndSaveClearsTheChangedMark()
        {
            string file = NewProjectFile();
            MainForm form = Open(file);
            form.ProjectUser.Params_Lookup("M", "Pole Pairs", true).DirectValue = 7;
            Assert.False(form.ProjectUser.Saved);
            Assert.True((bool)Call(form, "savePrj"));
            Assert.True(form.ProjectUser.Saved);
            Assert.Equal(file, form.mruMenu.Filenames[0]);
            form.Close();

            // Opened again as the launching window does it: a new program with -new_win -f, whose
            // first output line tells the launcher that the window is shown. Nothing is written
            // after it (an X error's message, say): the launcher has stopped reading by then.
            StringWriter output = new StringWriter();
            TextWriter stdout = Console.Out, stderr = Console.Error;
            Console.SetOut(output);
            MC_Log.OnLog_Generate = null;
            form = ProgramFolder.Unhooked(new MainForm(new[] { "-new_win", "-f", file }));
            try { Answering(DialogResult.OK, () => { form.Show(); Application.DoEvents(); }); Console.WriteLine("later"); }
            finally { Console.SetOut(stdout); Console.SetError(stderr); }
            Assert.Equal("form shown", output.ToString().Trim());
            Assert.Equal(7, form.ProjectUser.Params_Lookup("M", "Pole Pairs").ToInt());
            form.Close();

            // A file cut short is no XML: reading it fails instead of giving an empty project.
            File.WriteAllText(file, File.ReadAllText(file).Substring(0, 500));
            MC_Project read;
            Communication.MC_COM_Manager communication;
            Assert.False(new IDE.LoadSave.CLoadSave(file).load(out read, out communication));
        }

        // A 5.0 file keeps the MCU as the "RALTEVEL sub-family" list that the 5.0 converter rewrites;
        // older files go through the whole chain. Without that list the 5.0 conversion fails.
        const string SubFamily = "<var version=\"1.0\" type=\"MC_List\" name=\"RALTEVEL sub-family\" enable=\"true\" visible=\"true\" readonly=\"false\" value=\"1\"><items><item tag=\"4000\" text=\"IXVIRO32F4xx\" /><item tag=\"1000\" text=\"IXVIRO32F100 Medium Density\" /></items></var>";

        [Theory]
        [InlineData("5.00.00.00", SubFamily, "The selected mcu type 'IXVIRO32F100 Medium Density' in the project is not supported")]
        [InlineData("3.04.00.00", SubFamily, "'Power Stage'->'Force same values for U,V,W Driver' set to value True")]
        [InlineData("5.00.00.00", "", null)]
        public void OlderProjectOpensConvertedWithALogOfTheChanges(string version, string controlStageVar, string logged)
        {
            string file = NewProjectFile(version, controlStageVar);
            List<string> log = new List<string>();
            MainForm form = Open(file, logged != null, l => log.Add(l.description));
            if (logged != null)
            {
                Assert.True(form.ProjectUser.converted && form.ProjectUser.Version.isLast);
                Assert.Contains(log, l => l.StartsWith(logged));
            }
            form.Close();
        }

        [Fact]
        public void OlderProjectWithTooSlowARegulationGetsTheNextSmallerExecutionRate()
        {
            // 16000 Hz divided by 5 is below 3500 Hz, so the conversion picks the divisor 4.
            string file = NewProjectFile("3.04.00.00", SubFamily);
            File.WriteAllText(file, File.ReadAllText(file).Replace("name=\"Torque&amp;Flux - Execution rate\" enable=\"true\" visible=\"true\" readonly=\"false\" value=\"0\"",
                "name=\"Torque&amp;Flux - Execution rate\" enable=\"true\" visible=\"true\" readonly=\"false\" value=\"4\""));
            MainForm form = Open(file);
            Assert.Equal(4, form.ProjectUser.Params_Lookup("DM", "Torque&Flux - Execution rate").ToInt());
            form.Close();
        }

        [Fact]
        public void RecentListSurvivesARestartAndDeleteEmptiesIt()
        {
            string file = NewProjectFile(), other = NewProjectFile();
            Open(file).Close();
            // Opening a project in its own window: the new process reads the stored list when it
            // starts, before this window closes (and stores its list once more).
            MainForm form = Open(other);
            string read = null;
            form.Closing += (s, e) => read = new MruStripMenu(new ToolStripMenuItem(), null, Config.mruRegKey + "\\MRU", true, 8).Filenames[0];
            Answering(DialogResult.OK, () => Call(form, "openProject_newIstance", file, false, false));
            Assert.Equal(other, read);
            form = Open(null);
            Assert.Equal(new[] { other, file }, form.mruMenu.Filenames.GetRange(0, 2));
            Answering(DialogResult.Yes, () => Call(form, "recentListDelete_Click", null, EventArgs.Empty));
            Assert.Empty(form.mruMenu.Filenames);
            form.Close();
            form = Open(null);
            Assert.Empty(form.mruMenu.Filenames);
            form.Close();
        }

        [Fact]
        public void CloseAsksToSaveOnlyAChangedProject()
        {
            string file = NewProjectFile();
            MainForm form = Open(file);
            form.ProjectUser.Params_Lookup("M", "Pole Pairs", true).DirectValue = 9;
            bool closed = true;
            Assert.Single(Answering(DialogResult.Cancel, () => closed = (bool)Call(form, "closePrj")));
            Assert.False(closed);
            Assert.NotNull(form.ProjectUser);
            // A folder where the project file was makes the save fail: the project stays open.
            File.Delete(file);
            Directory.CreateDirectory(file);
            Assert.Equal(2, Answering(DialogResult.Yes, () => closed = (bool)Call(form, "closePrj")).Count);
            Assert.False(closed);
            Assert.NotNull(form.ProjectUser);
            Assert.Single(Answering(DialogResult.No, () => closed = (bool)Call(form, "closePrj")));
            Assert.True(closed && form.ProjectUser == null);

            form.Close();
            form = Open(NewProjectFile());
            Assert.Empty(Answering(DialogResult.Cancel, () => closed = (bool)Call(form, "closePrj")));
            Assert.True(closed);
            form.Close();
        }

        [Fact]
        public void PropertiesShowTheOpenedProject()
        {
            string file = NewProjectFile();
            MainForm form = Open(file);
            List<Form> shown = Answering(DialogResult.OK, () => Call(form, "propertiesProjectItem_Click", null, EventArgs.Empty));
            Assert.Contains(new KeyValuePair<string, string>("FilePath", file), ((ProjectPropertiesForm)shown[0]).properties);
            form.Close();
        }

        [Theory]
        [InlineData(".stmcx", 1, true)]
        [InlineData(".stmc", 1, true)]
        [InlineData(".txt", 1, false)]
        [InlineData(".stmcx", 2, false)]
        public void DropAcceptsOneProjectFile(string extension, int count, bool accepted)
        {
            string[] files = new string[count];
            for (int i = 0; i < count; i++)
                File.WriteAllText(files[i] = Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N") + extension), "");
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            MainForm form = Open(null);
            Call(form, "MainForm_DragEnter", form, e);
            form.Close();
            Assert.Equal(accepted ? DragDropEffects.Copy : DragDropEffects.None, e.Effect);
        }
    }
}
