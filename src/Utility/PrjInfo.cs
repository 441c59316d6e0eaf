/*
 * Holds the metadata of one project file, as built by MC_Project_Tool.getPrjInfo.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORBEREX.Utility
{
    public class PrjInfo
    {
        public string path { get; private set; }
        public string name { get; private set; }
        public string wbVer { get; private set; }
        public string section { get; private set; }

        public string label { get; set; }

        public string mcu { get; set; }
        public string type { get; set; }
        public List<string> powerBoard { get; set; }
        public List<string> controlBoard { get; set; }
        public List<string> motors { get; set; }

        public bool example_copy_all_files { get; set; }

        /// <summary>
        /// n is stored as name and fn as path; label defaults to empty, example_copy_all_files
        /// starts false, and the three lists stay null until assigned.
        /// </summary>
        public PrjInfo(string n, string fn, string wv, string s, string l = "")
        {
            this.name = n;
            this.path = fn;
            this.wbVer = wv;
            this.section = s;
            this.label = l;
            this.example_copy_all_files = false;
        }
		
    }
}
