// Command line options:
//   -f <file>                  project file to open
//   -new_win                   the program was started by itself to open -f in its own window
//   -new_prj                   -f is the temporary file of a new project
//   -example_copy_all_files    -f is an example whose folder is copied as well
//   -generate                  open or create the project, generate it and call the generator
//   -generate_dev              as -generate, but only the project files are written
//   -application <name>        new project: application (names as in cli_systems.xml)
//   -control <name>            new project: control board
//   -power_1 <name>            new project: power board of motor 1
//   -power_2 <name>            new project: power board of motor 2
//   -motor_1 <name>            new project: motor 1
//   -motor_2 <name>            new project: motor 2
//   -kit <name>                new project: kit
//   -inverter <name>           new project: inverter
//   -drives <1|2>              new project: number of drives (default 1)
//   -name <name>               project name
//   -location <dir>            project location
//   -toolchain <name>          toolchain
// Any other option, with the value that follows it, is handed to the generator unchanged.
using System.Collections.Generic;
using System.Linq;

namespace LORBEREX.IDE.WB_CommandLine
{
    public class WB_CommandLine
    {
        private static readonly List<string> flagOptions = new List<string>() {
            "-new_win", "-new_prj", "-example_copy_all_files", "-generate", "-generate_dev" };
        private static readonly List<string> valueOptions = new List<string>() {
            "-f", "-application", "-control", "-power_1", "-power_2", "-motor_1", "-motor_2",
            "-kit", "-inverter", "-drives", "-name", "-location", "-toolchain" };

        private Dictionary<string, string> options = new Dictionary<string, string>();
        private List<string> otherArgs = new List<string>();
        private bool argsOk = true;
        private int argsCount;

        public WB_CommandLine(string[] args)
        {
            argsCount = args.Length;
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                // The program starts itself with an empty trailing option slot.
                if (string.IsNullOrEmpty(arg))
                    continue;
                string key = arg.ToLower();
                if (flagOptions.Contains(key))
                {
                    options[key] = "";
                }
                else if (valueOptions.Contains(key))
                {
                    if (i + 1 < args.Length && !args[i + 1].StartsWith("-"))
                        options[key] = args[++i];
                    else
                        argsOk = false;
                }
                else if (arg.StartsWith("-"))
                {
                    otherArgs.Add(arg);
                    if (i + 1 < args.Length && !args[i + 1].StartsWith("-"))
                        otherArgs.Add(args[++i]);
                }
                else
                {
                    argsOk = false;
                }
            }
        }

        private bool defined(string option) { return options.ContainsKey(option); }
        private string value(string option) { return options.ContainsKey(option) ? options[option] : ""; }

        /// <summary>
        /// True with no arguments. Otherwise every option needing a value has one, the drive
        /// number is 1 or 2, and there is either a file to open or a board, motor or application
        /// to build a new project from.
        /// </summary>
        public bool verifyCli
        {
            get
            {
                if (argsCount == 0)
                    return true;
                bool newProject = applicationDefined || controlDefined || power_1Defined || power_2Defined
                                  || motor_1Defined || motor_2Defined || kitDefined || inverterDefined;
                return argsOk
                       && (getDriveNum == "1" || getDriveNum == "2")
                       && (newProject || !string.IsNullOrEmpty(getFileName));
            }
        }

        public bool generateDefined { get { return defined("-generate"); } }
        public bool generate_devDefined { get { return defined("-generate_dev"); } }
        public bool newWinDefined { get { return defined("-new_win"); } }
        public bool newPrjDefined { get { return defined("-new_prj"); } }
        public bool example_copy_all_files { get { return defined("-example_copy_all_files"); } }

        public string getFileName { get { return value("-f"); } }

        public bool applicationDefined { get { return defined("-application"); } }
        public string getApplication { get { return value("-application"); } }
        public bool controlDefined { get { return defined("-control"); } }
        public string getControl { get { return value("-control"); } }
        public bool power_1Defined { get { return defined("-power_1"); } }
        public string getPower_1 { get { return value("-power_1"); } }
        public bool power_2Defined { get { return defined("-power_2"); } }
        public string getPower_2 { get { return value("-power_2"); } }
        public bool motor_1Defined { get { return defined("-motor_1"); } }
        public string getMotor_1 { get { return value("-motor_1"); } }
        public bool motor_2Defined { get { return defined("-motor_2"); } }
        public string getMotor_2 { get { return value("-motor_2"); } }
        public bool kitDefined { get { return defined("-kit"); } }
        public string getKit { get { return value("-kit"); } }
        public bool inverterDefined { get { return defined("-inverter"); } }
        public string getInverter { get { return value("-inverter"); } }

        public string getDriveNum { get { return defined("-drives") ? value("-drives") : "1"; } }

        public bool projectNameDefined { get { return defined("-name"); } }
        public string getProjectName { get { return value("-name"); } }
        public bool projectLocationDefined { get { return defined("-location"); } }
        public string getProjectLocation { get { return value("-location"); } }
        public bool toolchainDefined { get { return defined("-toolchain"); } }
        public string getToolchain { get { return value("-toolchain"); } }

        /// <summary>
        /// The arguments this program does not know, passed on to the generator in their order;
        /// those holding a space are quoted.
        /// </summary>
        public string argsUsed_onlyBy_WB_to_MX()
        {
            return string.Join(" ", otherArgs.Select(el => el.Contains(" ") ? string.Format("\"{0}\"", el) : el).ToArray());
        }
    }
}
