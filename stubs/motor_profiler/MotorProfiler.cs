// Stands in for the motor profiler, the external program that measures a motor on the board and
// stores it as a user motor (config.xml mp_tool, started by MainForm with no arguments). This
// stand-in measures nothing: its window takes the motor's name, description, parameters and
// operating conditions as the user types them, and Save writes them as a user motor file
// <name>.xml into the user motors folder (%userprofile%/<user_assets_path>/<user_motorsPath> of
// ../assets/xml/config.xml), with the <Mp> block that marks a motor measured by the profiler.
// The program lists it in File > New Project from there.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MotorProfiler
{
    public class MainWindow : Form
    {
        // name in the file, label, unit; the first eight are motor vars, the rest <Mp> data
        private static readonly string[][] FIELDS = {
            new[] { "Pole Pairs", "Pole pairs", "" },
            new[] { "Max Rated Speed", "Max speed", "rpm" },
            new[] { "Nominal Current", "Nominal current", "Apk" },
            new[] { "Nominal DC Voltage", "Nominal DC voltage", "V" },
            new[] { "Rs", "Rs", "Ohm" },
            new[] { "Ls", "Ls", "mH" },
            new[] { "B-EmfConstant", "B-Emf constant", "Vrms/krpm" },
            new[] { "pwm_frequency", "PWM frequency", "Hz" },
            new[] { "cutoff_frequency", "Torque & flux cut-off frequency", "Hz" },
            new[] { "foc_rate", "Torque & flux execution rate", "" },
            new[] { "max_speed_startup", "Start-up speed", "rpm" },
            new[] { "acceleration", "Start-up acceleration", "rpm/s" },
        };
        private static readonly bool[] IS_INT = { true, true, false, false, false, false, false, true, true, true, true, false };

        private TextBox txtName = new TextBox();
        private TextBox txtDescription = new TextBox();
        private ComboBox cmbStructure = new ComboBox();
        private TextBox[] txtValues = new TextBox[FIELDS.Length];

        public MainWindow()
        {
            Text = "Motor Profiler";
            ClientSize = new Size(450, 150 + FIELDS.Length * 26);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            int y = 12;
            addRow("Name", txtName, "", ref y);
            addRow("Description", txtDescription, "", ref y);
            cmbStructure.DropDownStyle = ComboBoxStyle.DropDownList;
            // Same order as the items of the I/SM-PMSM var: the value written is the index.
            cmbStructure.Items.AddRange(new object[] { "Internal PMSM", "Surface Mounted PMSM" });
            addRow("Magnetic structure", cmbStructure, "", ref y);
            for (int i = 0; i < FIELDS.Length; i++)
            {
                txtValues[i] = new TextBox();
                addRow(FIELDS[i][1], txtValues[i], FIELDS[i][2], ref y);
            }
            Button btnSave = new Button { Text = "Save", Location = new Point(270, y + 8), Size = new Size(75, 23) };
            Button btnClose = new Button { Text = "Close", Location = new Point(356, y + 8), Size = new Size(75, 23) };
            btnSave.Click += (s, e) => save();
            btnClose.Click += (s, e) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            AcceptButton = btnSave;
            CancelButton = btnClose;
        }

        private void addRow(string label, Control ctrl, string unit, ref int y)
        {
            Controls.Add(new Label { Text = label, UseMnemonic = false, Location = new Point(12, y + 3), Size = new Size(200, 20) });
            ctrl.Location = new Point(216, y);
            ctrl.Size = new Size(150, 20);
            Controls.Add(ctrl);
            Controls.Add(new Label { Text = unit, Location = new Point(372, y + 3), Size = new Size(70, 20) });
            y += 26;
        }

        private void save()
        {
            string name = txtName.Text.Trim();
            double[] values = new double[FIELDS.Length];
            for (int i = 0; i < FIELDS.Length; i++)
            {
                double v;
                if (!double.TryParse(txtValues[i].Text.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v)
                    || v <= 0 || (IS_INT[i] && v != Math.Floor(v)))
                {
                    MessageBox.Show(string.Format("Enter a positive {0} for {1}.", IS_INT[i] ? "whole number" : "number", FIELDS[i][1]), Text);
                    txtValues[i].Focus();
                    return;
                }
                values[i] = v;
            }
            if (name.Length == 0 || cmbStructure.SelectedIndex < 0)
            {
                MessageBox.Show("Enter the name and the magnetic structure of the motor.", Text);
                return;
            }
            try
            {
                string file = Path.Combine(userMotorsDir(), fileId(name) + ".xml");
                write(file, name, values);
                MessageBox.Show("Motor saved as " + file, Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The motor could not be saved.\n" + ex.Message, Text);
            }
        }

        /// <summary>
        /// Same rule as the program's user motor file names: anything but letters, digits and '-'
        /// becomes '_'.
        /// </summary>
        private static string fileId(string name)
        {
            return new string(Array.ConvertAll(name.ToCharArray(), c => (char.IsLetterOrDigit(c) || c == '-') ? c : '_'));
        }

        private static string userMotorsDir()
        {
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "assets", "xml", "config.xml"));
            string dir = Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("userprofile"),
                config.SelectSingleNode("config/user_assets_path/@href").Value),
                config.SelectSingleNode("config/user_motorsPath/@href").Value);
            Directory.CreateDirectory(dir);
            return dir;
        }

        private void write(string file, string name, double[] values)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("motor");
            root.SetAttribute("description", txtDescription.Text.Trim());
            root.SetAttribute("img", "");
            root.SetAttribute("id", fileId(name));
            root.SetAttribute("label", name);
            root.SetAttribute("byuser", "true");
            doc.AppendChild(root);

            XmlElement system = add(root, "system", null);
            system.SetAttribute("type", "motor 1");
            XmlElement motor = add(system, "motor", null);
            motor.SetAttribute("version", "1.0");
            add(motor, "name", "Motor");
            add(motor, "uid", "M");
            add(motor, "type", "M");
            add(motor, "board_name", name);
            XmlElement vars = add(motor, "vars", null);
            XmlElement structure = addVar(vars, "MC_List", "I/SM-PMSM", cmbStructure.SelectedIndex);
            XmlElement items = add(structure, "items", null);
            for (int i = 0; i < cmbStructure.Items.Count; i++)
            {
                XmlElement item = add(items, "item", null);
                item.SetAttribute("tag", i == 0 ? "1" : "0");
                item.SetAttribute("text", cmbStructure.Items[i].ToString());
            }
            for (int i = 0; i < 7; i++)
                addVar(vars, IS_INT[i] ? "MC_Int" : "MC_Double", FIELDS[i][0], values[i]);

            XmlElement profile = add(add(root, "Mp", null), "profile_data", null);
            XmlElement condition = add(profile, "operation_condition", null);
            for (int i = 7; i < 10; i++)
                add(condition, FIELDS[i][0], XmlConvert.ToString(values[i]));
            XmlElement mechanical = add(add(profile, "motors", null), "mechanical", null);
            for (int i = 10; i < FIELDS.Length; i++)
                add(mechanical, FIELDS[i][0], XmlConvert.ToString(values[i]));

            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, IndentChars = "\t" };
            using (XmlWriter w = XmlWriter.Create(file, settings))
                doc.Save(w);
        }

        private static XmlElement add(XmlElement parent, string tag, string text)
        {
            XmlElement el = parent.OwnerDocument.CreateElement(tag);
            if (text != null)
                el.InnerText = text;
            parent.AppendChild(el);
            return el;
        }

        private static XmlElement addVar(XmlElement vars, string type, string name, double value)
        {
            XmlElement v = add(vars, "var", null);
            v.SetAttribute("version", "1.0");
            v.SetAttribute("type", type);
            v.SetAttribute("name", name);
            v.SetAttribute("enable", "true");
            v.SetAttribute("visible", "true");
            v.SetAttribute("readonly", "false");
            v.SetAttribute("value", XmlConvert.ToString(value));
            return v;
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainWindow());
        }
    }
}
