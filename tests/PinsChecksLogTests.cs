/*
 * Drives the program's main form through reflection to test the pin assignment tool, the pin
 * manager's conflict counts, the ADC channel mapping, the checks and change logs with their links,
 * and the log exports. Open copies an example project into a fresh folder, clears handlers left by
 * earlier tests' forms, registers the new form as the main form and opens the project. Call and
 * Field reach the form's private handlers and fields. Answering runs an action while a timer
 * answers the modal windows it opens, and returns those windows so tests can count the dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
using LORBEREX.Utility;
using Xunit;

namespace LORBEREX.Tests
{
    public class PinsChecksLogTests : IClassFixture<ProgramFolder>
    {
        /// <summary>
        /// The main form with the example project opened as a saved project (example flag cleared).
        /// The program's forms reach the main form through Program.MainFrm; earlier tests' forms
        /// are unhooked first.
        /// </summary>
        static MainForm Open()
        {
            // Runs before the new form is built, so the handlers it clears belong to earlier
            // tests' forms and not to this one.
            ProgramFolder.Detach();
            // A fresh GUID-named folder per call keeps each test's project file, and anything
            // saved beside it, apart from the other tests.
            string dir = Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Prj.stmcx");
            // The example is read from the data linked beside the executable, and only the example
            // flag is rewritten before the copy is written.
            File.WriteAllText(file, File.ReadAllText(Path.Combine(Config.executablePath,
                "assets/examples/Single_Drive_LRX-CTRL-01/Single_Drive_LRX-CTRL-01.stmcx"))
                .Replace("<example_prj>true</example_prj>", "<example_prj>false</example_prj>"));
            MainForm form = ProgramFolder.Unhooked(new MainForm(new string[0]));
            // Set before openProject, so anything the project load reaches through Program.MainFrm
            // sees this form rather than a disposed one from an earlier test.
            typeof(MainForm).Assembly.GetType("LORBEREX.Program").GetField("MainFrm").SetValue(null, form);
            form.Show();
            // Call looks up openProject by the runtime types string, bool, bool, so these
            // arguments must match the private method's parameter types.
            Assert.True((bool)Call(form, "openProject", file, false, false));
            Call(form, "Application_Idle", form, EventArgs.Empty); // the program's idle tick shows the project and log panes
            return form;
        }

        static object Call(MainForm form, string name, params object[] args)
        {
            // The runtime type of each argument forms the parameter list that is looked up. A null
            // argument throws in GetType, and a name that is not found leaves GetMethod returning
            // null, so Invoke throws a NullReferenceException. With no arguments, as in Call(form,
            // "save"), the parameterless overload is found.
            return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null,
                Array.ConvertAll(args, a => a.GetType()), null).Invoke(form, args);
        }

        static T Field<T>(MainForm form, string name)
        {
            // A wrong field name makes GetValue throw on the null FieldInfo, and the cast throws
            // if the field holds another type.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs a menu item's click handler: the items are enabled by the program's idle tick,
        /// which the tests do not wait for.
        /// </summary>
        static void Click(MainForm form, string item)
        {
            // The handler name is the item name plus _Click, and the form is passed as the sender.
            Call(form, item + "_Click", form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs act and answers each modal window it opens: a file dialog gets the file name and
        /// Save, any other window is closed. Returns the windows seen.
        /// </summary>
        static List<Form> Answering(Action act, string file = null)
        {
            List<Form> seen = new List<Form>();
            // The WinForms Timer ticks on the UI thread, so its handler runs while act sits inside
            // a modal dialog's message loop. Disposing it at the end of the using stops further
            // ticks.
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the modal forms first, because closing a window changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Add(f);
                        // A file dialog is recognised by its DropDown-style combo box, which takes
                        // the name. Without a file, even such a dialog is closed, so the caller
                        // sees it as cancelled.
                        ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (file != null && name != null)
                        {
                            name.Text = file;
                            // First throws if the dialog has no button captioned Save.
                            f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                        }
                        else
                            f.Close();
                    }
                };
                timer.Start();
                // act runs synchronously; the timer fires only while act pumps messages, as a
                // modal dialog does.
                act();
            }
            return seen;
        }

        [Fact]
        public void PinAssignmentToolShowsTheProjectPinsAndFollowsAChange()
        {
            using (MainForm form = Open())
            {
                Click(form, "pinAssignmentItem");
                MC_PinAssignmentTool tool = form.PinAssignmentTool;
                // Chain 0's control stage holds the pin manager whose pins the tool lists.
                MC_ControlStage cs = (MC_ControlStage)form.ProjectUser.MC_Chains[0].CS;
                ListViewWithComboBox list = tool.Controls.OfType<ListViewWithComboBox>().Single();
                Assert.True(tool.Visible);
                // One row per enabled pin, and the label reports ConflictTypeB after "pins: ".
                Assert.Equal(cs.PinManager.Pins.Count(p => p.Enable), list.Items.Count);
                Assert.Contains("pins: " + cs.PinManager.ConflictTypeB, tool.Controls["lblConflicts"].Text);

                // The DIO form sets the other USART TX pin and re-checks the control stage.
                MC_List tx = (MC_List)cs.Params_Lookup("DIO - Comm - USART - Pin - TX");
                // Any TX choice other than the selected one is picked, so the value really
                // changes. First throws if the list offers only one entry.
                string other = tx.Texts.First(t => t != tx.SelectedText);
                tx.Value = Array.IndexOf(tx.Texts, other);
                cs.Params_Check(tx);
                // Columns 1 and 2 of a row hold the function and the pin.
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "TX" && i.SubItems[2].Text == other);
            }
        }

        /// <summary>
        /// Two pins are registered, each with B7 as a second candidate. The functions and pins
        /// arguments are the expected ConflictTypeA and ConflictTypeB. For example, TIM1 and USART1
        /// both on A9, unshared and ungrouped, give 0 and 1.
        /// </summary>
        [Theory]
        [InlineData("TIM1", "A9", "USART1", "A9", false, "", 0, 1)] // one pin, two functions
        [InlineData("TIM1", "A9", "USART1", "A9", true, "", 0, 0)]  // a shared pin is no conflict
        [InlineData("TIM1", "A9", "USART1", "A9", false, "G", 0, 0)] // nor one within its group
        [InlineData("TIM1", "A8", "TIM1", "B6", false, "", 1, 0)]   // one peripheral, two uses
        [InlineData("ADC1", "A0", "ADC1", "A1", false, "", 0, 0)]   // ADCs serve several inputs
        public void PinCheckCountsConflicts(string mcu1, string pin1, string mcu2, string pin2, bool shared, string group, int functions, int pins)
        {
            MC_PinManager pm = new MC_PinManager();
            pm.Update("1", "Motor Control", mcu1, "", "CH", pin1 + ",B7", pin1, true, "", false, group);
            pm.Update("2", "Communication", mcu2, "", "TX", pin2 + ",B7", pin2, true, "", shared, group);
            string report;
            // Check returns true exactly when neither conflict kind is counted, so its expected
            // result is derived from the two counts; the report text is not examined.
            Assert.Equal(functions + pins == 0, pm.Check(out report, false));
            Assert.Equal(functions, pm.ConflictTypeA);
            Assert.Equal(pins, pm.ConflictTypeB);
        }

        [Fact]
        public void AdcChannelKeepsThePinWhenTheConverterChanges()
        {
            // On this chip ADC3 channel 1 is pin B1 and ADC4 channel 1 is pin E14.
            int adc3_ch1 = ((int)eADC.ADC3 << 8) | 1, adc4_ch1 = ((int)eADC.ADC4 << 8) | 1, adc4_ch3 = ((int)eADC.ADC4 << 8) | 3;
            // Tags pack the converter in the high byte and the channel in the low byte, so ADC4
            // channel 3 is (ADC4 << 8) | 3. The expected answer is channel 3, not the same channel
            // number 1, because ADC4 channel 1 is another pin.
            Assert.Equal(adc4_ch3, MC_PinPeripheral.ADC_getSameChannelFromListTag(eIXVIRO32Micro.IXVIRO32F303XB, adc3_ch1, new[] { adc4_ch1, adc4_ch3 }, adc4_ch3));
        }

        [Fact]
        public void ChecksLogEntriesWhoseLinksOpenTheirForms()
        {
            using (MainForm form = Open())
            {
                // A power-board maximum of 10 puts the project's PWM frequency above it, so
                // GenerationCheck fails and logs the entry looked up below.
                form.ProjectUser.MC_Chains[0].PS.Params_Lookup("Max switching frequency").DirectValue = 10;
                Assert.False(form.ProjectUser.GenerationCheck());

                ListView log = Field<ListView>(form, "ListMessageLog");
                // Column 4 holds the message text. Single throws if the check logged it twice or
                // not at all.
                ListViewItem entry = log.Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == "Selected 'PWM frequency' is higher than maximum value supported by power board");
                Assert.Equal("edit_delete_16x16.png", entry.ImageKey);
                Assert.Equal("1", entry.SubItems[2].Text);
                // The double-click handler acts on the selected entry, so the entry is selected
                // first. The form it opens is modal, so Answering closes it and returns it for
                // inspection.
                entry.Selected = true;
                List<Form> opened = Answering(() => Call(form, "ListMessageLog_DoubleClick", form, EventArgs.Empty));
                // The opened parameters form must bind a control to PWM frequency, the parameter
                // the message names.
                Assert.Contains(((MC_ParametersForm)opened.Single()).MC_Ctrls, c => (c as Engine.UI.Controls.MC_Ctrl_Var)?.MC_BindingName == "PWM frequency");

                // Executing a Form_Link built with "mcu" must open exactly one modal window, the
                // MCU form of the SDK object this example uses.
                Assert.IsType<LORBEREX.UI.SDK_OBJ.CS_PMSM_RALTEVEL_Single_V500.MCU_Form>(Answering(() => new Form_Link(0, "mcu", "").execute()).Single());
            }
        }

        [Fact]
        public void FileAndFolderLinksOpenTheFolder()
        {
            using (MainForm form = Open())
            {
                string folder = Path.GetDirectoryName(form.ProjectUser.filePath);
                // save adds its result as the last log entry, and that entry is tagged with a
                // File_Link.
                Call(form, "save");
                ListViewItem saved = Field<ListView>(form, "ListMessageLog").Items.Cast<ListViewItem>().Last();
                Assert.IsType<File_Link>(saved.Tag);
                saved.Selected = true;
                // Both the File_Link double-click and the Folder_Link must hand the project's
                // folder to the desktop opener, so two requests are awaited. Opened gives up after
                // 5 s.
                Assert.Equal(new[] { folder, folder }, ProgramFolder.Opened(() =>
                {
                    Call(form, "ListMessageLog_DoubleClick", form, EventArgs.Empty);
                    new Folder_Link(folder).execute();
                }, 2));
            }
        }

        [Theory]
        [InlineData("log", "WRN   ")]
        [InlineData("csv", "ERR,")]
        [InlineData("html", "<td>NFO</td>")]
        public void LogExportsInEachFormatAndClears(string ext, string expected)
        {
            // The extension selects the export format. Each case expects one fragment: the padded
            // warning level in the plain log, the error level in CSV, and the info level in an
            // HTML cell.
            string file = Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N") + "." + ext);
            using (MainForm form = Open())
            {
                MC_Log.Information("Test", -1, "an info");
                MC_Log.Warning("Test", -1, "a warning");
                MC_Log.Error("Test", -1, "an error");
                // The file dialog must be the only modal window. A second window would be a
                // failure message from the export.
                Assert.Single(Answering(() => Click(form, "exportLogItem"), file)); // no failure message after the file dialog
                // CSV output may use the culture's list separator, so that separator is turned
                // into a comma before matching.
                Assert.Contains(expected, File.ReadAllText(file).Replace(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator, ","));

                Click(form, "clearLogItem");
                Assert.Empty(Field<ListView>(form, "ListMessageLog").Items);
            }
        }

        [Fact]
        public void ChangeLogAndVariableTableFollowAChangedValue()
        {
            string file = Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N") + ".log");
            using (MainForm form = Open())
            {
                ListView changes = Field<ListView>(form, "lwChangeLog");
                // The change log is emptied first, so the entry found below comes from this
                // change.
                Click(form, "mnItemClearChangeLog");
                Assert.Empty(changes.Items);

                // Setting the data model's PWM frequency must add a change-log entry "name
                // [value]" tagged with a Var_Link, and update the variable table's second column.
                form.ProjectUser.MC_Chains[0].DM.Params_Lookup("PWM frequency").DirectValue = 20000;
                Assert.Contains(changes.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "PWM frequency [20000]" && i.Tag is Var_Link);
                Assert.Equal("20000", Field<ListView>(form, "ListTableLog").FindItemWithText("PWM frequency").SubItems[1].Text);

                // Again exactly one modal window, the file dialog, which saves the change log to
                // the .log path.
                Assert.Single(Answering(() => Click(form, "mnItemExportChangeLog"), file));
                Assert.Contains("PWM frequency [20000]", File.ReadAllText(file));
            }
        }
    }
}
