using System;
using System.IO;
using System.Windows.Forms;

// The forms share one GDI+ and one display: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LORBEREX.Tests
{
    /// <summary>
    /// The program reads its data next to the running executable (Config.executablePath), which
    /// under the test runner is the runner's host: the data the build copies beside the tests is
    /// linked there. The user folders (Config.userDir reads "userprofile", which Linux does not set)
    /// go to a fresh temporary folder.
    /// </summary>
    public class ProgramFolder : IDisposable
    {
        public static readonly string UserDir = Path.Combine(Path.GetTempPath(), "lorberex-tests-" + Guid.NewGuid().ToString("N"));
        static readonly string OpenedList = Path.Combine(UserDir, "bin", "opened.txt");

        static ProgramFolder()
        {
            Directory.CreateDirectory(UserDir);
            Environment.SetEnvironmentVariable("userprofile", UserDir);
            string from = AppDomain.CurrentDomain.BaseDirectory;
            string to = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (string name in new[] { "assets", "Resources", "lib", "tools", "Working" })
                if (Directory.Exists(Path.Combine(from, name)))
                    System.Diagnostics.Process.Start("ln", string.Format("-sfn \"{0}\" \"{1}\"", Path.Combine(from, name), Path.Combine(to, name))).WaitForExit();
            // The desktop's opener is replaced for the whole run (see Opened): no test starts a
            // browser or terminal on the display the forms use.
            Directory.CreateDirectory(Path.GetDirectoryName(OpenedList));
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(OpenedList), "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + OpenedList + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(Path.GetDirectoryName(OpenedList), "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(OpenedList) + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The runner runs a shadow copy of the program: App.config maps lib/MMICalc.dll beside it.
            string copy = Path.GetDirectoryName(typeof(IDE.MainForm).Assembly.Location);
            System.Diagnostics.Process.Start("ln", string.Format("-sfn \"{0}\" \"{1}\"", Path.Combine(from, "lib"), Path.Combine(copy, "lib"))).WaitForExit();
        }

        public ProgramFolder() { }

        /// <summary>
        /// The program has one main form for its whole run and never unhooks it from the static
        /// log, link and variable-table events: the forms of earlier tests are unhooked here, so
        /// they are not called once disposed. Runs after each test class.
        /// </summary>
        public static void Detach()
        {
            Engine.MC_Log.OnLog_Generate = null;
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            foreach (System.Reflection.FieldInfo f in new[] { typeof(Var_Link).GetField("varOpenAction", flags), typeof(Var_Link).GetField("varOpenActionFromName", flags),
                typeof(Form_Link).GetField("OpenForm_Action", flags), typeof(IDE.VariablePropertyVar).GetField("VariableProperty_changed", flags) })
                f.SetValue(null, null);
        }

        public void Dispose() { Detach(); }

        /// <summary>
        /// The program unhooks its main form from the idle loop when the window is closed
        /// (MainForm_FormClosed); a form the test disposes unhooks there too, so no disposed form
        /// is still called on every idle tick of the later tests, and the windows its project
        /// left are disposed with it (DisposeLeftWindows).
        /// </summary>
        public static IDE.MainForm Unhooked(IDE.MainForm form)
        {
            form.Disposed += (s, e) =>
            {
                typeof(IDE.MainForm).GetMethod("MainForm_FormClosed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { form, null });
                DisposeLeftWindows();
            };
            return form;
        }

        /// <summary>
        /// Under Mono each control with a handle is a window of the display, and every tooltip one
        /// more; the program never disposes the forms of a project it closes (one process, one
        /// project at a time). Left over from test to test, some seven thousand windows a project,
        /// they slow the display down until the run outlasts CI's time: once a test's main form is gone,
        /// the forms, the program's controls that no form holds and the tooltip windows left are disposed.
        /// </summary>
        static void DisposeLeftWindows()
        {
            System.Collections.IDictionary windows = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd")
                .GetField("windows", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null) as System.Collections.IDictionary;
            System.Collections.Generic.HashSet<Control> left = new System.Collections.Generic.HashSet<Control>();
            lock (windows)
                foreach (object handle in windows.Keys)
                {
                    Control c = Control.FromHandle((IntPtr)handle);
                    while (c != null && c.Parent != null)
                        c = c.Parent;  // a form never shown has no window, its controls have
                    if (c != null && !c.IsDisposed && (c is Form || c.GetType().Name == "ToolTipWindow" || c.GetType().Assembly != typeof(Control).Assembly))
                        left.Add(c);
                }
            foreach (Control c in left)
                c.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act and returns what the stand-in for the desktop's opener (xdg-open, first on the
        /// PATH) was asked to open, once count requests have come (or after 5 s).
        /// </summary>
        public static string[] Opened(Action act, int count)
        {
            File.Delete(OpenedList);
            act();
            for (int i = 0; i < 50 && (!File.Exists(OpenedList) || File.ReadAllLines(OpenedList).Length < count); i++)
                System.Threading.Thread.Sleep(100);
            return File.Exists(OpenedList) ? File.ReadAllLines(OpenedList) : new string[0];
        }
    }
}
