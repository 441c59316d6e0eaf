using System;
using System.IO;
using System.Windows.Forms;

namespace LORBEREX.Tests
{
    /// <summary>
    /// The program reads its data next to the running executable (Config.executablePath), which
    /// under the test runner is the runner's host: the data the build copies beside the tests is
    /// linked there. The user folders (Config.userDir reads "userprofile", which Linux does not set)
    /// go to a fresh temporary folder.
    /// </summary>
    public class ProgramFolder
    {
        public static readonly string UserDir = Path.Combine(Path.GetTempPath(), "lorberex-tests-" + Guid.NewGuid().ToString("N"));

        static ProgramFolder()
        {
            Directory.CreateDirectory(UserDir);
            Environment.SetEnvironmentVariable("userprofile", UserDir);
            string from = AppDomain.CurrentDomain.BaseDirectory;
            string to = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (string name in new[] { "assets", "Resources", "lib" })
                if (Directory.Exists(Path.Combine(from, name)))
                    System.Diagnostics.Process.Start("ln", string.Format("-sfn \"{0}\" \"{1}\"", Path.Combine(from, name), Path.Combine(to, name))).WaitForExit();
        }

        public ProgramFolder() { }
    }
}
