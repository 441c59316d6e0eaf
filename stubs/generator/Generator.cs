// Stands in for the external firmware-project generator that MainForm.callTranslator starts
// (config.xml generator_path). Called as
//   generator.exe -ioc "<dir>\<name>.ioc" -xdm "<dir>\<name>.wb_def" [-toolchain "<tc>"] [other options]
// it reads the define file (<ZaltaNix><defines><define key=".." value=".."/>...) and writes the
// project file named by -ioc (one key=value line per define) and, beside the define file, the
// header <name>.h (one #define per define). Exit code 0 when done, 1 on bad arguments, 2 when
// the define file is missing or unreadable. Other options are accepted and ignored.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Generator
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string ioc = null, xdm = null, toolchain = "";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "-ioc") ioc = args[++i];
                else if (args[i] == "-xdm") xdm = args[++i];
                else if (args[i] == "-toolchain") toolchain = args[++i];
            }
            if (ioc == null || xdm == null)
            {
                Console.Error.WriteLine("usage: generator -ioc <file.ioc> -xdm <file.wb_def> [-toolchain <name>]");
                return 1;
            }
            XmlNodeList defines;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xdm);
                defines = doc.SelectNodes("//defines/define");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Cannot read the define file '{0}': {1}", xdm, e.Message);
                return 2;
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(xdm));
            StringBuilder iocText = new StringBuilder();
            StringBuilder header = new StringBuilder();
            iocText.AppendLine("toolchain=" + toolchain);
            header.AppendLine("/* Generated from " + Path.GetFileName(xdm) + " */");
            foreach (XmlElement def in defines)
            {
                iocText.AppendLine(def.GetAttribute("key") + "=" + def.GetAttribute("value"));
                header.AppendLine("#define " + def.GetAttribute("key") + " " + def.GetAttribute("value"));
            }
            File.WriteAllText(ioc, iocText.ToString());
            File.WriteAllText(Path.Combine(dir, Path.GetFileNameWithoutExtension(xdm) + ".h"), header.ToString());
            Console.WriteLine("Generated {0} defines into {1}", defines.Count, dir);
            return 0;
        }
    }
}
