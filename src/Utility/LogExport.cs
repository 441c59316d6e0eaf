/*
 * Exports log rows to a file the user picks in a save dialog, then opens that file with
 * BaseLink.open. changeLogExport writes a text header and one line per string, while export offers
 * log, csv and html and _export dispatches on the chosen extension to one of three writers. Each
 * writer emits a header with the app name, current time, project and file name, then writes the
 * rows, closes the stream and opens the file. A writer exception closes the stream if one was
 * opened, goes to MainForm.ExcInfo and is shown in a message box instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

using LORBEREX.IDE;

namespace LORBEREX.Utility
{
    public static class LogExport
    {
        public static void changeLogExport(string projectName, List<string> data)
        {
            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.AddExtension = true;
                sd.Filter = "log (*.log)|*.log";
                // The project name is the suggested file name; AddExtension appends .log when the
                // user types no extension.
                sd.FileName = projectName;
                sd.OverwritePrompt = true;

                // Cancelling the dialog writes nothing.
                if (sd.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = null;

                    try
                    {
                        // The whole text is built in memory and written with a single Write call.
                        System.Text.StringBuilder st = new System.Text.StringBuilder();
                        // false truncates an existing file instead of appending to it;
                        // OverwritePrompt has already asked the user.
                        sw = new StreamWriter( sd.FileName, false);

                        st.AppendLine("App: LORBEREX");
                        st.AppendLine("Time: " + System.DateTime.Now.ToString());
                        st.AppendLine("Project: " + projectName);
                        st.AppendLine("Filename: " + sd.FileName);
                        // Two lines holding a single space separate the header from the data
                        // lines.
                        st.AppendLine(" ");
                        st.AppendLine(" ");

                        // data conten details
                        data.ForEach(str => {
                            st.AppendLine(str);
                        });

                        sw.Write(st.ToString());
                        sw.Close();

                        // The file is opened only if it exists after writing.
                        if (File.Exists(sd.FileName)) { BaseLink.open(sd.FileName); }

                    }
                    catch (Exception exc)
                    {
                        // There is no using block, so the catch closes the writer; it is still
                        // null if the StreamWriter constructor threw.
                        if (sw != null) { sw.Close(); }
                        MainForm.ExcInfo(exc);
                        MessageBox.Show("Export failed: " + exc.Message);
                    }
                }
             }
            
        }

        public static void export(string projectName, List<List<string>> data)
        {
            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.AddExtension = true;
                // Three filter entries; with AddExtension, a name typed without an extension gets
                // the one from the selected entry.
                sd.Filter = "log (*.log)|*.log|csv (*.csv)|*.csv|html (*.html)|*.html";
                sd.FileName = projectName;
                sd.OverwritePrompt = true;

                if (sd.ShowDialog() == DialogResult.OK)
                {
                    _export(sd.FileName, projectName, data);
                }
            }

        }

        private static void _export(string filename, string projectName, List<List<string>> data)
        {

            // GetExtension keeps the dot and the switch is case-sensitive, so .LOG or .CSV reach
            // the default message; .htm is accepted even though no filter offers it.
            string ext = Path.GetExtension(filename).Trim();
            switch (ext)
            {
                case ".log":
                    logExport(filename, projectName, data);
                    break;

                case ".csv":
                    csvExport(filename, projectName, data);
                    break;

                case ".html":
                case ".htm":
                    htmlExport(filename, projectName, data);
                    break;

                default:
                    MessageBox.Show("Export " + ext + " file is not supported");
                    break;
            }
        }

        private static void csvExport(string filename, string projectName, List<List<string>> data)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(filename, false);
                String str = "App, LORBEREX\r\n";
                str += "Time, " + System.DateTime.Now.ToString() + "\r\n";
                str += "Project, " + projectName + "\r\n";
                str += "Filename, " + filename + "\r\n";
                // A bare line feed ends the header block, while the rows below end with CR LF.
                str += "\n";

                sw.Write(str);

                // Rows use the culture's list separator, for example a comma for en-US or a
                // semicolon in many European cultures, while the header lines above always use a
                // comma.
                string fieldSeparator = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                foreach (List<string> row in data)
                {
                    str = "";
                    int i = 0;
                    foreach (string col in row)
                    {
                        // The separator goes before every column except the first, so row [a, b,
                        // c] with a semicolon separator gives a;b;c.
                        str += (i == 0 ? col : fieldSeparator + col);
                        i++;
                    }
                    str += "\r\n";
                    sw.Write(str);

                }
                sw.Close();

                if (File.Exists(filename)) { BaseLink.open(filename); }
            }
            catch (Exception exc)
            {
                if (sw != null) { sw.Close(); }
                MainForm.ExcInfo(exc);
                MessageBox.Show("Export failed: " + exc.Message);
            }
        }

        private static void htmlExport(string filename, string projectName, List<List<string>> data)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(filename, false);
                String str;
                
                str = str = "<html><head><title>" + filename + " log file</title></head><body>";
                sw.Write(str);
 
                str = "App: LORBEREX</br>\n";
                str += "Time: " + System.DateTime.Now.ToString() + "</br>\n";
                str += "Project: " + projectName + "</br>\n";
                str += "Filename: " + filename + "</br>\n";
                str += "</hr>\n";
                
                str += "<table cellpadding='4' cellspacing='0' border='1'>\n";
                sw.Write(str);

                int r = 0;

                foreach (List<string> row in data)
                {
                    str = "";


                    // The first data row becomes the table header, wrapped in thead with th cells,
                    // and later rows use td; rows [Time, Msg] then [1, ok] give one header row and
                    // one body row.
                    if (r == 0) { str += "\t<thead>\n"; }
                    str += "\t<tr>\n";

                    int i = 0;
                    foreach (string col in row)
                    {
                        str += (r == 0 ? "\t\t<th>" + col + "</th>\n" : "\t\t<td>" + col + "</td>\n");
                        i++;
                    }
                    str += "\t</tr>\n";
                    if (r == 0) { str += "\t</thead>\n"; }
                    sw.Write(str);
                    r++;
                }
                
                str = "</table></body></html>";
                sw.Write(str);

                sw.Close();

                if (File.Exists(filename)) { BaseLink.open(filename); }
            }
            catch (Exception exc)
            {
                if (sw != null) { sw.Close(); }
                MainForm.ExcInfo(exc);
                MessageBox.Show("Export failed: " + exc.Message);
            }
        }

        private static void logExport(string filename, string projectName, List<List<string>> data)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(filename, false);
                String str;

                str = "App: LORBEREX\r\n";
                str += "Time: " + System.DateTime.Now.ToString() + "\r\n";
                str += "Project: " + projectName + "\r\n";
                str += "Filename: " + filename + "\r\n";
                str += "\n";

                sw.Write(str);
                // Fixed widths for the first four columns; any column past the fourth is appended
                // unpadded.
                int [] columnW = new int[] {6, 10, 8, 5};

                foreach (List<string> row in data)
                {
                    str = "";
                    int i = 0;
                    foreach (string col in row)
                    {
                        // PadRight only adds spaces and never cuts, so ab in column 0 becomes ab
                        // plus four spaces, while an eight-character value there runs straight
                        // into the next column.
                        str += (i < columnW.Length? col.PadRight(columnW[i]) : col);
                        i++;
                    }
                    str += "\r\n";
                    sw.Write(str);

                }
                sw.Close();

                if (File.Exists(filename)) { BaseLink.open(filename); }
            }
            catch (Exception exc)
            {
                if (sw != null) { sw.Close(); }
                MainForm.ExcInfo(exc);
                MessageBox.Show("Export failed: " + exc.Message);
            }
        }
    }
}
