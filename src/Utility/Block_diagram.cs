/*
 * Builds full paths to PNG images in the Resources folder under the executable path, each file
 * named with the "800x400" prefix and a code chosen from the caller's options.
 */
using LORBEREX.Engine;
using System.IO;

namespace LORBEREX.Utility
{
    public class Block_Diagram
    {
        string dirPath;
        string prefix = "800x400";
        public Block_Diagram()
        {
            dirPath = Path.Combine(Config.executablePath, "Resources");
        }
        private string fullPath(string fileName)
        {
            return Path.Combine( dirPath, fileName);
        }
        public string getURL_inputStage(eCurrentReadingTopology cr)
        {
            string f_type = "AC";
            string cs_type = "";
            // A topology not listed below leaves cs_type empty, so the name ends in " - .png".
            switch (cr)
            {
                case eCurrentReadingTopology.THREE_SHUNT:
                    cs_type = "3Sh";break;
                case eCurrentReadingTopology.ONE_SHUNT:
                    cs_type = "1Sh";break;
                case eCurrentReadingTopology.ICS:
                    cs_type = "ICS";break;
            }
            return fullPath(string.Format("{0} - 1 - {1} - {2}.png",prefix,f_type,cs_type));
        }

        public string getURL_digitalLinks_top(bool  brk, bool icl, bool pfc)
        {
            int d_brk = brk ? 4 : 0;
            int d_icl = icl ? 2 : 0;
            int d_pfc = pfc ? 1 : 0;

            // Each flag sets its own bit (brk 4, icl 2, pfc 1) and the sum is subtracted from 8,
            // giving "0001" to "0008"; for example, brk and pfc give 8 - 5 = 3, so "0003", and no
            // flags give "0008".
            string code = "000" + (8 -  (d_brk | d_icl | d_pfc));
            return fullPath(string.Format("{0} - cnn - ACDC - {1}.png", prefix, code));
        }
        public string getURL_digitalLinks_OCP(bool ocp)
        {
            int code =  ocp ? 1: 2;//1 : NON PRESENTE,2 : JUMPER
            return fullPath(string.Format("{0} - cnn - OCP - 000{1}.png", prefix, code));
        }
        public string getURL_digitalLinks_speed(bool main_spd, bool aux_spd_enable, bool aux_spd)
        {
            string code;

            // Without aux, codes are "0001" or "0002"; with aux, 6 minus (main*2 + aux) gives
            // "0003" to "0006", such as main only giving "0004".
            if (aux_spd_enable == false)
            {
                int d = main_spd ? 1 : 2;
                code = "000" + d;
            }
            else
            {
                int d_main_spd= main_spd ? 1 : 0;
                int d_aux_spd = aux_spd ? 1 : 0;
                code = "000" + (6 - (d_main_spd * 2 + d_aux_spd));
            }
            return fullPath(string.Format("{0} - cnn - SPD - {1}.png", prefix, code));
        }
        public string getURL_analogLinks(bool temp, bool bus)
        {
            int d_temp = temp ? 2 : 0;
            int d_bus = bus ? 1 : 0;
            // Same scheme with two bits: both flags give "0001", neither gives "0004".
            string code = "000" + (4 - (d_temp | d_bus));

            return fullPath(string.Format("{0} - cnn - LOOP - {1}.png", prefix, code));
        }


    }
}
