using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.IDE;
using LORBEREX.IDE.Board;
using Xunit;

namespace LORBEREX.Tests
{
    public class ParameterFormsTests : IClassFixture<ProgramFolder>
    {
        /// <summary>Clicks a control as the mouse does, also when the diagram shows it disabled.</summary>
        class Mouse : Control
        {
            public void Click(Control c) { InvokeOnClick(c, EventArgs.Empty); }
        }

        static readonly string[] Blocks = {
            "Button_RatedBusVoltageInfo", "Button_PowerSwitches", "Button_BusVoltageSensing", "Button_CurrentSensing",
            "Button_DissipativeBrake", "Button_InrushCurrentLimiter", "Button_OverCurrentProtection", "Button_TemperatureSensing",
            "Button_UDrivingSignalsPolarity", "Button_VDrivingSignalsPolarity", "Button_WDrivingSignalsPolarity", "Button_PFC",
            "btn_ACInputInfo", "btn_motor", "btn_motor_sensor", "btn_speedSensing", "btn_UI", "btn_mcu", "btn_dac", "btn_dio", "btn_ai" };

        /// <summary>
        /// A new project of the LRX-CTRL-01 and LRX-PWR-01 boards with LRX-MOT-01 motors (made as the
        /// command line makes one), opened in the main form the program's forms reach through Program.MainFrm:
        /// as a new unsaved project, or from file (made first if it is not there).
        /// </summary>
        static MainForm Open(int drives, string file = null)
        {
            string args = "-control LRX-CTRL-01 -power_1 LRX-PWR-01 -motor_1 LRX-MOT-01" + (drives == 2 ? " -power_2 LRX-PWR-01 -motor_2 LRX-MOT-01 -drives 2" : "");
            ProgramFolder.Detach();  // one main form per process: none of an earlier test stays hooked
            MainForm form = ProgramFolder.Unhooked(new MainForm(new string[0]));  // makes the user folders the catalogue reads
            string path = file ?? Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N") + ".stmcx");
            if (!File.Exists(path))
                new NewProjectByCLI().generate(new IDE.WB_CommandLine.WB_CommandLine(args.Split(' ')), new List<string>()).Save(path);
            typeof(MainForm).Assembly.GetType("LORBEREX.Program").GetField("MainFrm").SetValue(null, form);
            form.Show();
            Assert.Empty(Answering(() => Assert.True((bool)typeof(MainForm).GetMethod("openProject", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { path, false, file == null }))));
            // Each refresh logs its list re-selections; Mono's ListView takes longer for every line added.
            ProgramFolder.Detach();
            return form;
        }

        /// <summary>Runs act, hands each window it opens to answer and closes it; returns the windows seen.</summary>
        static List<Form> Answering(Action act, Action<Form> answer = null)
        {
            List<Form> seen = new List<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        seen.Add(f);
                        if (answer != null) answer(f);
                        f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return seen;
        }

        /// <summary>The number box of the form's control bound to the named variable.</summary>
        static NumericUpDown Box(Form f, string name)
        {
            return ((MC_ParametersForm)f).MC_Ctrls.OfType<MC_Ctrl_Var>().Single(c => c.MC_BindingName == name).Controls.OfType<NumericUpDown>().Single();
        }

        /// <summary>The drive management block's menu.</summary>
        static ToolStripItemCollection Menu(Control diagram)
        {
            return diagram.Controls.Find("btn_driveManagement", true)[0].ContextMenuStrip.Items;
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void EveryBlockOpensItsBoundFormAndAnEditReachesTheProjectAndTheDiagram(int drives)
        {
            using (MainForm form = Open(drives))
            {
                MC_Project prj = form.ProjectUser;
                List<MC_ParametersControl> diagrams = new List<MC_ParametersControl> { prj.blockDiagram_drive1, prj.blockDiagram_drive2 }.Take(drives).ToList();
                foreach (MC_ParametersControl diagram in diagrams)
                {
                    List<Form> opened = Answering(() =>
                    {
                        ((ToolStripButton)typeof(MainForm).GetField("toolStrip_drive" + (diagrams.IndexOf(diagram) + 1), BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
                        foreach (string block in Blocks) new Mouse().Click(diagram.Controls.Find(block, true)[0]);
                        foreach (ToolStripItem item in Menu(diagram)) item.PerformClick();
                    });
                    // PFC and AC input belong to drive 1 only; the U, V, W polarities share a form, and so do motor and sensor.
                    bool pfc = diagram == prj.blockDiagram_drive1;
                    Assert.Equal(pfc ? 26 : 24, opened.Count);
                    Assert.Equal(pfc ? 23 : 21, opened.Select(f => f.GetType()).Distinct().Count());
                    Assert.DoesNotContain(opened.OfType<MC_ParametersForm>().SelectMany(f => f.MC_Ctrls.OfType<MC_Ctrl_Var>()), c => c.MC_Variable == null);
                    // The boards of a new project are shown as they are, not as "custom".
                    Assert.Equal("LRX-CTRL-01", diagram.Controls.Find("lblControl", true)[0].Text);
                }

                // Bus voltage sensing switched off in the last drive's sensing form: its over-voltage
                // protection goes off with it, the project is changed and the diagram drops the sensing block.
                MC_ParametersControl last = diagrams.Last();
                prj.Saved = true;
                Answering(() => Menu(last)["mnu_sensing_protection"].PerformClick(), f =>
                    ((MC_ParametersForm)f).MC_Ctrls.OfType<MC_Ctrl_Var>().Single(c => c.MC_BindingName == "Bus voltage sensing").Controls.OfType<CheckBox>().Single().Checked = false);
                Assert.False(last.dm.Params_Lookup("Bus voltage sensing").ToBoolean());
                Assert.False(last.dm.Params_Lookup("Over-voltage").ToBoolean());
                Assert.False(prj.Saved);
                Assert.False(((CheckBox)last.Controls.Find("chk_busVoltageSensing", true)[0]).Checked);
                Assert.False(last.Controls.Find("Button_BusVoltageSensing", true)[0].Enabled);
            }
        }

        [Fact]
        public void MotorAndPowerStageEditsStayAfterReopeningTheFormAndTheProject()
        {
            string file = Path.Combine(ProgramFolder.UserDir, Guid.NewGuid().ToString("N") + ".stmcx");
            using (MainForm form = Open(1, file))
            {
                MC_ParametersControl diagram = form.ProjectUser.blockDiagram_drive1;
                Answering(() => new Mouse().Click(diagram.Controls.Find("btn_motor", true)[0]), f => { Box(f, "Pole Pairs").Text = "7"; f.ValidateChildren(); }); // typed, then the focus leaves
                // The divider follows its resistors: (590 + 10) / 10.
                Answering(() => new Mouse().Click(diagram.Controls.Find("Button_BusVoltageSensing", true)[0]), f => { Box(f, "R1").Value = 590; Box(f, "R2").Value = 10; });
                decimal poles = 0, divider = 0;
                bool refused = false;  // a typed value below the minimum is refused
                Answering(() => new Mouse().Click(diagram.Controls.Find("btn_motor", true)[0]), f =>
                {
                    poles = Box(f, "Pole Pairs").Value;
                    Box(f, "Pole Pairs").Text = "0";
                    refused = !f.ValidateChildren();
                    Box(f, "Pole Pairs").Text = "7";
                });
                Assert.True(refused);
                Answering(() => new Mouse().Click(diagram.Controls.Find("Button_BusVoltageSensing", true)[0]), f => divider = Box(f, "Bus voltage divider").Value);
                Assert.Equal(new decimal[] { 7, 60 }, new[] { poles, divider });
                // The sensor button shows the same form on its sensors page.
                TabPage[] pages = null;
                Answering(() => new Mouse().Click(diagram.Controls.Find("btn_motor_sensor", true)[0]), f =>
                    pages = ((TabControl)f.Controls.Find("tabMotor", true)[0]).TabPages.Cast<TabPage>().Where(p => p.Visible).ToArray());
                Assert.Equal("tabSensors", pages.Single().Name);
                // A value past its bounds is held at the bound.
                MC_Var rated = form.ProjectUser.MC_Chains[0].PS.Params_Lookup("Max rated voltage");
                rated.DirectValue = 1500;
                Assert.Equal(999, rated.ToInt());
                typeof(MainForm).GetMethod("save", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(form, null);
            }
            using (MainForm form = Open(1, file))
            {
                Assert.Equal(7, form.ProjectUser.MC_Chains[0].M.Params_Lookup("Pole Pairs").ToInt());
                Assert.Equal(60, form.ProjectUser.MC_Chains[0].PS.Params_Lookup("Bus voltage divider").ToDouble());
            }
        }

        [Fact]
        public void FreeRtosOpensOverADualProjectWhosePfcIsInUse()
        {
            using (MainForm form = Open(2))
            {
                // The MCU form's choice of an MCU with PFC support, then the PFC added on drive 1:
                // the dual PFC timers are checked against the FreeRTOS one.
                MC_ParametersControl diagram = form.ProjectUser.blockDiagram_drive1;
                diagram.cs.mcu_new.copyFrom("IXVIRO32F103RC", "8_crystal", 72, 3.3);
                new Mouse().Click(diagram.Controls.Find("chk_PFC", true)[0]);
                Assert.True(diagram.ps.pfc.useIt);
                Assert.IsType<LORBEREX.UI.SDK_OBJ.FreeRTOS_Form>(Answering(() => Menu(diagram)["mnu_FreeRTOS"].PerformClick()).Single());
            }
        }

        [Fact]
        public void MaximumModulationFollowsThePwmFrequencyThroughTheMmiCalculation()
        {
            using (MainForm form = Open(1))
            {
                MC_ParametersControl diagram = form.ProjectUser.blockDiagram_drive1;
                MC_Var mmi = diagram.cs.Params_Lookup("AI - PCF - Sens - Setting - MMI");
                Answering(() => Menu(diagram)["mnu_drive"].PerformClick(), f => Box(f, "PWM frequency").Value = 20000);
                Assert.Equal(84, mmi.ToInt());
                List<Form> ai = Answering(() => new Mouse().Click(diagram.Controls.Find("btn_ai", true)[0]));
                Assert.Equal(84, Box(ai.Single(), "AI - PCF - Sens - Setting - MMI").Value);
            }
        }
    }
}
