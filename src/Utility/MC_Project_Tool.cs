/*
 * Helpers around project files and output folders. PathFinalized expands folder macros and
 * isOutFolderValid checks a chosen folder. getPrjInfo reads a project file's metadata into a
 * PrjInfo, using Bin2XML for .stmc files and CLoadSave for any other file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LORBEREX.IDE.LoadSave;
using Bin2XML;

namespace LORBEREX.Utility
{
    public class MC_Project_Tool
    {
        private const string MACRO_WORKING_FORLDER = "<working_folder>";
	    private const string MACRO_APPLICATION_FORLDER = "<application_folder>";

        private const string DOC_OUTPUT_FOLDER = "SystemDriveParams";

        public static string macro_workingFolder
        {
            get
            {
                return Environment.CurrentDirectory;
            }
        }

        /// <summary>
        /// A non-empty value gets exactly one trailing backslash before macros are replaced, so
        /// &lt;working_folder&gt;\out\\ becomes &lt;current dir&gt;\out\; an empty value returns
        /// def, which is macro-expanded but gets no backslash added.
        /// </summary>
        public static string PathFinalized(string value, string def = "")
        {
            return
            (value == ""? def : value.TrimEnd(new char[] { '\\' }) + "\\")
                .Replace(MACRO_WORKING_FORLDER, macro_workingFolder)
                .Replace(MACRO_APPLICATION_FORLDER, Config.executablePath);
        }

        public static string defaultOutputFolder
        {
            get
            {
                return string.Format(".\\{0}\\", DOC_OUTPUT_FOLDER);
            }
        }

        public static bool isOutFolderValid(string outputPath)
        {
            // outputPath must not be null, since Trim is called on it; blank strings are rejected
            // before Directory.Exists runs.
            return !string.IsNullOrEmpty(outputPath.Trim()) && Directory.Exists(outputPath);
        }

        public static bool hasOldExtention(string path)
        {
            // The comparison ignores case, so .STMC also counts.
            return Path.GetExtension(path).ToLower() == ".stmc";
        }

        public static PrjInfo getPrjInfo(string filename)
        {
            if (string.IsNullOrEmpty(filename)) { return null; }
            string wb_version = "";
            string section = "";
            string label = "";

            string mcu = "";
            string type = "";
            
            // The full path is resolved against the current directory before filename is cut down
            // to its bare name.
            string fullPath = Path.GetFullPath(filename);
            filename = Path.GetFileName(filename);

            List<string> powerBoard = new List<string>();
            List<string> controlBoard = new List<string>();
            List<string> motors = new List<string>();


            

            try
            {
                // The .stmc branch fills only version, section and label; the other branch fills
                // every field except label.
                if (hasOldExtention(filename))
                {
                    Bin2XML.Bin2XML b = new Bin2XML.Bin2XML();
                    b.getInfo(fullPath, ref wb_version, ref section, ref label);

                }
                else
                {

                    CLoadSave c = new CLoadSave(fullPath);
                    wb_version = c.WB_version.ToString();
                    section = c.getSection;
                    mcu = c.getMCU;
                    type = c.getType;
                    powerBoard = c.powerBoardName;
                    controlBoard = c.controlBoardName;
                    motors = c.motorName;
                }
            }
            catch (Exception errB2XML)
            {
                // On failure, version and section are cleared, fields assigned before the throw
                // keep their values, and a PrjInfo is still returned.
                wb_version = "";
                section = "";
                LORBEREX.IDE.MainForm.ExcInfo(errB2XML);

            }


            PrjInfo p = new PrjInfo(filename, fullPath, wb_version, section, label)
            {
                mcu = mcu,
                type = type,
                controlBoard = controlBoard,
                powerBoard = powerBoard,
                motors = motors
            };

            return p;
        }

    }
}
