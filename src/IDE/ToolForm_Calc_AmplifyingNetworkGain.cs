/*
 * Computes a shunt-based current sense stage and shows it in a dialog: the shunt voltage passes an
 * offset resistor network (R1, R2 and optionally R3) and then a non-inverting op-amp stage (R4,
 * R5). Inputs live in mInput and results in mOutput, and Calculate derives the results only from
 * the inputs. An edit in an up-down control flows through Input_Form2Vars, Calculate,
 * Input_Vars2Form and Output_Vars2Form. The mNoEvent flag stops the values the form writes back
 * from re-entering that path. The input list rows depend on R3using, so the list must be rebuilt
 * before it is indexed, and CreateHTML turns the current list texts into a report from a template
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LORBEREX.Utility;                   // For Config
using System.Diagnostics;
using LORBEREX.Properties;


namespace LORBEREX.IDE
{
    /// <summary>
    /// Summary description for ToolForm_Calc_AmplifyingNetworkGain.
    /// </summary>
    public class ToolForm_Calc_AmplifyingNetworkGain : System.Windows.Forms.Form
    {
        // -- Variables
        public struct InputType {
            /// <summary>
            /// Maximum current in amperes; together with Rshunt it sets the voltage swing DeltaV in
            /// Calculate.
            /// </summary>
            public double Imax;
            public double Vm;
            /// <summary>
            /// Shunt resistance in ohms. Input_Form2Vars never reads nudRshunt, so this value comes
            /// only from InitValue or the Input property and is displayed through lblRshunt.
            /// </summary>
            public double Rshunt;
            public double Prating;
            /// <summary>
            /// Only listed in the input table: Calculate does not use it and no control writes it.
            /// </summary>
            public double Vmcu;
            public double R1;
            public double R2;
            public double R3;
            public double R4;
            public double R5;
            /// <summary>
            /// Selects the circuit with R3: it adds the R3 row to the input list, switches the
            /// circuit picture and makes Calculate use parallel combinations with R3.
            /// </summary>
            public bool R3using;
            /// <summary>
            /// When true, R4 and R5 are shown as read-only labels instead of up-down controls; it
            /// is set only through the Input property or InitValue.
            /// </summary>
            public bool R4R5fixed;
        }
        public struct OutputType {
            /// <summary>
            /// Product of OffsetNetworkAttenuation and OpampGain; UpdateForm disables Confirm when
            /// it is NaN or infinite.
            /// </summary>
            public double OverallGain; 
            public double OffsetNetworkAttenuation;
            public double OpampGain;
            /// <summary>
            /// Output voltage at zero current; Vout_min and Vout_max lie DeltaV below and above it.
            /// </summary>
            public double Vout_pol;
            public double Vout_min;
            public double Vout_max;
            public double Pdissipated;
        }
        /// <summary>
        /// Default file name offered by the export dialog.
        /// </summary>
        private string mFilename = "";

        // -- The Form control
        private InputType mInput;
        private OutputType mOutput;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        /// <summary>
        /// Set while Input_Vars2Form writes to the controls, so the ValueChanged events this raises
        /// return at once in Input_ValueChanged.
        /// </summary>
        private bool mNoEvent;
        private System.ComponentModel.IContainer components;


        // --------------------------------- Properties ------------------------
        public string Filename { get { return mFilename; } set { mFilename = value; } }
        /// <summary>
        /// Replacing the inputs rebuilds the list first, because R3using may change the number of
        /// rows that Input_Vars2Form indexes; then it shows the values, recalculates and shows the
        /// results. Each value must fit its control's range, since NumericUpDown.Value throws for a
        /// value outside Minimum..Maximum.
        /// </summary>
        public InputType Input {
            get { return mInput; }
            set
            {
                mInput = value;
                InitializeComponent_ListViewInput();
                Input_Vars2Form();
                Calculate();
                Output_Vars2Form();
                UpdateForm();
            }
        }
        #region GLOBAL CONFIGURATION
        /// <summary>
        /// Each row holds the name, an initial value text that matches the format Input_Vars2Form
        /// later writes, the unit and the description. The row order fixes the list positions that
        /// Input_Vars2Form writes to, so moving a row means changing those indices too.
        /// </summary>
        public static string[][] IN_CONF = new string[][]{
            new string[]{"Imax", "0.00", "A", "Desired maximum readable current. " +
				"It should match the motor nominal current, for instance slightly greater than the motor nominal current"},
            new string[]{"Vm", "0.0", "V", "Reference voltage of the Offset network"},
            new string[]{"R-shunt", "0.000", "Ohm", "Shunt resistor value"},
            new string[]{"P-rating", "0.0", "W", "Shunt resistor max power"},
            new string[]{"R1", "0", "Ohm", "Resistance of the Offset network "},
            new string[]{"R2", "0", "Ohm", "Resistance of the Offset network "},
            new string[]{"R3", "0", "Ohm", "Resistance of the Offset network "},
            new string[]{"R4", "0", "Ohm", "\"Non-inverting\" amplifier, resistance towards ground"},
            new string[]{"R5", "0", "Ohm", "\"Non-inverting\" amplifier, feedback resistance"},
            new string[]{"Vmcu", "0.0", "V", "MCU voltage"}
        };
        /// <summary>
        /// Rows must stay in the order Output_Vars2Form expects, because it writes rows 0 to 6 by
        /// position.
        /// </summary>
        public static string[][] OUT_CONF = new string[][]{
            new string[]{"Overall gain", "0.000", "", "Overall gain of the amplification, considering " +
				"the offset network attenuation and the \"Non-inverting\" amplifier"},
            new string[]{"Offset network attenuation", "0.000", "", "Signal attenuation due to the offset network"},
            new string[]{"Op-amp gain", "0.000", "", "Gain of the \"Non-inverting\" amplifier"},
            new string[]{"Vout (polarization)", "0.000", "V", "Opamp output voltage in correspondence to a " +
				"motor phase current equal to zero. It should be around 1.65V."},
            new string[]{"Min Vout", "0.000", "V", "Opamp output voltage in correspondence to a " +
				"motor phase current equal to -Imax. It should be around 0 (but >0)"},
            new string[]{"Max Vout", "0.000", "V", "Opamp output voltage in correspondence to a " +
				"motor phase current equal to Imax. It should be around 3.3V (but <3.3V)"},
            new string[]{"Power dissipated on shunt", "0.000", "W", "Power dissipated on the shunt resistor when a current "+
				"with an amplitude equal to Imax is flowing."}
        };
        #endregion GLOBAL CONFIGURATION
        /// <summary>
        /// Setting it only stores the value; nothing is recalculated or redrawn.
        /// </summary>
        public OutputType Output {
            get { return mOutput; }
            set
            {
                mOutput = value;
            }
        }

        #region INIT
        /// <summary>
        /// InitValue runs before the input list is built, because building the list reads R3using
        /// to decide whether the R3 row appears. Only UpdateForm runs here, with all-zero results,
        /// so the controls and results are first filled when the form's visibility changes.
        /// </summary>
        public ToolForm_Calc_AmplifyingNetworkGain(string init_cond = "", string filename = "")
        {
            InitValue(init_cond);

            InitializeComponent();
            InitializeComponent_ListViewInput();
            InitializeComponent_ListViewOutput();

            mFilename = filename;

            UpdateForm();
        }
        private void InitValue(string init_cond)
        {
            // An empty string picks the MB459 set. A name that matches no case leaves mInput at
            // its all-zero defaults, so R5/R4 is 0/0 and OpampGain becomes NaN, which disables
            // Confirm.
            string b = init_cond == "" ? "MB459" : init_cond;
            switch (b)
            {
                case "MB459":
                    mInput.Imax = 1.4;
                    mInput.Vm = 3.3;
                    mInput.Rshunt = 0.45;
                    mInput.Prating = 0.5;
                    mInput.Vmcu = 3.3;
                    mInput.R1 = 1000;
                    mInput.R2 = 4700;
                    mInput.R3 = 2800;
                    mInput.R4 = 1000;
                    mInput.R5 = 2700;
                    mInput.R3using = true;
                    mInput.R4R5fixed = false;
                    break;

                // Same supply and shunt values as MB459, but a different R1/R2 pair and no R3.
                case "RALTEVEL303C-EVAL":
                    mInput.Imax = 1.4;
                    mInput.Vm = 3.3;
                    mInput.Rshunt = 0.45;
                    mInput.Prating = 0.5;
                    mInput.Vmcu = 3.3;
                    mInput.R1 = 5000;
                    mInput.R2 = 13000;
                    mInput.R3 = 2800;
                    mInput.R4 = 1000;
                    mInput.R5 = 2700;
                    mInput.R3using = false;
                    mInput.R4R5fixed = false;
                    break;
            }
        }


        /// <summary>
        /// Confirm stays enabled only for a finite gain: for example, R4 = 0 with R5 = 2700 gives
        /// an infinite R5/R4 and disables it. The circuit picture follows R3using.
        /// </summary>
        private void UpdateForm()
        {
            btnApply.Enabled = !double.IsNaN(mOutput.OverallGain) && !double.IsInfinity(mOutput.OverallGain);
            panelElectricCircuit.BackgroundImage = (mInput.R3using ? Resources.AmplNetGain_circuit1 : Resources.AmplNetGain_circuit2);
        }

        /// <summary>
        /// Rebuilds every row from IN_CONF and leaves out R3 when R3using is false, giving 10 rows
        /// with R3 and 9 without. The value column keeps the IN_CONF text until Input_Vars2Form
        /// overwrites it.
        /// </summary>
        private void InitializeComponent_ListViewInput()
        {
            ListViewItem item = null;
            listViewInput.Items.Clear();
            for (int i = 0; i < IN_CONF.Length; ++i)
            {
                if (!mInput.R3using && IN_CONF[i][0] == "R3")
                {
                    continue;
                }
                item = new ListViewItem(IN_CONF[i]);
                listViewInput.Items.Add(item);
            }
        }

        private void InitializeComponent_ListViewOutput()
        {
            listViewOutput.Items.Clear();
            for (int i = 0; i < OUT_CONF.Length; ++i)
            {
                listViewOutput.Items.Add(new ListViewItem(OUT_CONF[i]));
            }
        }
        #endregion INIT



        #region FORM_EVENT
        /// <summary>
        /// This handler does not consult mNoEvent. It changes the row count, so the list is rebuilt
        /// before Input_Vars2Form indexes it, and it does not read the other controls back, so only
        /// R3using changes here.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            mInput.R3using = ((CheckBox)sender).Checked;
            nudR3.Enabled = mInput.R3using;
            InitializeComponent_ListViewInput();
            Calculate();
            Input_Vars2Form();
            Output_Vars2Form();
            UpdateForm();
        }


        /// <summary>
        /// A single edit makes a round trip: read all controls, recalculate, then write the values
        /// back and show the results. The write-back raises ValueChanged again, and the mNoEvent
        /// check ends that call.
        /// </summary>
        private void Input_ValueChanged(object sender, EventArgs e)
        {
            if (mNoEvent)
            {
                return;
            }
            Input_Form2Vars();
            Calculate();
            Input_Vars2Form();
            Output_Vars2Form();
        }


        private void Input_Vars2Form()
        {
            // Must be set before the Value assignments below, as each change raises ValueChanged.
            mNoEvent = true;

            // Each value must lie in its control's range, for example at most 200 for nudImax, or
            // the assignment throws.
            nudImax.Value = Convert.ToDecimal(mInput.Imax);
            nudVm.Value = Convert.ToDecimal(mInput.Vm);
            lblRshunt.Text = mInput.Rshunt.ToString("0.000") + " Ohm";
            nudPrating.Value = Convert.ToDecimal(mInput.Prating);
            nudR1.Value = Convert.ToDecimal(mInput.R1);
            nudR2.Value = Convert.ToDecimal(mInput.R2);
            nudR3.Value = Convert.ToDecimal(mInput.R3);
            nudR4.Value = Convert.ToDecimal(mInput.R4);
            nudR5.Value = Convert.ToDecimal(mInput.R5);

            lblR4.Text = mInput.R4.ToString("0") + " Ohm";
            lblR5.Text = mInput.R5.ToString("0") + " Ohm";
            // With R4R5fixed the up-downs are hidden, and the labels set above show the values
            // instead.
            nudR4.Visible = !mInput.R4R5fixed;
            lblR4.Visible = !nudR4.Visible;
            nudR5.Visible = !mInput.R4R5fixed;
            lblR5.Visible = !nudR5.Visible;

            // Assigning Checked runs checkBox1_CheckedChanged, which recalculates and calls this
            // method again before the rows below are written; that inner call also clears
            // mNoEvent. Comparing first avoids this when nothing changed.
            if (cbR3using.Checked != mInput.R3using)
            {
                cbR3using.Checked = mInput.R3using;
            }

            // Row positions follow InitializeComponent_ListViewInput: with R3, rows 6 to 9 are R3,
            // R4, R5 and Vmcu; without it, R4, R5 and Vmcu shift to rows 6 to 8.
            listViewInput.Items[0].SubItems[1].Text = mInput.Imax.ToString("0.00");
            listViewInput.Items[1].SubItems[1].Text = mInput.Vm.ToString("0.0");
            listViewInput.Items[2].SubItems[1].Text = mInput.Rshunt.ToString("0.000");
            listViewInput.Items[3].SubItems[1].Text = mInput.Prating.ToString("0.0");
            listViewInput.Items[4].SubItems[1].Text = mInput.R1.ToString("0");
            listViewInput.Items[5].SubItems[1].Text = mInput.R2.ToString("0");
            if (mInput.R3using)
            {
                listViewInput.Items[6].SubItems[1].Text = mInput.R3.ToString("0");
                listViewInput.Items[7].SubItems[1].Text = mInput.R4.ToString("0");
                listViewInput.Items[8].SubItems[1].Text = mInput.R5.ToString("0");
                listViewInput.Items[9].SubItems[1].Text = mInput.Vmcu.ToString("0.0");
            }
            else
            {
                listViewInput.Items[6].SubItems[1].Text = mInput.R4.ToString("0");
                listViewInput.Items[7].SubItems[1].Text = mInput.R5.ToString("0");
                listViewInput.Items[8].SubItems[1].Text = mInput.Vmcu.ToString("0.0");
            }

            UpdateForm();
            mNoEvent = false;
        }
        /// <summary>
        /// Reads only the up-down controls, so Rshunt, Vmcu, R3using and R4R5fixed keep their
        /// values. R3 is read even when unused, and Calculate then ignores it. UpdateForm here
        /// still sees the old results; the later Input_Vars2Form call refreshes Confirm after
        /// Calculate.
        /// </summary>
        private void Input_Form2Vars()
        {
            mInput.Imax = Convert.ToDouble(nudImax.Value);
            mInput.Vm = Convert.ToDouble(nudVm.Value);
            mInput.Prating = Convert.ToDouble(nudPrating.Value);
            mInput.R1 = Convert.ToDouble(nudR1.Value);
            mInput.R2 = Convert.ToDouble(nudR2.Value);
            mInput.R3 = Convert.ToDouble(nudR3.Value);
            mInput.R4 = Convert.ToDouble(nudR4.Value);
            mInput.R5 = Convert.ToDouble(nudR5.Value);
            UpdateForm();
        }
        /// <summary>
        /// Writes the results by row position, in OUT_CONF order.
        /// </summary>
        private void Output_Vars2Form()
        {
            listViewOutput.Items[0].SubItems[1].Text = mOutput.OverallGain.ToString("0.000");
            listViewOutput.Items[1].SubItems[1].Text = mOutput.OffsetNetworkAttenuation.ToString("0.000");
            listViewOutput.Items[2].SubItems[1].Text = mOutput.OpampGain.ToString("0.000");
            listViewOutput.Items[3].SubItems[1].Text = mOutput.Vout_pol.ToString("0.000");
            listViewOutput.Items[4].SubItems[1].Text = mOutput.Vout_min.ToString("0.000");
            listViewOutput.Items[5].SubItems[1].Text = mOutput.Vout_max.ToString("0.000");
            listViewOutput.Items[6].SubItems[1].Text = mOutput.Pdissipated.ToString("0.000");
        }

        /// <summary>
        /// Without R3, R1eff is R1 plus the shunt and R2eff is R2; with R3, both become parallel
        /// combinations with R3. With the MB459 values: R1eff = 1000·2800/3800 = 736.8, R2eff =
        /// 4700·2800/7500 = 1754.7, attenuation = 1754.7/2754.7 = 0.637, op-amp gain = 1+2700/1000
        /// = 3.7 and overall gain = 2.357. Then Vout_pol = 3.3·3.7·736.8/5436.8 = 1.655 V and
        /// DeltaV = 1.4·0.45·2.357 = 1.485 V, so Vout spans 0.170 to 3.140 V.
        /// </summary>
        public void Calculate()
        {
            double R1eff = mInput.R1 + mInput.Rshunt;
            double R2eff = mInput.R2; 
            double DeltaV = 0;

            if (mInput.R3using)
            {
                R1eff = mInput.R1 * mInput.R3 / (mInput.R1 + mInput.R3);
                R2eff = mInput.R2 * mInput.R3 / (mInput.R2 + mInput.R3);
            }

            mOutput.OffsetNetworkAttenuation = R2eff / (mInput.R1 + R2eff);

            // R4 = 0 makes this infinite, or NaN when R5 is also 0; nothing is checked here, and
            // UpdateForm reacts to the result.
            mOutput.OpampGain = 1.0 + mInput.R5 / mInput.R4;

            mOutput.OverallGain = mOutput.OffsetNetworkAttenuation * mOutput.OpampGain;

            mOutput.Vout_pol = mInput.Vm * mOutput.OpampGain * (R1eff / (R1eff + mInput.R2));

            DeltaV = mInput.Imax * mInput.Rshunt * mOutput.OverallGain;

            mOutput.Vout_min = mOutput.Vout_pol - DeltaV;
            mOutput.Vout_max = mOutput.Vout_pol + DeltaV;

            // For example, 0.45 Ohm with Imax 1.4 A gives 0.45·1.96/4 = 0.2205 W.
            mOutput.Pdissipated = mInput.Rshunt * Math.Pow(mInput.Imax, 2) / 4.0;
        }

        /// <summary>
        /// Refreshes the controls, then recalculates and shows the results; this is where the
        /// constructor's values first reach the controls.
        /// </summary>
        private void ToolForm_Calc_AplifyingNetworkGain_VisibleChanged(object sender, EventArgs e)
        {
            Input_Vars2Form();
            Calculate();
            Output_Vars2Form();
        }
        #endregion FORM_EVENT




        #region Html
        /// <summary>
        /// Builds the report from the template by replacing the @@...@@ placeholders line by line.
        /// The table rows come from the current list-view text, so the report shows what the lists
        /// display. Any exception is reported in a message box and not rethrown; the result tells
        /// whether the report was written.
        /// </summary>
        public bool CreateHTML(string fn)
        {
            try
            {
                const string fileTemplate = "AmplNetGain_template.html";
                // The template and its image folder are looked up under Working\resources beside
                // the executable.
                string templatepath = Path.Combine(Config.executablePath, @"Working\resources\");
                string templatefn = templatepath + fileTemplate;

                int Nl = 0;
                string str, in_tab = "", out_tab = "", img = "", srcpath, tgtpath;
                // Directory of the target with exactly one trailing backslash, so the image folder
                // lands beside the report.
                string dirname = Path.GetDirectoryName(fn).TrimEnd(new char[] { '\\' }) + @"\";
                string templatedir = "AmplifyingNetworkGain_files";
                string fnWithoutExtension = Path.GetFileNameWithoutExtension(fn);
                // The folder name "<report name>_files\" serves both as the relative image path
                // written into the HTML and as the copy target next to the report.
                string imgdir = fnWithoutExtension + "_files\\";
                string itemsTmp;
                string[] item = new string[4];

                // Configure images
                img = mInput.R3using ? "circuit1.png" : "circuit2.png";

                //  -- Setup table
                foreach (ListViewItem it in listViewInput.Items)
                {
                    // Each row needs four sub-items, which every IN_CONF and OUT_CONF row
                    // supplies; the item array is reused and fully overwritten for each row.
                    item[0] = it.Text;
                    item[1] = it.SubItems[1].Text;
                    item[2] = it.SubItems[2].Text;
                    item[3] = it.SubItems[3].Text;
                    for (int ii = 0; ii < item.Length; ++ii)
                    {
                        // Blank cells get &nbsp; so that no table cell is left empty.
                        if (item[ii].Trim() == "")
                        {
                            item[ii] = "&nbsp;";
                        }
                    }

                    itemsTmp = "<tr>" +
                                    "<td class='tab_td1'><span class='tab_col1'>" + item[0] + "</span></td>" +
                                    "<td class='tab_td2'><span class='tab_col2'>" + item[1] + "</span></td>" +
                                    "<td class='tab_td3'><span class='tab_col3'>" + item[2] + "</span></td>" +
                                    "<td class='tab_td4'><span class='tab_col4'>" + item[3] + "</span></td>" +
                                "</tr>\r\n";

                    in_tab += itemsTmp;
                }


                // Same row layout for the results table.
                foreach (ListViewItem it in listViewOutput.Items)
                {
                    item[0] = it.Text;
                    item[1] = it.SubItems[1].Text;
                    item[2] = it.SubItems[2].Text;
                    item[3] = it.SubItems[3].Text;
                    for (int ii = 0; ii < item.Length; ++ii)
                    {
                        if (item[ii].Trim() == "")
                        {
                            item[ii] = "&nbsp;";
                        }
                    }

                    itemsTmp = "<tr>" +
                                    "<td class='tab_td1'><span class='tab_col1'>" + item[0] + "</span></td>" +
                                    "<td class='tab_td2'><span class='tab_col2'>" + item[1] + "</span></td>" +
                                    "<td class='tab_td3'><span class='tab_col3'>" + item[2] + "</span></td>" +
                                    "<td class='tab_td4'><span class='tab_col4'>" + item[3] + "</span></td>" +
                                "</tr>\r\n";

                    out_tab += itemsTmp;
                }

                // The template is processed line by line, so a placeholder split across two lines
                // is not replaced.
                StreamReader file1 = new StreamReader(templatefn);
                StreamWriter file2 = new StreamWriter(fn);

                while ((str = file1.ReadLine()) != null)
                {
                    str = str.Replace("@@FILES_PATH@@", imgdir)
                             .Replace("@@IMG@@", img)
                             .Replace("@@IN_TAB@@", in_tab)
                             .Replace("@@OUT_TAB@@", out_tab);
                    file2.WriteLine(str);
                    Nl++;
                }
                file1.Close();
                file2.Close();


                // Copy image files to directory
                srcpath = templatepath + templatedir;
                tgtpath = dirname + imgdir;
                // The image copy runs after the report is written and ignores its own errors, so
                // true is returned even if no image was copied.
                DirectoryCopy(srcpath, tgtpath);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Export to html failed.\r\n\r\n" + e.Message, Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Copies only the top-level files of sourceDir, not its subfolders, and does nothing if
        /// sourceDir does not exist.
        /// </summary>
        private void DirectoryCopy(string sourceDir, string targetDir)
        {
            try
            {
                if (Directory.Exists(sourceDir))
                {
                    if (!Directory.Exists(targetDir))
                    {
                        Directory.CreateDirectory(targetDir);
                    }
                    string[] fileEntries = Directory.GetFiles(sourceDir);
                    foreach (string file in fileEntries)
                    {
                        try
                        {
                            // File.Copy without overwrite throws for an existing file, and the
                            // empty catch then skips it, so images already in the target stay
                            // unchanged.
                            File.Copy(file, Path.Combine(targetDir, Path.GetFileName(file)));
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Only .html and .htm produce a report, which is then opened. Any other extension only
        /// shows a message or nothing.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // With AddExtension and the single filter, a name typed without an extension gets
            // .html appended.
            SaveFileDialog s = new SaveFileDialog();
            s.AddExtension = true;
            s.Filter = "html (*.html)|*.html";
            s.FileName = mFilename;  // Default
            if (s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The comparisons are case-sensitive, so .HTML or .HTM match none of the branches
                // and nothing is exported.
                string ext = Path.GetExtension(s.FileName).Trim();

                if (ext == ".html" || ext == ".htm")
                {
                    // Opens the written report with its associated program.
                    if (CreateHTML(s.FileName))
                        BaseLink.open(s.FileName);
                }
                if (ext == ".xml")
                {
                    MessageBox.Show("Export to xml is not available");
                }
                if (ext == ".txt")
                {
                    MessageBox.Show("Export to txt is not available");
                }
            }
        }
        #endregion Html

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            ComponentResourceManager resources = new ComponentResourceManager(typeof(ToolForm_Calc_AmplifyingNetworkGain));
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.listViewOutput = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelElectricCircuit = new System.Windows.Forms.Panel();
            this.lblR5 = new System.Windows.Forms.Label();
            this.lblRshunt = new System.Windows.Forms.Label();
            this.lblR4 = new System.Windows.Forms.Label();
            this.cbR3using = new System.Windows.Forms.CheckBox();
            this.nudVm = new System.Windows.Forms.NumericUpDown();
            this.nudPrating = new System.Windows.Forms.NumericUpDown();
            this.nudRshunt = new System.Windows.Forms.NumericUpDown();
            this.nudR5 = new System.Windows.Forms.NumericUpDown();
            this.nudR4 = new System.Windows.Forms.NumericUpDown();
            this.nudR3 = new System.Windows.Forms.NumericUpDown();
            this.nudR2 = new System.Windows.Forms.NumericUpDown();
            this.nudR1 = new System.Windows.Forms.NumericUpDown();
            this.nudImax = new System.Windows.Forms.NumericUpDown();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.listViewInput = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.btnExport = new System.Windows.Forms.Button();
            this.groupBoxOutput.SuspendLayout();
            this.panelElectricCircuit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRshunt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBoxInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Controls.Add(this.listViewOutput);
            this.groupBoxOutput.Location = new System.Drawing.Point(318, 376);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(392, 239);
            this.groupBoxOutput.TabIndex = 2;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "Result";
            //
            // listViewOutput
            // 
            this.listViewOutput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader8});
            this.listViewOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewOutput.GridLines = true;
            this.listViewOutput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewOutput.Location = new System.Drawing.Point(3, 16);
            this.listViewOutput.Name = "listViewOutput";
            this.listViewOutput.Size = new System.Drawing.Size(386, 220);
            this.listViewOutput.TabIndex = 0;
            this.listViewOutput.UseCompatibleStateImageBehavior = false;
            this.listViewOutput.View = System.Windows.Forms.View.Details;
            //
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 150;
            //
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 80;
            //
            // columnHeader3
            // 
            this.columnHeader3.Text = "Unit";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 40;
            //
            // columnHeader8
            // 
            this.columnHeader8.Text = "Description";
            this.columnHeader8.Width = 100;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApply.Location = new System.Drawing.Point(554, 623);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "&Confirm";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(635, 623);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // panelElectricCircuit
            // 
            this.panelElectricCircuit.BackgroundImage = global::LORBEREX.Properties.Resources.AmplNetGain_circuit1;
            this.panelElectricCircuit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelElectricCircuit.Controls.Add(this.lblR5);
            this.panelElectricCircuit.Controls.Add(this.lblRshunt);
            this.panelElectricCircuit.Controls.Add(this.lblR4);
            this.panelElectricCircuit.Controls.Add(this.cbR3using);
            this.panelElectricCircuit.Controls.Add(this.nudVm);
            this.panelElectricCircuit.Controls.Add(this.nudPrating);
            this.panelElectricCircuit.Controls.Add(this.nudRshunt);
            this.panelElectricCircuit.Controls.Add(this.nudR5);
            this.panelElectricCircuit.Controls.Add(this.nudR4);
            this.panelElectricCircuit.Controls.Add(this.nudR3);
            this.panelElectricCircuit.Controls.Add(this.nudR2);
            this.panelElectricCircuit.Controls.Add(this.nudR1);
            this.panelElectricCircuit.Controls.Add(this.nudImax);
            this.panelElectricCircuit.Location = new System.Drawing.Point(10, 12);
            this.panelElectricCircuit.Name = "panelElectricCircuit";
            this.panelElectricCircuit.Size = new System.Drawing.Size(550, 358);
            this.panelElectricCircuit.TabIndex = 0;
            // 
            // lblR5
            // 
            this.lblR5.AutoSize = true;
            this.lblR5.BackColor = System.Drawing.Color.Transparent;
            this.lblR5.Location = new System.Drawing.Point(422, 286);
            this.lblR5.Name = "lblR5";
            this.lblR5.Size = new System.Drawing.Size(13, 13);
            this.lblR5.TabIndex = 27;
            this.lblR5.Text = "0";
            // 
            // lblRshunt
            // 
            this.lblRshunt.AutoSize = true;
            this.lblRshunt.BackColor = System.Drawing.Color.Transparent;
            this.lblRshunt.Location = new System.Drawing.Point(87, 215);
            this.lblRshunt.Name = "lblRshunt";
            this.lblRshunt.Size = new System.Drawing.Size(13, 13);
            this.lblRshunt.TabIndex = 27;
            this.lblRshunt.Text = "0";
            // 
            // lblR4
            // 
            this.lblR4.AutoSize = true;
            this.lblR4.BackColor = System.Drawing.Color.Transparent;
            this.lblR4.Location = new System.Drawing.Point(339, 304);
            this.lblR4.Name = "lblR4";
            this.lblR4.Size = new System.Drawing.Size(13, 13);
            this.lblR4.TabIndex = 27;
            this.lblR4.Text = "0";
            // 
            // cbR3using
            // 
            this.cbR3using.AutoSize = true;
            this.cbR3using.BackColor = System.Drawing.Color.Transparent;
            this.cbR3using.Location = new System.Drawing.Point(257, 235);
            this.cbR3using.Name = "cbR3using";
            this.cbR3using.Size = new System.Drawing.Size(59, 17);
            this.cbR3using.TabIndex = 21;
            this.cbR3using.Text = "Enable";
            this.cbR3using.UseVisualStyleBackColor = false;
            this.cbR3using.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // nudVm
            // 
            this.nudVm.DecimalPlaces = 1;
            this.nudVm.Location = new System.Drawing.Point(260, 6);
            this.nudVm.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudVm.Name = "nudVm";
            this.nudVm.Size = new System.Drawing.Size(60, 20);
            this.nudVm.TabIndex = 13;
            this.nudVm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudVm.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudPrating
            // 
            this.nudPrating.DecimalPlaces = 1;
            this.nudPrating.Location = new System.Drawing.Point(96, 239);
            this.nudPrating.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudPrating.Name = "nudPrating";
            this.nudPrating.Size = new System.Drawing.Size(60, 20);
            this.nudPrating.TabIndex = 10;
            this.nudPrating.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrating.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudRshunt
            // 
            this.nudRshunt.DecimalPlaces = 3;
            this.nudRshunt.Location = new System.Drawing.Point(96, 181);
            this.nudRshunt.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudRshunt.Name = "nudRshunt";
            this.nudRshunt.Size = new System.Drawing.Size(60, 20);
            this.nudRshunt.TabIndex = 7;
            this.nudRshunt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRshunt.Visible = false;
            this.nudRshunt.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudR5
            // 
            this.nudR5.Location = new System.Drawing.Point(424, 283);
            this.nudR5.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudR5.Name = "nudR5";
            this.nudR5.Size = new System.Drawing.Size(60, 20);
            this.nudR5.TabIndex = 26;
            this.nudR5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudR5.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudR4
            // 
            this.nudR4.Location = new System.Drawing.Point(339, 303);
            this.nudR4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudR4.Name = "nudR4";
            this.nudR4.Size = new System.Drawing.Size(60, 20);
            this.nudR4.TabIndex = 23;
            this.nudR4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudR4.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudR3
            // 
            this.nudR3.Location = new System.Drawing.Point(257, 210);
            this.nudR3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudR3.Name = "nudR3";
            this.nudR3.Size = new System.Drawing.Size(60, 20);
            this.nudR3.TabIndex = 19;
            this.nudR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudR3.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudR2
            // 
            this.nudR2.Location = new System.Drawing.Point(260, 72);
            this.nudR2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudR2.Name = "nudR2";
            this.nudR2.Size = new System.Drawing.Size(60, 20);
            this.nudR2.TabIndex = 16;
            this.nudR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudR2.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudR1
            // 
            this.nudR1.Location = new System.Drawing.Point(133, 145);
            this.nudR1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudR1.Name = "nudR1";
            this.nudR1.Size = new System.Drawing.Size(60, 20);
            this.nudR1.TabIndex = 4;
            this.nudR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudR1.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // nudImax
            // 
            this.nudImax.DecimalPlaces = 2;
            this.nudImax.Location = new System.Drawing.Point(64, 35);
            this.nudImax.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudImax.Name = "nudImax";
            this.nudImax.Size = new System.Drawing.Size(67, 20);
            this.nudImax.TabIndex = 1;
            this.nudImax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudImax.ValueChanged += new System.EventHandler(this.Input_ValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.listViewInput);
            this.groupBoxInput.Location = new System.Drawing.Point(10, 376);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(302, 239);
            this.groupBoxInput.TabIndex = 1;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.Text = "Parameters";
            //
            // listViewInput
            // 
            this.listViewInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listViewInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewInput.GridLines = true;
            this.listViewInput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewInput.Location = new System.Drawing.Point(3, 16);
            this.listViewInput.Name = "listViewInput";
            this.listViewInput.Size = new System.Drawing.Size(296, 220);
            this.listViewInput.TabIndex = 0;
            this.listViewInput.UseCompatibleStateImageBehavior = false;
            this.listViewInput.View = System.Windows.Forms.View.Details;
            //
            // columnHeader4
            // 
            this.columnHeader4.Text = "Name";
            //
            // columnHeader5
            // 
            this.columnHeader5.Text = "Value";
            this.columnHeader5.Width = 80;
            //
            // columnHeader6
            // 
            this.columnHeader6.Text = "Unit";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 40;
            //
            // columnHeader7
            // 
            this.columnHeader7.Text = "Description";
            this.columnHeader7.Width = 100;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnExport.Location = new System.Drawing.Point(10, 623);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ToolForm_Calc_AmplifyingNetworkGain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(724, 656);
            this.Controls.Add(this.panelElectricCircuit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.groupBoxInput);
            this.Controls.Add(this.groupBoxOutput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToolForm_Calc_AmplifyingNetworkGain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Amplifying Network Gain Calculator";
            this.VisibleChanged += new System.EventHandler(this.ToolForm_Calc_AplifyingNetworkGain_VisibleChanged);
            this.groupBoxOutput.ResumeLayout(false);
            this.panelElectricCircuit.ResumeLayout(false);
            this.panelElectricCircuit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRshunt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBoxInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panelElectricCircuit;
        private System.Windows.Forms.NumericUpDown nudPrating;
        /// <summary>
        /// Hidden and not read by Input_Form2Vars; Rshunt is displayed through lblRshunt instead.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRshunt;
        private System.Windows.Forms.NumericUpDown nudR5;
        /// <summary>
        /// Its Minimum stays at the NumericUpDown default of 0, so R4 can be 0, which makes
        /// OpampGain infinite.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudR4;
        private System.Windows.Forms.NumericUpDown nudR3;
        private System.Windows.Forms.NumericUpDown nudR2;
        private System.Windows.Forms.NumericUpDown nudR1;
        private System.Windows.Forms.NumericUpDown nudImax;
        private System.Windows.Forms.ListView listViewOutput;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.NumericUpDown nudVm;
        private System.Windows.Forms.GroupBox groupBoxInput;
        private System.Windows.Forms.ListView listViewInput;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        /// <summary>
        /// Its CheckedChanged event sets mInput.R3using through checkBox1_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox cbR3using;
        private System.Windows.Forms.Button btnExport;
        /// <summary>
        /// Shown in place of nudR5 and nudR4 when R4R5fixed is true.
        /// </summary>
        private Label lblR5;
        private Label lblR4;
        private Label lblRshunt;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader7;
    }
}
