/*
 * Runs xUnit tests that drive the monitor control through its toolbar items, buttons and grids on
 * a shown form, then check register and command state on the board. Monitor builds the control the
 * way the main window's load does, and Connected also clicks Connect and waits for polling to
 * start. The monitor works through background workers, so each wait goes through Until, which
 * pumps Windows messages until a condition holds or a timeout passes. Private controls are reached
 * by reflection through Field, and Board reads a register straight from the board. Tests that
 * change the control mode, the encoder option or the stored settings set them back before they
 * end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LORBEREX.Communication;
using LORBEREX.IDE;
using LORBEREX.Properties;
using LORBEREX.Utility;
using Xunit;

namespace LORBEREX.Tests
{
    /// <summary>The monitor against the stand-in board (stubs/MC_001), which accepts any port name.</summary>
    public class MonitorTests : IClassFixture<ProgramFolder>
    {
        /// <summary>
        /// Project file under the executable's folder; it is opened by the main-window test and
        /// copied with an edit by the import test.
        /// </summary>
        static readonly string Example = Path.Combine(Config.executablePath, "assets/examples/Single_Drive_LRX-CTRL-01/Single_Drive_LRX-CTRL-01.stmcx");

        /// <summary>
        /// Runs once, before the first test of the class touches the communication assembly.
        /// </summary>
        static MonitorTests()
        {
            // The runner runs a shadow copy of the program: the stand-in board library goes beside it.
            string copy = Path.Combine(Path.GetDirectoryName(typeof(MC_COM_Manager).Assembly.Location), "libMC_001.so");
            string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libMC_001.so");
            // An existing copy is kept and not refreshed, so a rebuilt library reaches the copy
            // folder only once that copy is gone.
            if (!File.Exists(copy))
                File.Copy(built, copy);
        }

        /// <summary>Disconnects its monitor before closing, so no acquisition thread outlives the test.</summary>
        sealed class Host : Form
        {
            /// <summary>
            /// Set by Monitor(host) before the form is shown; it stays null for hosts that never
            /// build a monitor, and Dispose then skips the shutdown.
            /// </summary>
            public MC_COM_Container2 Monitor;

            protected override void Dispose(bool disposing)
            {
                // Disconnecting first lets both workers finish their loops; the wait is at most
                // Until's default 6000 ms, and its result is ignored, so disposal goes on even if
                // a worker is still busy.
                if (disposing && Monitor != null)
                {
                    Monitor.TC_Communication.Disconnect();
                    Until(() => !Field<BackgroundWorker>(Monitor, "AcquisitionBackgroundWorker").IsBusy && !Field<BackgroundWorker>(Monitor, "ReadBackgroundWorker").IsBusy);
                }
                // Controls are disposed only after the workers stopped touching them.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Looks the field up on the runtime type by exact name; an unknown name makes GetField
        /// return null and the call throws, and a wrong T throws an InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Pumps messages until done holds or the time runs out; returns done().</summary>
        static bool Until(Func<bool> done, int ms = 6000)
        {
            // The condition is checked before each pass; Application.DoEvents runs queued UI work
            // on this thread, such as worker completion events. Until(() => false, n) serves as a
            // plain n-millisecond pause that keeps messages flowing.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // Evaluated once more after the loop, so a condition that becomes true right at the
            // timeout still counts.
            return done();
        }

        static void Click(MC_COM_Container2 monitor, string item)
        {
            // Items are looked up by their Name, not their text.
            monitor.ToolStripControl.Items[item].PerformClick();
        }

        static Button Button(Control parent, string text)
        {
            // Searches the whole subtree, parent included; First throws if no button has that
            // exact text.
            return Descendants(parent).OfType<Button>().First(b => b.Text == text);
        }

        static long Board(MC_COM_Container2 monitor, string register)
        {
            // Reads the value from the board now instead of using the last polled value; the read
            // must return code 0, and Value then holds what was read.
            MC_COM_Register reg = monitor.Manager.Registers[register];
            Assert.Equal(0, reg.Read());
            return reg.Value;
        }

        /// <summary>The monitor as MainForm_Load builds it, on a shown form.</summary>
        static MC_COM_Container2 Monitor(Host host)
        {
            // A main window closed by an earlier test would still take the log entries.
            LORBEREX.Engine.MC_Log.OnLog_Generate = null;

            // Fills the host; the size set below gives the tabs and grids room to lay out.
            MC_COM_Container2 monitor = new MC_COM_Container2(false) { Dock = DockStyle.Fill };
            monitor.Manager.PData.ComPort = Settings.Default.ComPort;
            monitor.Manager.PData.ComBaudRate = Settings.Default.ComBaudRate;
            monitor.Manager.PData.FaultAck = Settings.Default.ComAutoFaultAck;
            // Pushes the PData values into the toolbar, which is why the baud combo text later
            // equals the stored setting.
            monitor.SyncPersistentData();
            // Recorded before Show, so disposing the host always reaches this monitor.
            host.Monitor = monitor;
            host.Size = new System.Drawing.Size(1200, 700);
            host.Controls.Add(monitor);
            // Showing the form creates the control handles that the grid rows and their formatted
            // values need.
            host.Show();
            return monitor;
        }

        /// <summary>Connects with the Connect button (the board reset), acquisition stopped unless asked.</summary>
        static MC_COM_Container2 Connected(Host host, bool acquisition = false)
        {
            MC_COM_Container2 monitor = Monitor(host);
            // Set after Monitor(host), so it overrides the port copied from the settings; the
            // board library takes any name.
            monitor.Manager.PData.ComPort = "/dev/ttyTEST0";
            Click(monitor, "ConnectToolStripButton");
            // Connecting turns acquisition on by itself; the Read button being enabled is waited
            // for as well.
            Assert.True(Until(() => monitor.Connected && monitor.TC_Communication.AcquisitionEnabled && monitor.ToolStripControl.Items["ReadToolStripButton"].Enabled));
            // Reset returns 0 on success, so every connected test starts from the board's reset
            // state.
            Assert.Equal(0, monitor.Manager.Commands["Reset"].Execute(0));
            if (!acquisition)
            {
                // The acquisition button toggles polling off; waiting for the worker to end means
                // register values change only through explicit reads from here on.
                Click(monitor, "AcquisitionToolStripButton");
                Assert.True(Until(() => !Field<BackgroundWorker>(monitor, "AcquisitionBackgroundWorker").IsBusy));
            }
            return monitor;
        }

        /// <summary>
        /// Goes through the grid's own edit path: BeginEdit(true) opens the editor with its text
        /// selected, and EndEdit commits the text through the grid's value handlers; both must
        /// succeed.
        /// </summary>
        static void Edit(DataGridView grid, DataGridViewCell cell, string text)
        {
            grid.CurrentCell = cell;
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            Assert.True(grid.EndEdit());
        }

        [Fact]
        public void MonitorBuiltAsMainFormLoadBindsItsWidgetsToTheManagersRegisters()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Monitor(host);
                List<MC_COM_UI_Reg_Base> widgets = Field<List<MC_COM_UI_Reg_Base>>(monitor, "mUIRegisters");
                DataGridView grid = Field<DataGridView>(monitor, "RegistersGrid");

                // The number of register widgets the monitor builds.
                Assert.Equal(34, widgets.Count);
                // Each widget holds the very instance stored under its name, so values written by
                // polling show up in the widgets.
                Assert.All(widgets, w => Assert.Same(monitor.Manager.Registers[w.Reg.Name], w.Reg));
                // One row per register, tagged with the register, in dictionary order.
                Assert.Equal(monitor.Manager.Registers.Values, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Tag));
                // The enable column shows the register's flag as a check box.
                Assert.Equal(true, grid.Rows[0].Cells["GridColEnable"].FormattedValue);
                ToolStripComboBox baud = (ToolStripComboBox)monitor.ToolStripControl.Items["BaudRateToolStripComboBox"];
                Assert.Equal(Config.getBaudrates(), baud.Items.Cast<string>());
                Assert.Equal(Settings.Default.ComBaudRate, baud.Text);
            }
        }

        [Fact]
        public void MonitorOpensOverTheProjectWithItsToolstripBesideTheMainToolbar()
        {
            // No splash form, so the only window shown is the main one.
            Settings.Default.show_splash = false;
            using (MainForm form = ProgramFolder.Unhooked(new MainForm(new[] { "-f", Example })))
            {
                form.Show();
                // Runs the application's idle handlers as the message loop would after showing.
                Application.RaiseIdle(EventArgs.Empty);
                ToolStripMenuItem item = Field<ToolStripMenuItem>(form, "monitorItem");
                MC_COM_Container2 monitor = Field<MC_COM_Container2>(form, "mCommunicationContainer");
                ToolStrip toolbar = Field<ToolStrip>(form, "ToolbarMainForm");
                // The first click shows the monitor.
                item.PerformClick();
                Application.RaiseIdle(EventArgs.Empty);

                Assert.True(monitor.Visible);
                // The monitor's toolstrip is moved into the container that holds the main toolbar.
                Assert.Same(toolbar.Parent, monitor.ToolStripControl.Parent);
                // Same row as the main toolbar, inside the panel that shows it.
                Assert.Equal(toolbar.Top, monitor.ToolStripControl.Top);
                // The speed limits come from the project's parameters (4000 rpm here, 5000 by default).
                Assert.Equal(4000, monitor.Manager.Registers["Speed reference"].Maximum);
                // The second click hides the monitor and takes its toolstrip out of that container
                // again.
                item.PerformClick();
                Application.RaiseIdle(EventArgs.Empty);
                Assert.False(monitor.Visible);
                Assert.Null(monitor.ToolStripControl.Parent);
                // Marked saved so Close does not ask whether to save.
                form.ProjectUser.Saved = true;
                form.Close();
            }
        }

        [Fact]
        public void ConnectPollsTheBoardAndDisconnectClosesItKeepingAbsentPfcOff()
        {
            using (Host host = new Host())
            {
                // Polling stays on here. The loop runs twice: the first pass disconnects and
                // reconnects, the second ends disconnected.
                MC_COM_Container2 monitor = Connected(host, true);
                for (int connect = 0; connect < 2; connect++)
                {
                    // Zeroed so that reading 24 proves a poll after this point wrote it.
                    monitor.Manager.Registers["Bus Voltage"].Value = 0;
                    Assert.True(Until(() => monitor.Manager.Registers["Bus Voltage"].Value == 24));
                    Assert.StartsWith("Firmware:", Field<Label>(monitor, "lblFWDescription").Text);
                    // The stand-in board has no PFC: its commands and registers stay off on every connect.
                    Assert.False(monitor.Manager.Commands["PFC Enable"].Enable);
                    Assert.False(monitor.Manager.Registers["PFC Status"].Enable);
                    // While connected the same button disconnects.
                    Click(monitor, "ConnectToolStripButton");
                    Assert.True(Until(() => !monitor.Connected && monitor.ToolStripControl.Items["ConnectToolStripButton"].Enabled));
                    // Disconnecting also turns acquisition off.
                    Assert.False(monitor.TC_Communication.AcquisitionEnabled);
                    if (connect == 0)
                    {
                        Click(monitor, "ConnectToolStripButton");
                        Assert.True(Until(() => monitor.Connected && monitor.TC_Communication.AcquisitionEnabled));
                    }
                }
            }
        }

        [Fact]
        public void StoppingPeriodicReadKeepsTheBoardConnected()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host, true);
                for (int i = 0; i < 10; i++)
                {
                    // The 50 ms pause lets polling run between stop and restart.
                    Until(() => false, 50);
                    Click(monitor, "AcquisitionToolStripButton");
                    Assert.True(Until(() => !Field<BackgroundWorker>(monitor, "AcquisitionBackgroundWorker").IsBusy));
                    Assert.True(monitor.Connected);
                    // Restarts polling for the next pass; after the loop, polling stays on until
                    // the host disconnects.
                    Click(monitor, "AcquisitionToolStripButton");
                }
            }
        }

        [Fact]
        public void ReadAllFetchesEveryEnabledRegister()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host);
                // Both registers are zeroed so their values after Read can only have come from the
                // board.
                monitor.Manager.Registers["Speed Kp"].Value = 0;
                monitor.Manager.Registers["Bus Voltage"].Value = 0;
                Click(monitor, "ReadToolStripButton");

                // Waits for the read worker to finish too, since Speed Kp may be read after Bus
                // Voltage.
                Assert.True(Until(() => monitor.Manager.Registers["Bus Voltage"].Value == 24 && !Field<BackgroundWorker>(monitor, "ReadBackgroundWorker").IsBusy));
                Assert.Equal(1800, monitor.Manager.Registers["Speed Kp"].Value);
            }
        }

        [Fact]
        public void StartRunsTheMotorToTheRampSpeedAndStopStopsIt()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host, true);
                Button(monitor, "Start Motor").PerformClick();
                // Polled values are waited for, up to 6000 ms: the status code reached after start
                // and a measured speed above 1400.
                Assert.True(Until(() => monitor.Manager.Registers["Status"].Value == 3 && monitor.Manager.Registers["Speed measured"].Value > 1400));

                Button(monitor, "Stop Motor").PerformClick();
                // Ramping down is given 10000 ms.
                Assert.True(Until(() => monitor.Manager.Registers["Status"].Value == 0 && monitor.Manager.Registers["Speed measured"].Value == 0, 10000));
            }
        }

        [Fact]
        public void SpeedRampMovesTheReferenceAndStopRampHoldsIt()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host);
                Button(monitor, "Start Motor").PerformClick();
                // Polling is off in this test, so each check reads the board directly.
                Assert.True(Until(() => Board(monitor, "Speed reference") == 1500));
                // Selecting the tab brings up the ramp controls on it.
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageAdvanced");
                MC_COM_UI_Extra_ExecRamp ramp = Field<MC_COM_UI_Extra_ExecRamp>(monitor, "mUIExtraExecRampM1");
                // A ramp to 3000 over 3000 ms; going past 1800 shows the reference moving.
                Field<NumericUpDown>(ramp, "numTargetSpeed").Value = 3000;
                Field<NumericUpDown>(ramp, "numDuration").Value = 3000;
                Button(ramp, "Execute ramp").PerformClick();
                Assert.True(Until(() => Board(monitor, "Speed reference") > 1800));

                Button(monitor, "Stop Ramp").PerformClick();
                // Read right after the stop, again after 300 ms: an unchanged value below the 3000
                // target means the ramp stopped partway.
                long held = Board(monitor, "Speed reference");
                Until(() => false, 300);
                Assert.Equal(held, Board(monitor, "Speed reference"));
                Assert.True(held < 3000);
                // A duration past 16 bits is refused with the generic error code.
                Assert.Equal(0xFE00, monitor.Manager.ExecRampM1.Send(3000, 70000, true));
                // Not waited for; disposing the host disconnects.
                Button(monitor, "Stop Motor").PerformClick();
            }
        }

        [Fact]
        public void TorqueModeSendsCurrentReferencesAndFaultAckClearsTheOverSpeedFault()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host, true);
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageAdvanced");
                ComboBox mode = Field<MC_COM_UI_Reg_Edit_Combo>(monitor, "mC_COM_UI_Reg_Edit_Combo1").MainControl;
                MC_COM_UI_Extra_CurrentReferences references = Field<MC_COM_UI_Extra_CurrentReferences>(monitor, "mUIExtraCurrentReferences");
                // The finally puts the mode back so the references panel hides again, which is
                // checked after it.
                try
                {
                    // Index 1 shows up on the board as control mode 0, so the list order and the
                    // register values differ.
                    mode.SelectedIndex = 1;
                    Assert.Equal(0, Board(monitor, "Control mode"));
                    Assert.True(references.Visible);
                    Field<NumericUpDown>(references, "numTorqueRef").Value = 3000;
                    // Commits the numeric entry before the button reads it.
                    references.ValidateChildren();
                    Button(references, "Set references").PerformClick();
                    Assert.Equal(3000, Board(monitor, "Torque reference (Iq)"));

                    // 3000 digits drive the motor past the 4000 rpm limit: over-speed fault.
                    Button(monitor, "Start Motor").PerformClick();
                    // The status and flag values that follow the over-speed fault are waited for
                    // up to 10000 ms.
                    Assert.True(Until(() => monitor.Manager.Registers["Status"].Value == 6, 10000));
                    Assert.Equal(0x20, monitor.Manager.Registers["Flags"].Value);
                    Button(monitor, "Fault Ack").PerformClick();
                    // After the acknowledge, both status and flags go back to 0.
                    Assert.True(Until(() => monitor.Manager.Registers["Status"].Value == 0 && monitor.Manager.Registers["Flags"].Value == 0));
                }
                finally
                {
                    mode.SelectedIndex = 0;
                }
                Assert.False(references.Visible);
            }
        }

        [Fact]
        public void EnterInTheTorqueReferenceSendsTheValueJustEntered()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host, true);
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageAdvanced");
                ComboBox mode = Field<MC_COM_UI_Reg_Edit_Combo>(monitor, "mC_COM_UI_Reg_Edit_Combo1").MainControl;
                NumericUpDown torque = Field<NumericUpDown>(Field<MC_COM_UI_Extra_CurrentReferences>(monitor, "mUIExtraCurrentReferences"), "numTorqueRef");
                try
                {
                    mode.SelectedIndex = 1;
                    torque.Value = 2000;
                    // OnKeyUp is protected, so it is called by reflection as if Enter were
                    // released in the box; the handler sends the value without a button click.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(torque, new object[] { new KeyEventArgs(Keys.Enter) });
                    Assert.Equal(2000, Board(monitor, "Torque reference (Iq)"));
                }
                finally
                {
                    mode.SelectedIndex = 0;
                }
            }
        }

        [Fact]
        public void RegisterGridWritesValuesAndShowsTheEnableFlag()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host);
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageRegisterConfig");
                DataGridView grid = Field<DataGridView>(monitor, "RegistersGrid");
                // Single fails unless exactly one row carries the register.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == monitor.Manager.Registers["Speed Kd"]);

                // Editing column 3 writes the register; the direct read shows 77 arrived.
                Edit(grid, row.Cells[3], "77");
                Assert.Equal(77, Board(monitor, "Speed Kd"));
                // The enable check follows the register.
                monitor.Manager.Registers["Speed Kd"].Enable = false;
                // Column 9 is read back right away, with no messages pumped, so the grid follows
                // the flag at once.
                Assert.Equal(false, row.Cells[9].FormattedValue);
                monitor.Manager.Registers["Speed Kd"].Enable = true;
                Assert.Equal(true, row.Cells[9].FormattedValue);
            }
        }

        [Fact]
        public void AnOutOfRangeGridValueLeavesTheBoardFreeForOtherThreads()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host);
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageRegisterConfig");
                DataGridView grid = Field<DataGridView>(monitor, "RegistersGrid");
                MC_COM_Register reg = monitor.Manager.Registers["Torque reference (Iq)"];

                // 40000 does not fit the 16-bit signed register, so the write fails.
                Edit(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == reg).Cells[3], "40000");
                // Preset to a value other than 0, so a read that never assigned it cannot pass.
                ushort err = 0xFFFF;
                long value;
                // The read runs on a separate thread, and Join waits for it; err 0 shows the
                // communication takes new requests after the failed write.
                System.Threading.Thread reader = new System.Threading.Thread(() => err = monitor.Manager.Communication.GetReg(0, reg.Id, reg.RegType, out value));
                reader.Start();
                reader.Join();
                Assert.Equal(0, err);
            }
        }

        [Fact]
        public void RevupTableWritesAStageToTheBoard()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host);
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageBoardConfiguration");
                MC_COM_UI_Extra_RevupDataList revup = Field<MC_COM_UI_Extra_RevupDataList>(monitor, "mUIExtraRevupDataList");
                DataGridView grid = Field<DataGridView>(revup, "RevupDataGrid");
                // Three stages are listed.
                Assert.Equal(3, grid.Rows.Count);

                // Stage row 2, column 1, set to 800; Reload reads the table back from the board,
                // so 800 shows the board kept it.
                Edit(grid, grid.Rows[2].Cells[1], "800");
                Button(revup, "Reload").PerformClick();
                Assert.Equal("800", grid.Rows[2].Cells[1].FormattedValue);
            }
        }

        [Fact]
        public void SpeedPlotFollowsTheSpeedRegistersWhileOpen()
        {
            using (Host host = new Host())
            {
                // No connection is needed for the plot.
                MC_COM_Container2 monitor = Monitor(host);
                Click(monitor, "PlotToolStripButton");
                // Single fails unless exactly one speed plot window is open.
                MC_COM_Plot_Speed plot = Application.OpenForms.OfType<MC_COM_Plot_Speed>().Single();

                Assert.Same(monitor.Manager, plot.Manager);
                Assert.True(monitor.Manager.Registers["Speed measured"].Plotted);
                // The second click closes the plot and clears the plotted flag.
                Click(monitor, "PlotToolStripButton");
                Assert.True(plot.IsDisposed);
                Assert.False(monitor.Manager.Registers["Speed measured"].Plotted);
            }
        }

        [Fact]
        public void BoardOptionsSwitchEncoderAlignWhichAlignsTheMotor()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Connected(host);
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageBoardConfiguration");
                CheckBox encoder = Field<CheckBox>(Field<MC_COM_UI_Parameters>(monitor, "mC_COM_UI_Parameters1"), "M1CheckBoxQuadratureEncoder");
                try
                {
                    // Checking the encoder box enables the Encoder Align command; unchecking it in
                    // the finally disables it again.
                    encoder.Checked = true;
                    Assert.True(monitor.Manager.Commands["Encoder Align"].Enable);
                    Button(monitor, "Encoder Align").PerformClick();
                    // Status reads 1 right after the click, then goes back to 0.
                    Assert.Equal(1, Board(monitor, "Status"));
                    Assert.True(Until(() => Board(monitor, "Status") == 0));
                }
                finally
                {
                    encoder.Checked = false;
                }
                Assert.False(monitor.Manager.Commands["Encoder Align"].Enable);
            }
        }

        [Fact]
        public void ImportConfigurationTakesAnotherProjectsRegistersAndDefaultsRestoreThem()
        {
            string file = Path.Combine(ProgramFolder.UserDir, "import.stmcx");
            // Copies the example with the Status register's period changed from 200 to 1000; [^>]*
            // keeps the match inside the same tag, and ${1} writes the matched prefix back.
            File.WriteAllText(file, Regex.Replace(File.ReadAllText(Example), "(name=\"Status\"[^>]*period=\")200", "${1}1000"));
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Monitor(host);
                Field<TabControl>(monitor, "tabControl1").SelectedTab = Field<TabPage>(monitor, "tabPageRegisterConfig");
                // Answers the file dialog with the file.
                EventHandler idle = (s, e) =>
                {
                    // Idle fires often; until the file dialog is open and visible there is nothing
                    // to answer.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null) return;
                    // The editable combo box is the dialog's file-name field.
                    Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    Descendants(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                // Attached before the click, because the modal dialog blocks the click call until
                // it closes; it is removed even if the click throws.
                Application.Idle += idle;
                try { Click(monitor, "ImportConfigurationToolStripButton"); }
                finally { Application.Idle -= idle; }

                MC_COM_Register status = monitor.Manager.Registers["Status"];
                // The imported register replaces the old instance, its manager points back, and
                // the widget and grid row both follow the new instance.
                Assert.Equal(1000, status.Period);
                Assert.Same(monitor.Manager, status.Manager);
                Assert.Same(status, Field<MC_COM_UI_Reg_Base>(monitor, "mC_COM_UI_Reg_View_Custom_Status1").Reg);
                Assert.Equal("1000", Field<DataGridView>(monitor, "RegistersGrid").Rows.Cast<DataGridViewRow>().Single(r => r.Tag == status).Cells[6].Value);
                // Defaults bring the period back to 200.
                Click(monitor, "DefaultConfigurationToolStripButton");
                Assert.Equal(200, monitor.Manager.Registers["Status"].Period);
            }
        }

        [Fact]
        public void RegisterUnitsComeBackFromTheSavedProject()
        {
            MC_COM_Manager saved = new MC_COM_Manager();
            saved.Registers["Speed Kp"].Unit = "rpm/s";
            // The manager's settings are saved into an XML element and loaded into a fresh
            // manager.
            System.Xml.XmlElement communication = saved.save(new System.Xml.XmlDocument());

            MC_COM_Manager opened = new MC_COM_Manager();
            opened.load(communication);
            Assert.Equal("rpm/s", opened.Registers["Speed Kp"].Unit);
            // A register whose unit was never set comes back as an empty string.
            Assert.Equal("", opened.Registers["Status"].Unit);
        }

        [Fact]
        public void PortBaudAndFaultAckSettingsLastFromOneRunToTheNext()
        {
            Settings.Default.show_splash = false;
            // Saved first, so the new main window picks it up when it loads.
            Settings.Default.ComPort = "/dev/ttyTEST1";
            Settings.Default.Save();
            MC_COM_Manager.PersistentData data;
            using (MainForm form = ProgramFolder.Unhooked(new MainForm(new string[0])))
            {
                form.Show();
                MC_COM_Container2 monitor = Field<MC_COM_Container2>(form, "mCommunicationContainer");
                data = monitor.Manager.PData;
                Assert.Equal("/dev/ttyTEST1", data.ComPort);
                ((ToolStripComboBox)monitor.ToolStripControl.Items["BaudRateToolStripComboBox"]).SelectedItem = "57600";
                data.FaultAck_Usr = true;
                form.Close();
            }
            // Changed after the window closed; the reload shows that this change was not stored.
            data.FaultAck = false;
            Settings.Default.Reload();
            Assert.Equal(new object[] { "/dev/ttyTEST1", "57600", true }, new object[] { Settings.Default.ComPort, Settings.Default.ComBaudRate, Settings.Default.ComAutoFaultAck });
            // Puts the stored fault-ack setting back so later runs start from false.
            Settings.Default.ComAutoFaultAck = false;
            Settings.Default.Save();
        }

        [Fact]
        public void WithNoSerialPortListedTheTypedPortIsOpened()
        {
            using (Host host = new Host())
            {
                MC_COM_Container2 monitor = Monitor(host);
                // What TC_PopulateList leaves when the system lists no port.
                ToolStripComboBox ports = (ToolStripComboBox)monitor.ToolStripControl.Items["PortsToolStripComboBox"];
                // The DropDown style lets a port name be typed instead of chosen from the list.
                ports.DropDownStyle = ComboBoxStyle.DropDown;
                ports.Text = "/dev/ttyUSB9";
                Click(monitor, "ConnectToolStripButton");

                // The typed text becomes the port that the connection opens.
                Assert.Equal("/dev/ttyUSB9", monitor.TC_Port);
                Assert.True(Until(() => monitor.Connected));
            }
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            // Lists a control and everything below it, depth-first, with parents before children;
            // the sequence is evaluated lazily, each time it is enumerated.
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Descendants));
        }
    }
}
