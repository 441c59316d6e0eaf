/*
 * Edits motor start-up parameters and draws a preview of the sensor-less rev-up profile.
 * setSensorType picks which group boxes are visible and resizes the form. InitForm looks up the
 * parameter objects by name on the bound object and subscribes to their change events. A change to
 * a profile value, the profile choice or the start-up-on-fly flag goes through UpdateProfilePanel
 * or startUpOnFly_changed into GeneratePoints, which rebuilds the speed and current traces from
 * calculateRampPoints. The plot is redrawn only when the main sensor is one of the two
 * observer-based sensor-less types.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using LORBEREX.Engine;
using LORBEREX.Engine.UI;

namespace LORBEREX.UI.SDK_OBJ.DM.PMSM.V500
{
    public class DM_StartUpParametersForm : MC_ParametersForm
    {
        /// <summary>
        /// The parameterless form passes a null object. InitForm and GeneratePoints both return
        /// early while MCObject is null, so this form builds its controls but plots nothing.
        /// </summary>
        public DM_StartUpParametersForm()
            : this(null)
        {
        }

        /// <summary>
        /// The parameter objects below stay null until InitForm fills them, and each one is found
        /// by its exact parameter name. Every method that reads them relies on InitForm having run
        /// with a non-null MCObject.
        /// </summary>
        private LORBEREX.Engine.MC_Bool basicProfile;
        private LORBEREX.Engine.MC_Int rampSpeedDuration;
        private LORBEREX.Engine.MC_Int rampSpeed;
        private LORBEREX.Engine.MC_Int ph1_duration;
        private LORBEREX.Engine.MC_Int ph2_duration;
        private LORBEREX.Engine.MC_Int ph3_duration;
        private LORBEREX.Engine.MC_Int ph4_duration;
        private LORBEREX.Engine.MC_Int ph5_duration;
        private LORBEREX.Engine.MC_Int ph1_speed;
        private LORBEREX.Engine.MC_Int ph2_speed;
        private LORBEREX.Engine.MC_Int ph3_speed;
        private LORBEREX.Engine.MC_Int ph4_speed;
        private LORBEREX.Engine.MC_Int ph5_speed;
        private LORBEREX.Engine.MC_Double ph1_current;
        private LORBEREX.Engine.MC_Double ph2_current;
        private LORBEREX.Engine.MC_Double ph3_current;
        private LORBEREX.Engine.MC_Double ph4_current;
        private LORBEREX.Engine.MC_Double ph5_current;
        private LORBEREX.Engine.MC_Double rampCurrentInitial;
        private LORBEREX.Engine.MC_Double rampCurrentFinal;
        private LORBEREX.Engine.MC_Int ramp_CurrentDuration;
        private LORBEREX.Engine.MC_Bool align_RampUp;
        private LORBEREX.Engine.MC_Double align_RampCurrentFinal;
        private LORBEREX.Engine.MC_Int align_Duration;
        /// <summary>
        /// These are set only through setSensorType. sensorType decides both the layout in
        /// showControls and whether GeneratePoints draws anything; auxSensorType only adds the
        /// encoder box.
        /// </summary>
        private LORBEREX.Engine.eTypeSensor sensorType;
        private LORBEREX.Engine.eTypeSensor auxSensorType;

        /// <summary>
        /// This is the top-left offset, in pixels, of whichever group box is placed first on the
        /// form.
        /// </summary>
        private const int LOC_X = 13;
        private const int LOC_Y = 13;
        public DM_StartUpParametersForm(LORBEREX.Engine.MC_Object mcobject)
        {
            // The designer controls are created before the object is handed to the base-class
            // post-initialisation, so that step runs with the controls already in place.
            InitializeComponent();
            InitializeComponentPost(true, mcobject);
        }

        /// <summary>
        /// Call this after construction to choose the layout. Each call stores both sensor types
        /// and rebuilds visibility and size from scratch.
        /// </summary>
        public void setSensorType(eTypeSensor main, eTypeSensor aux)
        {
            sensorType = main;
            auxSensorType = aux;
            showControls();
        }
        private void showControls()
        {
            // grp_sL_y is the Y position below which the auxiliary encoder box goes. It stays 3
            // unless the sensor-less box is shown, so without that box the encoder box lands at 3
            // + 10 = 13, which equals LOC_Y.
            int grp_sL_y = 3;
            bool updatePlot = false;
            switch (sensorType)
            {
                case LORBEREX.Engine.eTypeSensor.UNKNOWN:
                case LORBEREX.Engine.eTypeSensor.HALL_SENSORS:
                case LORBEREX.Engine.eTypeSensor.TACHO:
                // For these sensor types neither box is shown and the form shrinks to a small
                // fixed size, which is presumably just enough room for the inherited Done button.
                case LORBEREX.Engine.eTypeSensor.SENS_LESS_HFI:
                    grpBox_Encoder.Visible = false;
                    grpBox_sensorLess.Visible = false;
                    this.Width = 400;
                    this.Height = 95;
                    break;
                case LORBEREX.Engine.eTypeSensor.SENS_LESS_OBS_PLL:
                case LORBEREX.Engine.eTypeSensor.SENS_LESS_OBS_CRD:
                    this.Width = 775;
                    this.Height = 675;
                    grpBox_Encoder.Visible = false;
                    grpBox_sensorLess.Visible = true;
                    grpBox_sensorLess.Location = new System.Drawing.Point(LOC_X, LOC_Y);
                    updatePlot = true;
                    // With the sensor-less box at Y 13 and its designer height of 540, this gives
                    // 553, so an auxiliary encoder box goes at Y 563.
                    grp_sL_y = LOC_Y + grpBox_sensorLess.Height;
                    break;
                case LORBEREX.Engine.eTypeSensor.ENCODER:
                    grpBox_Encoder.Visible = true;
                    grpBox_sensorLess.Visible = false;
                    grpBox_Encoder.Location = new System.Drawing.Point(LOC_X, LOC_Y);
                    this.Width = 400;
                    this.Height = 220;
                    break;
            }
            // The auxiliary encoder box is added on top of whatever the switch chose. For example,
            // an observer-based main sensor with an encoder as auxiliary gives a height of 675 +
            // 119 + 10 = 804. With an unknown main sensor the height is 95 + 129 = 224.
            if (auxSensorType == LORBEREX.Engine.eTypeSensor.ENCODER)
            {
                grpBox_Encoder.Visible = true;
                grpBox_Encoder.Location = new System.Drawing.Point(LOC_X, grp_sL_y + 10);
                this.Height += grpBox_Encoder.Height + 10;
            }
            // The plot is refreshed only when the sensor-less box has just been shown. This covers
            // the first display, because setSensorType may run after InitForm's own call to
            // GeneratePoints returned early.
            if (updatePlot == true)
            { GeneratePoints(null, MC_Var.eChangedWhat.All); }
        }

        /// <summary>
        /// The base initialisation runs first. Every field lookup and event subscription below
        /// needs MCObject, so nothing is wired for a form built without one.
        /// </summary>
        protected override void InitForm()
        {
            base.InitForm();
            if (MCObject == null) { return; }
            // The casts assume each named parameter exists with the matching type. A renamed
            // parameter surfaces here or at the subscriptions below.
            basicProfile = (MC_Bool)((MCObject.Params_Lookup("SL - Basic profile", false)));

            rampSpeedDuration = (MC_Int)((MCObject.Params_Lookup("SL - BP - Speed ramp duration", false)));
            rampSpeed = (MC_Int)((MCObject.Params_Lookup("SL - BP - Speed ramp final value", false)));
            rampCurrentInitial = (MC_Double)((MCObject.Params_Lookup("SL - BP - Current ramp initial value", false)));
            rampCurrentFinal = (MC_Double)((MCObject.Params_Lookup("SL - BP - Current ramp final value", false)));
            ramp_CurrentDuration = (MC_Int)((MCObject.Params_Lookup("SL - BP - Current ramp duration", false)));
            align_RampUp = (MC_Bool)((MCObject.Params_Lookup("SL - BP - Include alignment before ramp-up", false)));
            align_Duration = (MC_Int)((MCObject.Params_Lookup("SL - BP - Duration", false)));
            align_RampCurrentFinal = (MC_Double)((MCObject.Params_Lookup("SL - BP - Final current ramp value", false)));

            ph1_duration = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase1 - Duration", false)));
            ph1_speed = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase1 - Final speed", false)));
            ph1_current = (MC_Double)((MCObject.Params_Lookup("SL - ACP - Phase1 - Final current", false)));

            ph2_duration = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase2 - Duration", false)));
            ph2_speed = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase2 - Final speed", false)));
            ph2_current = (MC_Double)((MCObject.Params_Lookup("SL - ACP - Phase2 - Final current", false)));

            ph3_duration = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase3 - Duration", false)));
            ph3_speed = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase3 - Final speed", false)));
            ph3_current = (MC_Double)((MCObject.Params_Lookup("SL - ACP - Phase3 - Final current", false)));

            ph4_duration = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase4 - Duration", false)));
            ph4_speed = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase4 - Final speed", false)));
            ph4_current = (MC_Double)((MCObject.Params_Lookup("SL - ACP - Phase4 - Final current", false)));

            ph5_duration = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase5 - Duration", false)));
            ph5_speed = (MC_Int)((MCObject.Params_Lookup("SL - ACP - Phase5 - Final speed", false)));
            ph5_current = (MC_Double)((MCObject.Params_Lookup("SL - ACP - Phase5 - Final current", false)));

            // Only the profile choice goes to UpdateProfilePanel, because switching profiles also
            // changes panel visibility. Every other value that feeds calculateRampPoints goes
            // straight to GeneratePoints.
            basicProfile.ValueParams_Changed += new MC_Var.MC_Changed(UpdateProfilePanel);
            ph1_current.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph2_current.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph3_current.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph4_current.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph5_current.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph1_speed.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph2_speed.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph3_speed.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph4_speed.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph5_speed.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph1_duration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph2_duration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph3_duration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph4_duration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ph5_duration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            rampSpeedDuration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            rampSpeed.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            rampCurrentInitial.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            rampCurrentFinal.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            ramp_CurrentDuration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            align_RampUp.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            align_Duration.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            align_RampCurrentFinal.ValueParams_Changed += new MC_Var.MC_Changed(GeneratePoints);
            // This reads the on-fly control's bound variable, so that variable must already be set
            // when this runs.
            mC_StartUpOnFly.MC_Variable.ValueParams_Changed += new MC_Var.MC_Changed(startUpOnFly_changed);
            // The first sync is done by hand after all subscriptions are in place. It sets the
            // group visibility and the initial plot from the current values without waiting for a
            // change event.
            UpdateProfilePanel(basicProfile, MC_Var.eChangedWhat.All);
        }

        /// <summary>
        /// When the on-fly flag changes, the visible panels are updated first and the plot second.
        /// That order keeps the plot using the same three-phase or five-phase choice that the
        /// visible panels show.
        /// </summary>
        private void startUpOnFly_changed(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            startUpOnFly_GroupUpdate(sender.ToBoolean());
            GeneratePoints(sender, what);
        }
        /// <summary>
        /// The on-fly group and the rev-up group are shown one at a time, never both. In the
        /// advanced profile, turning on-fly on also hides phases 4 and 5 and the start-phase list,
        /// which matches calculateRampPoints using only three phases in that case.
        /// </summary>
        private void startUpOnFly_GroupUpdate(bool startUpEnable)
        {
            grpStartUpOnFly.Visible = startUpEnable;
            grpRevUp.Visible = !startUpEnable;
            // In the basic profile the advanced group is hidden anyway, so pnl4_5 and the list
            // keep whatever visibility they had until the advanced profile is picked again.
            if (basicProfile.ToBoolean() == false)
            {
                pnl4_5.Visible = !startUpEnable;
                mCtrl_List1.Visible = !startUpEnable;
            }
        }
        /// <summary>
        /// The basic and advanced groups share the same designer location, so exactly one is
        /// visible. The on-fly state is then applied again, because its effect on pnl4_5 depends on
        /// which profile is active.
        /// </summary>
        private void UpdateProfilePanel(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            bool bprofile = basicProfile.ToBoolean();
            grpBox_BasicProfile.Visible = bprofile;
            grpBox_AdvancedProfile.Visible = !bprofile;
            startUpOnFly_GroupUpdate(mC_StartUpOnFly.MC_Variable.ToBoolean());
            GeneratePoints(sender, what);
        }

        private void GeneratePoints(MC_Var sender, MC_Var.eChangedWhat what = MC_Var.eChangedWhat.All)
        {
            // Only the two observer-based sensor-less types show the plot, so for every other type
            // the profile is not computed at all.
            if (MCObject == null || (sensorType != eTypeSensor.SENS_LESS_OBS_CRD && sensorType != eTypeSensor.SENS_LESS_OBS_PLL))
            { return; }
            try
            {
                // The points are computed before the channels are cleared. If the computation
                // throws, the previous traces stay on screen.
                CPhase obj = calculateRampPoints();
                plotRump.Channels[0].Clear();
                plotRump.Channels[1].Clear();

                // Each axis starts at 0 and spans up to the largest value in the profile. Channel
                // 0 (speed) is tied to the left Y axis and channel 1 (current) to the right one,
                // as set in the designer.
                plotRump.XAxes[0].Min = 0;
                plotRump.YAxes[0].Min = 0;
                plotRump.YAxes[1].Min = 0;

                plotRump.XAxes[0].Span = obj.maxTime;
                plotRump.YAxes[0].Span = obj.maxSpeed;
                plotRump.YAxes[1].Span = obj.maxCurrent;

                for (int i = 0; i < obj.Count; i++)
                {
                    plotRump.Channels[0].AddXY(obj.getElem(i).time, obj.getElem(i).speed);
                    plotRump.Channels[1].AddXY(obj.getElem(i).time, obj.getElem(i).current);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// This builds the ordered list of profile entries that GeneratePoints draws. Each entry
        /// takes a duration, a speed and a current, in the order the _phase constructor receives
        /// them.
        /// </summary>
        private CPhase calculateRampPoints()
        {
            CPhase temp = new CPhase();

            bool isAligning = align_RampUp.ToBoolean();
            if (basicProfile.ToBoolean())
            {
                // The first basic entry holds zero speed. With alignment on, it uses the alignment
                // duration and its final current. Without alignment it has zero duration at the
                // initial ramp current, so the curve starts at that current.
                temp.addElem(new _phase(isAligning ? align_Duration.ToInt() : 0, 0, isAligning ? align_RampCurrentFinal.ToDouble() : rampCurrentInitial.ToDouble()));
                // The speed reached when the current ramp ends is taken proportionally along the
                // speed ramp, in integer arithmetic with the multiplication first. For example, a
                // final speed of 3000 with a current ramp of 200 and a speed ramp of 1000 gives
                // 3000 * 200 / 1000 = 600.
                temp.addElem(new _phase(ramp_CurrentDuration.ToInt(), rampSpeed.ToInt() * ramp_CurrentDuration.ToInt() / rampSpeedDuration.ToInt(), rampCurrentFinal.ToDouble()));
                // The last entry covers the rest of the speed ramp at the final current. In the
                // same example that is 1000 - 200 = 800 at speed 3000.
                temp.addElem(new _phase(rampSpeedDuration.ToInt() - ramp_CurrentDuration.ToInt(), rampSpeed.ToInt(), rampCurrentFinal.ToDouble()));
            }
            else
            {
                // Without on-fly start all five advanced phases are drawn. With it, only phases 1
                // to 3 are drawn, matching the panels that startUpOnFly_GroupUpdate leaves
                // visible.
                if (mC_StartUpOnFly.MC_Variable.ToBoolean() == false)
                {
                    temp.addElem(new _phase(ph1_duration.ToInt(), ph1_speed.ToInt(), ph1_current.ToDouble()));
                    temp.addElem(new _phase(ph2_duration.ToInt(), ph2_speed.ToInt(), ph2_current.ToDouble()));
                    temp.addElem(new _phase(ph3_duration.ToInt(), ph3_speed.ToInt(), ph3_current.ToDouble()));
                    temp.addElem(new _phase(ph4_duration.ToInt(), ph4_speed.ToInt(), ph4_current.ToDouble()));
                    temp.addElem(new _phase(ph5_duration.ToInt(), ph5_speed.ToInt(), ph5_current.ToDouble()));
                }
                else
                {
                    temp.addElem(new _phase(ph1_duration.ToInt(), ph1_speed.ToInt(), ph1_current.ToDouble()));
                    temp.addElem(new _phase(ph2_duration.ToInt(), ph2_speed.ToInt(), ph2_current.ToDouble()));
                    temp.addElem(new _phase(ph3_duration.ToInt(), ph3_speed.ToInt(), ph3_current.ToDouble()));
                }
            }
            return temp;
        }

        #region GUI Stuff
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Child controls on the form are
            // released by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Iocomp.Classes.PlotChannelTrace plotChannelTrace1 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotChannelTrace plotChannelTrace2 = new Iocomp.Classes.PlotChannelTrace();
            Iocomp.Classes.PlotDataView plotDataView1 = new Iocomp.Classes.PlotDataView();
            Iocomp.Classes.PlotXAxis plotXAxis1 = new Iocomp.Classes.PlotXAxis();
            Iocomp.Classes.PlotYAxis plotYAxis1 = new Iocomp.Classes.PlotYAxis();
            Iocomp.Classes.PlotYAxis plotYAxis2 = new Iocomp.Classes.PlotYAxis();
            this.grpBox_Encoder = new System.Windows.Forms.GroupBox();
            this.mCtrl_Float1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.grpBox_sensorLess = new System.Windows.Forms.GroupBox();
            this.mC_StartUpOnFly = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mCtrl_Int9 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int10 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Float6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Float5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.grpBox_Profile = new System.Windows.Forms.GroupBox();
            this.grpStartUpOnFly = new System.Windows.Forms.GroupBox();
            this.mC_Ctrl_Int2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mC_Ctrl_Int1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.plotRump = new Iocomp.Instrumentation.Plotting.Plot();
            this.mC_Profile = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool_TwoChoice();
            this.grpBox_AdvancedProfile = new System.Windows.Forms.GroupBox();
            this.mCtrl_List1 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_List();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl1_2_3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mCtrl_Table31 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table32 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table33 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Table22 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table12 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table23 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Table21 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table13 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.pnl4_5 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mCtrl_Table42 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table52 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table51 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table41 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Table43 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Table53 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mCtrl_Int8 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.grpBox_BasicProfile = new System.Windows.Forms.GroupBox();
            this.mCtrl_Float4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Int3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int5 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Int7 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Bool3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Int6 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Float2 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.mCtrl_Int4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.mCtrl_Float3 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Double();
            this.grpRevUp = new System.Windows.Forms.GroupBox();
            this.mCtrl_Bool4 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool();
            this.mCtrl_Int11 = new LORBEREX.Engine.UI.Controls.MC_Ctrl_Int();
            this.grpBox_Encoder.SuspendLayout();
            this.grpBox_sensorLess.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpBox_Profile.SuspendLayout();
            this.grpStartUpOnFly.SuspendLayout();
            this.grpBox_AdvancedProfile.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl1_2_3.SuspendLayout();
            this.pnl4_5.SuspendLayout();
            this.grpBox_BasicProfile.SuspendLayout();
            this.grpRevUp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(697, 694);
            this.btnDone.TabIndex = 2;
            // 
            // grpBox_Encoder
            // 
            this.grpBox_Encoder.Controls.Add(this.mCtrl_Float1);
            this.grpBox_Encoder.Controls.Add(this.mCtrl_Int2);
            this.grpBox_Encoder.Controls.Add(this.mCtrl_Int1);
            this.grpBox_Encoder.Location = new System.Drawing.Point(0, 0);
            this.grpBox_Encoder.Name = "grpBox_Encoder";
            this.grpBox_Encoder.Size = new System.Drawing.Size(369, 119);
            this.grpBox_Encoder.TabIndex = 1;
            this.grpBox_Encoder.TabStop = false;
            this.grpBox_Encoder.Text = "Encoder alignment settings";
            // 
            // mCtrl_Float1
            // 
            this.mCtrl_Float1.Binding_Changed = null;
            this.mCtrl_Float1.DebugItem = false;
            this.mCtrl_Float1.Enable_Changed = null;
            this.mCtrl_Float1.EventAllowed = true;
            this.mCtrl_Float1.Location = new System.Drawing.Point(19, 78);
            this.mCtrl_Float1.MC_BindingId = -1;
            this.mCtrl_Float1.MC_BindingName = "Enc - Final current ramp value";
            this.mCtrl_Float1.MC_BindingObject = "";
            this.mCtrl_Float1.MC_Variable = null;
            this.mCtrl_Float1.Name = "mCtrl_Float1";
            this.mCtrl_Float1.Name_Width = 180;
            this.mCtrl_Float1.ShowData = false;
            this.mCtrl_Float1.Simple = false;
            this.mCtrl_Float1.Size = new System.Drawing.Size(330, 22);
            this.mCtrl_Float1.SmartEnable = false;
            this.mCtrl_Float1.SmartReadOnly = false;
            this.mCtrl_Float1.TabIndex = 2;
            this.mCtrl_Float1.TextCustom = "";
            this.mCtrl_Float1.Unit_Position = 280;
            this.mCtrl_Float1.Unit_Visible = true;
            this.mCtrl_Float1.Unit_Width = 80;
            this.mCtrl_Float1.Value = 0;
            this.mCtrl_Float1.Value_Changed = null;
            this.mCtrl_Float1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float1.Value_Position = 185;
            this.mCtrl_Float1.Value_Width = 90;
            // 
            // mCtrl_Int2
            // 
            this.mCtrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int2.Binding_Changed = null;
            this.mCtrl_Int2.DebugItem = false;
            this.mCtrl_Int2.Enable_Changed = null;
            this.mCtrl_Int2.EventAllowed = true;
            this.mCtrl_Int2.Location = new System.Drawing.Point(19, 49);
            this.mCtrl_Int2.MC_BindingId = -1;
            this.mCtrl_Int2.MC_BindingName = "Enc - Alignment electrical angle";
            this.mCtrl_Int2.MC_BindingObject = "";
            this.mCtrl_Int2.MC_Variable = null;
            this.mCtrl_Int2.Name = "mCtrl_Int2";
            this.mCtrl_Int2.Name_Width = 180;
            this.mCtrl_Int2.ShowData = false;
            this.mCtrl_Int2.Simple = false;
            this.mCtrl_Int2.Size = new System.Drawing.Size(330, 22);
            this.mCtrl_Int2.SmartEnable = false;
            this.mCtrl_Int2.SmartReadOnly = false;
            this.mCtrl_Int2.TabIndex = 1;
            this.mCtrl_Int2.TextCustom = "";
            this.mCtrl_Int2.Unit_Position = 280;
            this.mCtrl_Int2.Unit_Visible = true;
            this.mCtrl_Int2.Unit_Width = 80;
            this.mCtrl_Int2.Value = 0;
            this.mCtrl_Int2.Value_Changed = null;
            this.mCtrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int2.Value_Position = 185;
            this.mCtrl_Int2.Value_Width = 90;
            // 
            // mCtrl_Int1
            // 
            this.mCtrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int1.Binding_Changed = null;
            this.mCtrl_Int1.DebugItem = false;
            this.mCtrl_Int1.Enable_Changed = null;
            this.mCtrl_Int1.EventAllowed = true;
            this.mCtrl_Int1.Location = new System.Drawing.Point(19, 20);
            this.mCtrl_Int1.MC_BindingId = -1;
            this.mCtrl_Int1.MC_BindingName = "Enc - Duration";
            this.mCtrl_Int1.MC_BindingObject = "";
            this.mCtrl_Int1.MC_Variable = null;
            this.mCtrl_Int1.Name = "mCtrl_Int1";
            this.mCtrl_Int1.Name_Width = 180;
            this.mCtrl_Int1.ShowData = false;
            this.mCtrl_Int1.Simple = false;
            this.mCtrl_Int1.Size = new System.Drawing.Size(330, 22);
            this.mCtrl_Int1.SmartEnable = false;
            this.mCtrl_Int1.SmartReadOnly = false;
            this.mCtrl_Int1.TabIndex = 0;
            this.mCtrl_Int1.TextCustom = "";
            this.mCtrl_Int1.Unit_Position = 280;
            this.mCtrl_Int1.Unit_Visible = true;
            this.mCtrl_Int1.Unit_Width = 80;
            this.mCtrl_Int1.Value = 0;
            this.mCtrl_Int1.Value_Changed = null;
            this.mCtrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int1.Value_Position = 185;
            this.mCtrl_Int1.Value_Width = 90;
            // 
            // grpBox_sensorLess
            // 
            this.grpBox_sensorLess.Controls.Add(this.mC_StartUpOnFly);
            this.grpBox_sensorLess.Controls.Add(this.panel2);
            this.grpBox_sensorLess.Controls.Add(this.grpBox_Profile);
            this.grpBox_sensorLess.Controls.Add(this.grpRevUp);
            this.grpBox_sensorLess.Location = new System.Drawing.Point(0, 0);
            this.grpBox_sensorLess.Name = "grpBox_sensorLess";
            this.grpBox_sensorLess.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grpBox_sensorLess.Size = new System.Drawing.Size(732, 540);
            this.grpBox_sensorLess.TabIndex = 0;
            this.grpBox_sensorLess.TabStop = false;
            this.grpBox_sensorLess.Text = "Sensor-less rev-up settings";
            // 
            // mC_StartUpOnFly
            // 
            this.mC_StartUpOnFly.Binding_Changed = null;
            this.mC_StartUpOnFly.DebugItem = false;
            this.mC_StartUpOnFly.Enable_Changed = null;
            this.mC_StartUpOnFly.EventAllowed = true;
            this.mC_StartUpOnFly.Location = new System.Drawing.Point(14, 19);
            this.mC_StartUpOnFly.MC_BindingId = -1;
            this.mC_StartUpOnFly.MC_BindingName = "SL_start_up_on_fly";
            this.mC_StartUpOnFly.MC_BindingObject = "";
            this.mC_StartUpOnFly.MC_Bool_AutoSize = false;
            this.mC_StartUpOnFly.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mC_StartUpOnFly.MC_Bool_Right = false;
            this.mC_StartUpOnFly.MC_Bool_Size = new System.Drawing.Size(340, 20);
            this.mC_StartUpOnFly.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mC_StartUpOnFly.MC_Variable = null;
            this.mC_StartUpOnFly.Name = "mC_StartUpOnFly";
            this.mC_StartUpOnFly.ShowData = false;
            this.mC_StartUpOnFly.Simple = false;
            this.mC_StartUpOnFly.Size = new System.Drawing.Size(380, 22);
            this.mC_StartUpOnFly.SmartEnable = false;
            this.mC_StartUpOnFly.SmartReadOnly = false;
            this.mC_StartUpOnFly.TabIndex = 0;
            this.mC_StartUpOnFly.TextCustom = "";
            this.mC_StartUpOnFly.Value = false;
            this.mC_StartUpOnFly.Value_Changed = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mCtrl_Int9);
            this.panel2.Controls.Add(this.mCtrl_Int10);
            this.panel2.Controls.Add(this.mCtrl_Float6);
            this.panel2.Controls.Add(this.mCtrl_Float5);
            this.panel2.Location = new System.Drawing.Point(6, 415);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(381, 118);
            this.panel2.TabIndex = 2;
            // 
            // mCtrl_Int9
            // 
            this.mCtrl_Int9.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int9.Binding_Changed = null;
            this.mCtrl_Int9.DebugItem = false;
            this.mCtrl_Int9.Enable_Changed = null;
            this.mCtrl_Int9.EventAllowed = true;
            this.mCtrl_Int9.Location = new System.Drawing.Point(4, 3);
            this.mCtrl_Int9.MC_BindingId = -1;
            this.mCtrl_Int9.MC_BindingName = "SL - Consecutive succesful start-up output tests";
            this.mCtrl_Int9.MC_BindingObject = "";
            this.mCtrl_Int9.MC_Variable = null;
            this.mCtrl_Int9.Name = "mCtrl_Int9";
            this.mCtrl_Int9.Name_Width = 240;
            this.mCtrl_Int9.ShowData = false;
            this.mCtrl_Int9.Simple = false;
            this.mCtrl_Int9.Size = new System.Drawing.Size(373, 22);
            this.mCtrl_Int9.SmartEnable = false;
            this.mCtrl_Int9.SmartReadOnly = false;
            this.mCtrl_Int9.TabIndex = 0;
            this.mCtrl_Int9.TextCustom = "";
            this.mCtrl_Int9.Unit_Position = 340;
            this.mCtrl_Int9.Unit_Visible = true;
            this.mCtrl_Int9.Unit_Width = 80;
            this.mCtrl_Int9.Value = 0;
            this.mCtrl_Int9.Value_Changed = null;
            this.mCtrl_Int9.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int9.Value_Position = 245;
            this.mCtrl_Int9.Value_Width = 90;
            // 
            // mCtrl_Int10
            // 
            this.mCtrl_Int10.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int10.Binding_Changed = null;
            this.mCtrl_Int10.DebugItem = false;
            this.mCtrl_Int10.Enable_Changed = null;
            this.mCtrl_Int10.EventAllowed = true;
            this.mCtrl_Int10.Location = new System.Drawing.Point(4, 31);
            this.mCtrl_Int10.MC_BindingId = -1;
            this.mCtrl_Int10.MC_BindingName = "SL - Minimum start-up output speed";
            this.mCtrl_Int10.MC_BindingObject = "";
            this.mCtrl_Int10.MC_Variable = null;
            this.mCtrl_Int10.Name = "mCtrl_Int10";
            this.mCtrl_Int10.Name_Width = 240;
            this.mCtrl_Int10.ShowData = false;
            this.mCtrl_Int10.Simple = false;
            this.mCtrl_Int10.Size = new System.Drawing.Size(373, 22);
            this.mCtrl_Int10.SmartEnable = false;
            this.mCtrl_Int10.SmartReadOnly = false;
            this.mCtrl_Int10.TabIndex = 1;
            this.mCtrl_Int10.TextCustom = "";
            this.mCtrl_Int10.Unit_Position = 340;
            this.mCtrl_Int10.Unit_Visible = true;
            this.mCtrl_Int10.Unit_Width = 80;
            this.mCtrl_Int10.Value = 0;
            this.mCtrl_Int10.Value_Changed = null;
            this.mCtrl_Int10.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int10.Value_Position = 245;
            this.mCtrl_Int10.Value_Width = 90;
            // 
            // mCtrl_Float6
            // 
            this.mCtrl_Float6.Binding_Changed = null;
            this.mCtrl_Float6.DebugItem = false;
            this.mCtrl_Float6.Enable_Changed = null;
            this.mCtrl_Float6.EventAllowed = true;
            this.mCtrl_Float6.Location = new System.Drawing.Point(4, 87);
            this.mCtrl_Float6.MC_BindingId = -1;
            this.mCtrl_Float6.MC_BindingName = "SL - Estimated speed Band tolerance lower limit";
            this.mCtrl_Float6.MC_BindingObject = "";
            this.mCtrl_Float6.MC_Variable = null;
            this.mCtrl_Float6.Name = "mCtrl_Float6";
            this.mCtrl_Float6.Name_Width = 240;
            this.mCtrl_Float6.ShowData = false;
            this.mCtrl_Float6.Simple = false;
            this.mCtrl_Float6.Size = new System.Drawing.Size(373, 22);
            this.mCtrl_Float6.SmartEnable = false;
            this.mCtrl_Float6.SmartReadOnly = false;
            this.mCtrl_Float6.TabIndex = 3;
            this.mCtrl_Float6.TextCustom = "";
            this.mCtrl_Float6.Unit_Position = 340;
            this.mCtrl_Float6.Unit_Visible = true;
            this.mCtrl_Float6.Unit_Width = 80;
            this.mCtrl_Float6.Value = 0;
            this.mCtrl_Float6.Value_Changed = null;
            this.mCtrl_Float6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float6.Value_Position = 245;
            this.mCtrl_Float6.Value_Width = 90;
            // 
            // mCtrl_Float5
            // 
            this.mCtrl_Float5.Binding_Changed = null;
            this.mCtrl_Float5.DebugItem = false;
            this.mCtrl_Float5.Enable_Changed = null;
            this.mCtrl_Float5.EventAllowed = true;
            this.mCtrl_Float5.Location = new System.Drawing.Point(4, 59);
            this.mCtrl_Float5.MC_BindingId = -1;
            this.mCtrl_Float5.MC_BindingName = "SL - Estimated speed Band tolerance upper limit";
            this.mCtrl_Float5.MC_BindingObject = "";
            this.mCtrl_Float5.MC_Variable = null;
            this.mCtrl_Float5.Name = "mCtrl_Float5";
            this.mCtrl_Float5.Name_Width = 240;
            this.mCtrl_Float5.ShowData = false;
            this.mCtrl_Float5.Simple = false;
            this.mCtrl_Float5.Size = new System.Drawing.Size(373, 22);
            this.mCtrl_Float5.SmartEnable = false;
            this.mCtrl_Float5.SmartReadOnly = false;
            this.mCtrl_Float5.TabIndex = 2;
            this.mCtrl_Float5.TextCustom = "";
            this.mCtrl_Float5.Unit_Position = 340;
            this.mCtrl_Float5.Unit_Visible = true;
            this.mCtrl_Float5.Unit_Width = 80;
            this.mCtrl_Float5.Value = 0;
            this.mCtrl_Float5.Value_Changed = null;
            this.mCtrl_Float5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float5.Value_Position = 245;
            this.mCtrl_Float5.Value_Width = 90;
            // 
            // grpBox_Profile
            // 
            this.grpBox_Profile.Controls.Add(this.grpStartUpOnFly);
            this.grpBox_Profile.Controls.Add(this.plotRump);
            this.grpBox_Profile.Controls.Add(this.mC_Profile);
            this.grpBox_Profile.Controls.Add(this.grpBox_AdvancedProfile);
            this.grpBox_Profile.Controls.Add(this.grpBox_BasicProfile);
            this.grpBox_Profile.Location = new System.Drawing.Point(5, 47);
            this.grpBox_Profile.Name = "grpBox_Profile";
            this.grpBox_Profile.Size = new System.Drawing.Size(721, 362);
            this.grpBox_Profile.TabIndex = 1;
            this.grpBox_Profile.TabStop = false;
            this.grpBox_Profile.Text = "Profile";
            // 
            // grpStartUpOnFly
            // 
            this.grpStartUpOnFly.Controls.Add(this.mC_Ctrl_Int2);
            this.grpStartUpOnFly.Controls.Add(this.mC_Ctrl_Int1);
            this.grpStartUpOnFly.Location = new System.Drawing.Point(373, 64);
            this.grpStartUpOnFly.Name = "grpStartUpOnFly";
            this.grpStartUpOnFly.Size = new System.Drawing.Size(342, 74);
            this.grpStartUpOnFly.TabIndex = 3;
            this.grpStartUpOnFly.TabStop = false;
            this.grpStartUpOnFly.Text = "Start up on Fly";
            // 
            // mC_Ctrl_Int2
            // 
            this.mC_Ctrl_Int2.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int2.Binding_Changed = null;
            this.mC_Ctrl_Int2.DebugItem = false;
            this.mC_Ctrl_Int2.Enable_Changed = null;
            this.mC_Ctrl_Int2.EventAllowed = true;
            this.mC_Ctrl_Int2.Location = new System.Drawing.Point(6, 42);
            this.mC_Ctrl_Int2.MC_BindingId = -1;
            this.mC_Ctrl_Int2.MC_BindingName = "SL_startUP_braking_duration";
            this.mC_Ctrl_Int2.MC_BindingObject = "";
            this.mC_Ctrl_Int2.MC_Variable = null;
            this.mC_Ctrl_Int2.Name = "mC_Ctrl_Int2";
            this.mC_Ctrl_Int2.Name_Width = 180;
            this.mC_Ctrl_Int2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mC_Ctrl_Int2.ShowData = false;
            this.mC_Ctrl_Int2.Simple = false;
            this.mC_Ctrl_Int2.Size = new System.Drawing.Size(308, 22);
            this.mC_Ctrl_Int2.SmartEnable = false;
            this.mC_Ctrl_Int2.SmartReadOnly = false;
            this.mC_Ctrl_Int2.TabIndex = 1;
            this.mC_Ctrl_Int2.TextCustom = "";
            this.mC_Ctrl_Int2.Unit_Position = 280;
            this.mC_Ctrl_Int2.Unit_Visible = true;
            this.mC_Ctrl_Int2.Unit_Width = 80;
            this.mC_Ctrl_Int2.Value = 0;
            this.mC_Ctrl_Int2.Value_Changed = null;
            this.mC_Ctrl_Int2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int2.Value_Position = 185;
            this.mC_Ctrl_Int2.Value_Width = 90;
            // 
            // mC_Ctrl_Int1
            // 
            this.mC_Ctrl_Int1.BackColor = System.Drawing.SystemColors.Control;
            this.mC_Ctrl_Int1.Binding_Changed = null;
            this.mC_Ctrl_Int1.DebugItem = false;
            this.mC_Ctrl_Int1.Enable_Changed = null;
            this.mC_Ctrl_Int1.EventAllowed = true;
            this.mC_Ctrl_Int1.Location = new System.Drawing.Point(6, 19);
            this.mC_Ctrl_Int1.MC_BindingId = -1;
            this.mC_Ctrl_Int1.MC_BindingName = "SL_startUP_detection_duration";
            this.mC_Ctrl_Int1.MC_BindingObject = "";
            this.mC_Ctrl_Int1.MC_Variable = null;
            this.mC_Ctrl_Int1.Name = "mC_Ctrl_Int1";
            this.mC_Ctrl_Int1.Name_Width = 180;
            this.mC_Ctrl_Int1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mC_Ctrl_Int1.ShowData = false;
            this.mC_Ctrl_Int1.Simple = false;
            this.mC_Ctrl_Int1.Size = new System.Drawing.Size(308, 22);
            this.mC_Ctrl_Int1.SmartEnable = false;
            this.mC_Ctrl_Int1.SmartReadOnly = false;
            this.mC_Ctrl_Int1.TabIndex = 0;
            this.mC_Ctrl_Int1.TextCustom = "";
            this.mC_Ctrl_Int1.Unit_Position = 280;
            this.mC_Ctrl_Int1.Unit_Visible = true;
            this.mC_Ctrl_Int1.Unit_Width = 80;
            this.mC_Ctrl_Int1.Value = 0;
            this.mC_Ctrl_Int1.Value_Changed = null;
            this.mC_Ctrl_Int1.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mC_Ctrl_Int1.Value_Position = 185;
            this.mC_Ctrl_Int1.Value_Width = 90;
            // 
            // plotRump
            // 
            this.plotRump.LoadingBegin();
            this.plotRump.BackColor = System.Drawing.SystemColors.Control;
            this.plotRump.Border.Style = Iocomp.Types.BorderStyleControl.None;
            plotChannelTrace1.CanFocus = false;
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.ContextMenuEnabled = false;
            plotChannelTrace1.DrawAntiAlias = true;
            plotChannelTrace1.Enabled = false;
            plotChannelTrace1.Markers.Size = 2;
            plotChannelTrace1.Name = "Channel 11";
            plotChannelTrace1.TitleText = "Channel 11";
            plotChannelTrace1.Trace.Thickness = 2;
            plotChannelTrace1.UserCanEdit = false;
            plotChannelTrace1.VisibleInLegend = false;
            plotChannelTrace1.XAxisName = "X";
            plotChannelTrace1.YAxisName = "Y_Speed";
            plotChannelTrace2.CanFocus = false;
            plotChannelTrace2.Color = System.Drawing.Color.Blue;
            plotChannelTrace2.ContextMenuEnabled = false;
            plotChannelTrace2.DrawAntiAlias = true;
            plotChannelTrace2.Enabled = false;
            plotChannelTrace2.Markers.Size = 2;
            plotChannelTrace2.Markers.Style = Iocomp.Types.PlotMarkerStyle.Bar;
            plotChannelTrace2.Markers.Text = "ererwerwer";
            plotChannelTrace2.Name = "Channel 12";
            plotChannelTrace2.TitleText = "Channel 12";
            plotChannelTrace2.UserCanEdit = false;
            plotChannelTrace2.VisibleInLegend = false;
            plotChannelTrace2.XAxisName = "X";
            plotChannelTrace2.YAxisName = "Y_Current";
            this.plotRump.Channels.Add(plotChannelTrace1);
            this.plotRump.Channels.Add(plotChannelTrace2);
            this.plotRump.ContextMenusEnabled = false;
            plotDataView1.AxesControlEnabled = false;
            plotDataView1.CanFocus = false;
            plotDataView1.ContextMenuEnabled = false;
            plotDataView1.Enabled = false;
            plotDataView1.FillInside.Brush.SolidColor = System.Drawing.Color.DimGray;
            plotDataView1.FillOutside.Pen.Color = System.Drawing.Color.DimGray;
            plotDataView1.Name = "Data-View 1";
            plotDataView1.TitleText = "Data-View 1";
            plotDataView1.UserCanEdit = false;
            this.plotRump.DataViews.Add(plotDataView1);
            this.plotRump.DefaultGridLineColor = System.Drawing.Color.DimGray;
            this.plotRump.Location = new System.Drawing.Point(347, 144);
            this.plotRump.LogFile.AllowFileOverwrite = false;
            this.plotRump.Name = "plotRump";
            this.plotRump.PrintAdapter.ShowPrintDialog = false;
            this.plotRump.Size = new System.Drawing.Size(368, 207);
            this.plotRump.TabIndex = 10;
            this.plotRump.TabStop = false;
            this.plotRump.UpdateFrameRate = 10;
            plotXAxis1.CanFocus = false;
            plotXAxis1.Color = System.Drawing.Color.Black;
            plotXAxis1.ContextMenuEnabled = false;
            plotXAxis1.ControlKeyToggleEnabled = false;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.Enabled = false;
            plotXAxis1.GridLines.Color = System.Drawing.Color.Silver;
            plotXAxis1.MasterUISlave = false;
            plotXAxis1.Name = "X";
            plotXAxis1.ScaleDisplay.LineInnerVisible = false;
            plotXAxis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotXAxis1.ScaleDisplay.TickMinor.Thickness = 0;
            plotXAxis1.Title.Color = System.Drawing.Color.Black;
            plotXAxis1.Title.Text = "Duration (ms)";
            plotXAxis1.Title.Visible = true;
            plotXAxis1.Tracking.Style = Iocomp.Types.PlotTrackingStyle.x;
            plotXAxis1.UserCanEdit = false;
            this.plotRump.XAxes.Add(plotXAxis1);
            plotYAxis1.CanFocus = false;
            plotYAxis1.Color = System.Drawing.Color.Red;
            plotYAxis1.ContextMenuEnabled = false;
            plotYAxis1.ControlKeyToggleEnabled = false;
            plotYAxis1.DockOrder = 0;
            plotYAxis1.Enabled = false;
            plotYAxis1.GridLines.Major.Color = System.Drawing.Color.Salmon;
            plotYAxis1.GridLines.Major.Style = Iocomp.Types.PlotPenStyle.Dash;
            plotYAxis1.GridLines.Major.Visible = false;
            plotYAxis1.MasterUISlave = false;
            plotYAxis1.Name = "Y_Speed";
            plotYAxis1.ScaleDisplay.LineInnerVisible = false;
            plotYAxis1.ScaleDisplay.TextFormatting.Precision = 0;
            plotYAxis1.ScaleDisplay.TextWidthMinAuto = true;
            plotYAxis1.ScaleDisplay.TextWidthMinValue = 3;
            plotYAxis1.ScaleDisplay.TickMid.Thickness = 0;
            plotYAxis1.ScaleDisplay.TickMinor.Thickness = 0;
            plotYAxis1.Title.MarginSpacing = 0;
            plotYAxis1.Title.Text = "Speed (rpm)";
            plotYAxis1.Title.Visible = true;
            plotYAxis1.UserCanEdit = false;
            plotYAxis2.CanFocus = false;
            plotYAxis2.Color = System.Drawing.Color.Blue;
            plotYAxis2.ContextMenuEnabled = false;
            plotYAxis2.ControlKeyToggleEnabled = false;
            plotYAxis2.DockOrder = 0;
            plotYAxis2.DockSide = Iocomp.Types.AlignmentQuadSide.Right;
            plotYAxis2.Enabled = false;
            plotYAxis2.GridLines.Major.Color = System.Drawing.Color.LightSkyBlue;
            plotYAxis2.GridLines.Major.Style = Iocomp.Types.PlotPenStyle.Wide_Dot;
            plotYAxis2.GridLines.Major.Visible = false;
            plotYAxis2.Layer = 110;
            plotYAxis2.MasterUISlave = false;
            plotYAxis2.Name = "Y_Current";
            plotYAxis2.ScaleDisplay.Direction = Iocomp.Types.SideDirection.Normal;
            plotYAxis2.ScaleDisplay.LineInnerVisible = false;
            plotYAxis2.ScaleDisplay.TextWidthMinAuto = true;
            plotYAxis2.ScaleDisplay.TextWidthMinValue = 3;
            plotYAxis2.ScaleDisplay.TickMid.Thickness = 0;
            plotYAxis2.Title.MarginSpacing = 0;
            plotYAxis2.Title.Text = "Current (A)";
            plotYAxis2.Title.Visible = true;
            plotYAxis2.UserCanEdit = false;
            this.plotRump.YAxes.Add(plotYAxis1);
            this.plotRump.YAxes.Add(plotYAxis2);
            this.plotRump.LoadingEnd();
            // 
            // mC_Profile
            // 
            this.mC_Profile.BackColor = System.Drawing.Color.Transparent;
            this.mC_Profile.Binding_Changed = null;
            this.mC_Profile.DebugItem = false;
            this.mC_Profile.Enable_Changed = null;
            this.mC_Profile.EventAllowed = true;
            this.mC_Profile.Location = new System.Drawing.Point(6, 12);
            this.mC_Profile.MC_BindingId = -1;
            this.mC_Profile.MC_BindingName = "SL - Basic profile";
            this.mC_Profile.MC_BindingObject = "";
            this.mC_Profile.MC_Variable = null;
            this.mC_Profile.Name = "mC_Profile";
            this.mC_Profile.ShowData = false;
            this.mC_Profile.Simple = false;
            this.mC_Profile.Size = new System.Drawing.Size(161, 46);
            this.mC_Profile.SmartEnable = false;
            this.mC_Profile.SmartReadOnly = false;
            this.mC_Profile.TabIndex = 0;
            this.mC_Profile.TextCustom = "Basic;Advanced customized";
            this.mC_Profile.Value = false;
            this.mC_Profile.Value_Changed = null;
            // 
            // grpBox_AdvancedProfile
            // 
            this.grpBox_AdvancedProfile.Controls.Add(this.mCtrl_List1);
            this.grpBox_AdvancedProfile.Controls.Add(this.panel1);
            this.grpBox_AdvancedProfile.Controls.Add(this.mCtrl_Int8);
            this.grpBox_AdvancedProfile.Location = new System.Drawing.Point(6, 64);
            this.grpBox_AdvancedProfile.Name = "grpBox_AdvancedProfile";
            this.grpBox_AdvancedProfile.Size = new System.Drawing.Size(325, 265);
            this.grpBox_AdvancedProfile.TabIndex = 2;
            this.grpBox_AdvancedProfile.TabStop = false;
            // 
            // mCtrl_List1
            // 
            this.mCtrl_List1.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_List1.Binding_Changed = null;
            this.mCtrl_List1.DebugItem = false;
            this.mCtrl_List1.Enable_Changed = null;
            this.mCtrl_List1.EventAllowed = true;
            this.mCtrl_List1.ItemToBeExcludedByTag = -1;
            this.mCtrl_List1.Location = new System.Drawing.Point(3, 224);
            this.mCtrl_List1.MC_BindingId = -1;
            this.mCtrl_List1.MC_BindingName = "SL - ACP - Execute sensor-less algorithm starting from phase";
            this.mCtrl_List1.MC_BindingObject = "";
            this.mCtrl_List1.MC_Variable = null;
            this.mCtrl_List1.MultiColumn = false;
            this.mCtrl_List1.Name = "mCtrl_List1";
            this.mCtrl_List1.Name_Width = 210;
            this.mCtrl_List1.ShowData = false;
            this.mCtrl_List1.Simple = false;
            this.mCtrl_List1.Size = new System.Drawing.Size(305, 22);
            this.mCtrl_List1.SmartEnable = false;
            this.mCtrl_List1.SmartReadOnly = false;
            this.mCtrl_List1.TabIndex = 2;
            this.mCtrl_List1.TextCustom = "";
            this.mCtrl_List1.Unit_Position = 291;
            this.mCtrl_List1.Unit_Visible = false;
            this.mCtrl_List1.Unit_Width = 108;
            this.mCtrl_List1.Value = 0;
            this.mCtrl_List1.Value_Changed = null;
            this.mCtrl_List1.Value_Position = 215;
            this.mCtrl_List1.Value_Width = 80;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pnl1_2_3);
            this.panel1.Controls.Add(this.pnl4_5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 171);
            this.panel1.TabIndex = 1;
            // 
            // pnl1_2_3
            // 
            this.pnl1_2_3.Controls.Add(this.label6);
            this.pnl1_2_3.Controls.Add(this.label5);
            this.pnl1_2_3.Controls.Add(this.label4);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table31);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table32);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table33);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table22);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table12);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table23);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table21);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table11);
            this.pnl1_2_3.Controls.Add(this.mCtrl_Table13);
            this.pnl1_2_3.Location = new System.Drawing.Point(6, 26);
            this.pnl1_2_3.Margin = new System.Windows.Forms.Padding(0);
            this.pnl1_2_3.Name = "pnl1_2_3";
            this.pnl1_2_3.Size = new System.Drawing.Size(307, 83);
            this.pnl1_2_3.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(3, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "3)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(3, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "2)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "1)";
            // 
            // mCtrl_Table31
            // 
            this.mCtrl_Table31.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table31.Binding_Changed = null;
            this.mCtrl_Table31.DebugItem = false;
            this.mCtrl_Table31.Enable_Changed = null;
            this.mCtrl_Table31.EventAllowed = true;
            this.mCtrl_Table31.Location = new System.Drawing.Point(19, 58);
            this.mCtrl_Table31.MC_BindingId = -1;
            this.mCtrl_Table31.MC_BindingName = "SL - ACP - Phase3 - Duration";
            this.mCtrl_Table31.MC_BindingObject = "";
            this.mCtrl_Table31.MC_Variable = null;
            this.mCtrl_Table31.Name = "mCtrl_Table31";
            this.mCtrl_Table31.Name_Width = 180;
            this.mCtrl_Table31.ShowData = false;
            this.mCtrl_Table31.Simple = true;
            this.mCtrl_Table31.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table31.SmartEnable = false;
            this.mCtrl_Table31.SmartReadOnly = false;
            this.mCtrl_Table31.TabIndex = 6;
            this.mCtrl_Table31.TextCustom = "";
            this.mCtrl_Table31.Unit_Position = 280;
            this.mCtrl_Table31.Unit_Visible = false;
            this.mCtrl_Table31.Unit_Width = 80;
            this.mCtrl_Table31.Value = 0;
            this.mCtrl_Table31.Value_Changed = null;
            this.mCtrl_Table31.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table31.Value_Position = 0;
            this.mCtrl_Table31.Value_Width = 90;
            // 
            // mCtrl_Table32
            // 
            this.mCtrl_Table32.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table32.Binding_Changed = null;
            this.mCtrl_Table32.DebugItem = false;
            this.mCtrl_Table32.Enable_Changed = null;
            this.mCtrl_Table32.EventAllowed = true;
            this.mCtrl_Table32.Location = new System.Drawing.Point(115, 58);
            this.mCtrl_Table32.MC_BindingId = -1;
            this.mCtrl_Table32.MC_BindingName = "SL - ACP - Phase3 - Final speed";
            this.mCtrl_Table32.MC_BindingObject = "";
            this.mCtrl_Table32.MC_Variable = null;
            this.mCtrl_Table32.Name = "mCtrl_Table32";
            this.mCtrl_Table32.Name_Width = 180;
            this.mCtrl_Table32.ShowData = false;
            this.mCtrl_Table32.Simple = true;
            this.mCtrl_Table32.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table32.SmartEnable = false;
            this.mCtrl_Table32.SmartReadOnly = false;
            this.mCtrl_Table32.TabIndex = 7;
            this.mCtrl_Table32.TextCustom = "";
            this.mCtrl_Table32.Unit_Position = 280;
            this.mCtrl_Table32.Unit_Visible = false;
            this.mCtrl_Table32.Unit_Width = 80;
            this.mCtrl_Table32.Value = 0;
            this.mCtrl_Table32.Value_Changed = null;
            this.mCtrl_Table32.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table32.Value_Position = 0;
            this.mCtrl_Table32.Value_Width = 90;
            // 
            // mCtrl_Table33
            // 
            this.mCtrl_Table33.Binding_Changed = null;
            this.mCtrl_Table33.DebugItem = false;
            this.mCtrl_Table33.Enable_Changed = null;
            this.mCtrl_Table33.EventAllowed = true;
            this.mCtrl_Table33.Location = new System.Drawing.Point(211, 58);
            this.mCtrl_Table33.MC_BindingId = -1;
            this.mCtrl_Table33.MC_BindingName = "SL - ACP - Phase3 - Final current";
            this.mCtrl_Table33.MC_BindingObject = "";
            this.mCtrl_Table33.MC_Variable = null;
            this.mCtrl_Table33.Name = "mCtrl_Table33";
            this.mCtrl_Table33.Name_Width = 180;
            this.mCtrl_Table33.ShowData = false;
            this.mCtrl_Table33.Simple = true;
            this.mCtrl_Table33.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table33.SmartEnable = false;
            this.mCtrl_Table33.SmartReadOnly = false;
            this.mCtrl_Table33.TabIndex = 8;
            this.mCtrl_Table33.TextCustom = "";
            this.mCtrl_Table33.Unit_Position = 280;
            this.mCtrl_Table33.Unit_Visible = false;
            this.mCtrl_Table33.Unit_Width = 80;
            this.mCtrl_Table33.Value = 0;
            this.mCtrl_Table33.Value_Changed = null;
            this.mCtrl_Table33.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Table33.Value_Position = 0;
            this.mCtrl_Table33.Value_Width = 90;
            // 
            // mCtrl_Table22
            // 
            this.mCtrl_Table22.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table22.Binding_Changed = null;
            this.mCtrl_Table22.DebugItem = false;
            this.mCtrl_Table22.Enable_Changed = null;
            this.mCtrl_Table22.EventAllowed = true;
            this.mCtrl_Table22.Location = new System.Drawing.Point(115, 30);
            this.mCtrl_Table22.MC_BindingId = -1;
            this.mCtrl_Table22.MC_BindingName = "SL - ACP - Phase2 - Final speed";
            this.mCtrl_Table22.MC_BindingObject = "";
            this.mCtrl_Table22.MC_Variable = null;
            this.mCtrl_Table22.Name = "mCtrl_Table22";
            this.mCtrl_Table22.Name_Width = 180;
            this.mCtrl_Table22.ShowData = false;
            this.mCtrl_Table22.Simple = true;
            this.mCtrl_Table22.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table22.SmartEnable = false;
            this.mCtrl_Table22.SmartReadOnly = false;
            this.mCtrl_Table22.TabIndex = 4;
            this.mCtrl_Table22.TextCustom = "";
            this.mCtrl_Table22.Unit_Position = 280;
            this.mCtrl_Table22.Unit_Visible = false;
            this.mCtrl_Table22.Unit_Width = 80;
            this.mCtrl_Table22.Value = 0;
            this.mCtrl_Table22.Value_Changed = null;
            this.mCtrl_Table22.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table22.Value_Position = 0;
            this.mCtrl_Table22.Value_Width = 90;
            // 
            // mCtrl_Table12
            // 
            this.mCtrl_Table12.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table12.Binding_Changed = null;
            this.mCtrl_Table12.DebugItem = false;
            this.mCtrl_Table12.Enable_Changed = null;
            this.mCtrl_Table12.EventAllowed = true;
            this.mCtrl_Table12.Location = new System.Drawing.Point(115, 2);
            this.mCtrl_Table12.MC_BindingId = -1;
            this.mCtrl_Table12.MC_BindingName = "SL - ACP - Phase1 - Final speed";
            this.mCtrl_Table12.MC_BindingObject = "";
            this.mCtrl_Table12.MC_Variable = null;
            this.mCtrl_Table12.Name = "mCtrl_Table12";
            this.mCtrl_Table12.Name_Width = 180;
            this.mCtrl_Table12.ShowData = false;
            this.mCtrl_Table12.Simple = true;
            this.mCtrl_Table12.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table12.SmartEnable = false;
            this.mCtrl_Table12.SmartReadOnly = false;
            this.mCtrl_Table12.TabIndex = 1;
            this.mCtrl_Table12.TextCustom = "";
            this.mCtrl_Table12.Unit_Position = 280;
            this.mCtrl_Table12.Unit_Visible = false;
            this.mCtrl_Table12.Unit_Width = 80;
            this.mCtrl_Table12.Value = 0;
            this.mCtrl_Table12.Value_Changed = null;
            this.mCtrl_Table12.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table12.Value_Position = 0;
            this.mCtrl_Table12.Value_Width = 90;
            // 
            // mCtrl_Table23
            // 
            this.mCtrl_Table23.Binding_Changed = null;
            this.mCtrl_Table23.DebugItem = false;
            this.mCtrl_Table23.Enable_Changed = null;
            this.mCtrl_Table23.EventAllowed = true;
            this.mCtrl_Table23.Location = new System.Drawing.Point(211, 30);
            this.mCtrl_Table23.MC_BindingId = -1;
            this.mCtrl_Table23.MC_BindingName = "SL - ACP - Phase2 - Final current";
            this.mCtrl_Table23.MC_BindingObject = "";
            this.mCtrl_Table23.MC_Variable = null;
            this.mCtrl_Table23.Name = "mCtrl_Table23";
            this.mCtrl_Table23.Name_Width = 180;
            this.mCtrl_Table23.ShowData = false;
            this.mCtrl_Table23.Simple = true;
            this.mCtrl_Table23.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table23.SmartEnable = false;
            this.mCtrl_Table23.SmartReadOnly = false;
            this.mCtrl_Table23.TabIndex = 5;
            this.mCtrl_Table23.TextCustom = "";
            this.mCtrl_Table23.Unit_Position = 280;
            this.mCtrl_Table23.Unit_Visible = false;
            this.mCtrl_Table23.Unit_Width = 80;
            this.mCtrl_Table23.Value = 0;
            this.mCtrl_Table23.Value_Changed = null;
            this.mCtrl_Table23.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Table23.Value_Position = 0;
            this.mCtrl_Table23.Value_Width = 90;
            // 
            // mCtrl_Table21
            // 
            this.mCtrl_Table21.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table21.Binding_Changed = null;
            this.mCtrl_Table21.DebugItem = false;
            this.mCtrl_Table21.Enable_Changed = null;
            this.mCtrl_Table21.EventAllowed = true;
            this.mCtrl_Table21.Location = new System.Drawing.Point(19, 30);
            this.mCtrl_Table21.MC_BindingId = -1;
            this.mCtrl_Table21.MC_BindingName = "SL - ACP - Phase2 - Duration";
            this.mCtrl_Table21.MC_BindingObject = "";
            this.mCtrl_Table21.MC_Variable = null;
            this.mCtrl_Table21.Name = "mCtrl_Table21";
            this.mCtrl_Table21.Name_Width = 180;
            this.mCtrl_Table21.ShowData = false;
            this.mCtrl_Table21.Simple = true;
            this.mCtrl_Table21.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table21.SmartEnable = false;
            this.mCtrl_Table21.SmartReadOnly = false;
            this.mCtrl_Table21.TabIndex = 3;
            this.mCtrl_Table21.TextCustom = "";
            this.mCtrl_Table21.Unit_Position = 280;
            this.mCtrl_Table21.Unit_Visible = false;
            this.mCtrl_Table21.Unit_Width = 80;
            this.mCtrl_Table21.Value = 0;
            this.mCtrl_Table21.Value_Changed = null;
            this.mCtrl_Table21.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table21.Value_Position = 0;
            this.mCtrl_Table21.Value_Width = 90;
            // 
            // mCtrl_Table11
            // 
            this.mCtrl_Table11.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table11.Binding_Changed = null;
            this.mCtrl_Table11.DebugItem = false;
            this.mCtrl_Table11.Enable_Changed = null;
            this.mCtrl_Table11.EventAllowed = true;
            this.mCtrl_Table11.Location = new System.Drawing.Point(19, 2);
            this.mCtrl_Table11.MC_BindingId = -1;
            this.mCtrl_Table11.MC_BindingName = "SL - ACP - Phase1 - Duration";
            this.mCtrl_Table11.MC_BindingObject = "";
            this.mCtrl_Table11.MC_Variable = null;
            this.mCtrl_Table11.Name = "mCtrl_Table11";
            this.mCtrl_Table11.Name_Width = 180;
            this.mCtrl_Table11.ShowData = false;
            this.mCtrl_Table11.Simple = true;
            this.mCtrl_Table11.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table11.SmartEnable = false;
            this.mCtrl_Table11.SmartReadOnly = false;
            this.mCtrl_Table11.TabIndex = 0;
            this.mCtrl_Table11.TextCustom = "";
            this.mCtrl_Table11.Unit_Position = 280;
            this.mCtrl_Table11.Unit_Visible = false;
            this.mCtrl_Table11.Unit_Width = 80;
            this.mCtrl_Table11.Value = 0;
            this.mCtrl_Table11.Value_Changed = null;
            this.mCtrl_Table11.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table11.Value_Position = 0;
            this.mCtrl_Table11.Value_Width = 90;
            // 
            // mCtrl_Table13
            // 
            this.mCtrl_Table13.Binding_Changed = null;
            this.mCtrl_Table13.DebugItem = false;
            this.mCtrl_Table13.Enable_Changed = null;
            this.mCtrl_Table13.EventAllowed = true;
            this.mCtrl_Table13.Location = new System.Drawing.Point(211, 2);
            this.mCtrl_Table13.MC_BindingId = -1;
            this.mCtrl_Table13.MC_BindingName = "SL - ACP - Phase1 - Final current";
            this.mCtrl_Table13.MC_BindingObject = "";
            this.mCtrl_Table13.MC_Variable = null;
            this.mCtrl_Table13.Name = "mCtrl_Table13";
            this.mCtrl_Table13.Name_Width = 180;
            this.mCtrl_Table13.ShowData = false;
            this.mCtrl_Table13.Simple = true;
            this.mCtrl_Table13.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table13.SmartEnable = false;
            this.mCtrl_Table13.SmartReadOnly = false;
            this.mCtrl_Table13.TabIndex = 2;
            this.mCtrl_Table13.TextCustom = "";
            this.mCtrl_Table13.Unit_Position = 280;
            this.mCtrl_Table13.Unit_Visible = false;
            this.mCtrl_Table13.Unit_Width = 80;
            this.mCtrl_Table13.Value = 0;
            this.mCtrl_Table13.Value_Changed = null;
            this.mCtrl_Table13.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Table13.Value_Position = 0;
            this.mCtrl_Table13.Value_Width = 90;
            // 
            // pnl4_5
            // 
            this.pnl4_5.Controls.Add(this.label8);
            this.pnl4_5.Controls.Add(this.label7);
            this.pnl4_5.Controls.Add(this.mCtrl_Table42);
            this.pnl4_5.Controls.Add(this.mCtrl_Table52);
            this.pnl4_5.Controls.Add(this.mCtrl_Table51);
            this.pnl4_5.Controls.Add(this.mCtrl_Table41);
            this.pnl4_5.Controls.Add(this.mCtrl_Table43);
            this.pnl4_5.Controls.Add(this.mCtrl_Table53);
            this.pnl4_5.Location = new System.Drawing.Point(5, 109);
            this.pnl4_5.Margin = new System.Windows.Forms.Padding(0);
            this.pnl4_5.Name = "pnl4_5";
            this.pnl4_5.Size = new System.Drawing.Size(308, 56);
            this.pnl4_5.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(4, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "5)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(4, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "4)";
            // 
            // mCtrl_Table42
            // 
            this.mCtrl_Table42.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table42.Binding_Changed = null;
            this.mCtrl_Table42.DebugItem = false;
            this.mCtrl_Table42.Enable_Changed = null;
            this.mCtrl_Table42.EventAllowed = true;
            this.mCtrl_Table42.Location = new System.Drawing.Point(116, 4);
            this.mCtrl_Table42.MC_BindingId = -1;
            this.mCtrl_Table42.MC_BindingName = "SL - ACP - Phase4 - Final speed";
            this.mCtrl_Table42.MC_BindingObject = "";
            this.mCtrl_Table42.MC_Variable = null;
            this.mCtrl_Table42.Name = "mCtrl_Table42";
            this.mCtrl_Table42.Name_Width = 180;
            this.mCtrl_Table42.ShowData = false;
            this.mCtrl_Table42.Simple = true;
            this.mCtrl_Table42.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table42.SmartEnable = false;
            this.mCtrl_Table42.SmartReadOnly = false;
            this.mCtrl_Table42.TabIndex = 1;
            this.mCtrl_Table42.TextCustom = "";
            this.mCtrl_Table42.Unit_Position = 280;
            this.mCtrl_Table42.Unit_Visible = false;
            this.mCtrl_Table42.Unit_Width = 80;
            this.mCtrl_Table42.Value = 0;
            this.mCtrl_Table42.Value_Changed = null;
            this.mCtrl_Table42.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table42.Value_Position = 0;
            this.mCtrl_Table42.Value_Width = 90;
            // 
            // mCtrl_Table52
            // 
            this.mCtrl_Table52.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table52.Binding_Changed = null;
            this.mCtrl_Table52.DebugItem = false;
            this.mCtrl_Table52.Enable_Changed = null;
            this.mCtrl_Table52.EventAllowed = true;
            this.mCtrl_Table52.Location = new System.Drawing.Point(116, 32);
            this.mCtrl_Table52.MC_BindingId = -1;
            this.mCtrl_Table52.MC_BindingName = "SL - ACP - Phase5 - Final speed";
            this.mCtrl_Table52.MC_BindingObject = "";
            this.mCtrl_Table52.MC_Variable = null;
            this.mCtrl_Table52.Name = "mCtrl_Table52";
            this.mCtrl_Table52.Name_Width = 180;
            this.mCtrl_Table52.ShowData = false;
            this.mCtrl_Table52.Simple = true;
            this.mCtrl_Table52.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table52.SmartEnable = false;
            this.mCtrl_Table52.SmartReadOnly = false;
            this.mCtrl_Table52.TabIndex = 4;
            this.mCtrl_Table52.TextCustom = "";
            this.mCtrl_Table52.Unit_Position = 280;
            this.mCtrl_Table52.Unit_Visible = false;
            this.mCtrl_Table52.Unit_Width = 80;
            this.mCtrl_Table52.Value = 0;
            this.mCtrl_Table52.Value_Changed = null;
            this.mCtrl_Table52.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table52.Value_Position = 0;
            this.mCtrl_Table52.Value_Width = 90;
            // 
            // mCtrl_Table51
            // 
            this.mCtrl_Table51.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table51.Binding_Changed = null;
            this.mCtrl_Table51.DebugItem = false;
            this.mCtrl_Table51.Enable_Changed = null;
            this.mCtrl_Table51.EventAllowed = true;
            this.mCtrl_Table51.Location = new System.Drawing.Point(20, 32);
            this.mCtrl_Table51.MC_BindingId = -1;
            this.mCtrl_Table51.MC_BindingName = "SL - ACP - Phase5 - Duration";
            this.mCtrl_Table51.MC_BindingObject = "";
            this.mCtrl_Table51.MC_Variable = null;
            this.mCtrl_Table51.Name = "mCtrl_Table51";
            this.mCtrl_Table51.Name_Width = 180;
            this.mCtrl_Table51.ShowData = false;
            this.mCtrl_Table51.Simple = true;
            this.mCtrl_Table51.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table51.SmartEnable = false;
            this.mCtrl_Table51.SmartReadOnly = false;
            this.mCtrl_Table51.TabIndex = 3;
            this.mCtrl_Table51.TextCustom = "";
            this.mCtrl_Table51.Unit_Position = 280;
            this.mCtrl_Table51.Unit_Visible = false;
            this.mCtrl_Table51.Unit_Width = 80;
            this.mCtrl_Table51.Value = 0;
            this.mCtrl_Table51.Value_Changed = null;
            this.mCtrl_Table51.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table51.Value_Position = 0;
            this.mCtrl_Table51.Value_Width = 90;
            // 
            // mCtrl_Table41
            // 
            this.mCtrl_Table41.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Table41.Binding_Changed = null;
            this.mCtrl_Table41.DebugItem = false;
            this.mCtrl_Table41.Enable_Changed = null;
            this.mCtrl_Table41.EventAllowed = true;
            this.mCtrl_Table41.Location = new System.Drawing.Point(20, 4);
            this.mCtrl_Table41.MC_BindingId = -1;
            this.mCtrl_Table41.MC_BindingName = "SL - ACP - Phase4 - Duration";
            this.mCtrl_Table41.MC_BindingObject = "";
            this.mCtrl_Table41.MC_Variable = null;
            this.mCtrl_Table41.Name = "mCtrl_Table41";
            this.mCtrl_Table41.Name_Width = 180;
            this.mCtrl_Table41.ShowData = false;
            this.mCtrl_Table41.Simple = true;
            this.mCtrl_Table41.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table41.SmartEnable = false;
            this.mCtrl_Table41.SmartReadOnly = false;
            this.mCtrl_Table41.TabIndex = 0;
            this.mCtrl_Table41.TextCustom = "";
            this.mCtrl_Table41.Unit_Position = 280;
            this.mCtrl_Table41.Unit_Visible = false;
            this.mCtrl_Table41.Unit_Width = 80;
            this.mCtrl_Table41.Value = 0;
            this.mCtrl_Table41.Value_Changed = null;
            this.mCtrl_Table41.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Table41.Value_Position = 0;
            this.mCtrl_Table41.Value_Width = 90;
            // 
            // mCtrl_Table43
            // 
            this.mCtrl_Table43.Binding_Changed = null;
            this.mCtrl_Table43.DebugItem = false;
            this.mCtrl_Table43.Enable_Changed = null;
            this.mCtrl_Table43.EventAllowed = true;
            this.mCtrl_Table43.Location = new System.Drawing.Point(212, 4);
            this.mCtrl_Table43.MC_BindingId = -1;
            this.mCtrl_Table43.MC_BindingName = "SL - ACP - Phase4 - Final current";
            this.mCtrl_Table43.MC_BindingObject = "";
            this.mCtrl_Table43.MC_Variable = null;
            this.mCtrl_Table43.Name = "mCtrl_Table43";
            this.mCtrl_Table43.Name_Width = 180;
            this.mCtrl_Table43.ShowData = false;
            this.mCtrl_Table43.Simple = true;
            this.mCtrl_Table43.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table43.SmartEnable = false;
            this.mCtrl_Table43.SmartReadOnly = false;
            this.mCtrl_Table43.TabIndex = 2;
            this.mCtrl_Table43.TextCustom = "";
            this.mCtrl_Table43.Unit_Position = 280;
            this.mCtrl_Table43.Unit_Visible = false;
            this.mCtrl_Table43.Unit_Width = 80;
            this.mCtrl_Table43.Value = 0;
            this.mCtrl_Table43.Value_Changed = null;
            this.mCtrl_Table43.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Table43.Value_Position = 0;
            this.mCtrl_Table43.Value_Width = 90;
            // 
            // mCtrl_Table53
            // 
            this.mCtrl_Table53.Binding_Changed = null;
            this.mCtrl_Table53.DebugItem = false;
            this.mCtrl_Table53.Enable_Changed = null;
            this.mCtrl_Table53.EventAllowed = true;
            this.mCtrl_Table53.Location = new System.Drawing.Point(212, 32);
            this.mCtrl_Table53.MC_BindingId = -1;
            this.mCtrl_Table53.MC_BindingName = "SL - ACP - Phase5 - Final current";
            this.mCtrl_Table53.MC_BindingObject = "";
            this.mCtrl_Table53.MC_Variable = null;
            this.mCtrl_Table53.Name = "mCtrl_Table53";
            this.mCtrl_Table53.Name_Width = 180;
            this.mCtrl_Table53.ShowData = false;
            this.mCtrl_Table53.Simple = true;
            this.mCtrl_Table53.Size = new System.Drawing.Size(90, 22);
            this.mCtrl_Table53.SmartEnable = false;
            this.mCtrl_Table53.SmartReadOnly = false;
            this.mCtrl_Table53.TabIndex = 5;
            this.mCtrl_Table53.TextCustom = "";
            this.mCtrl_Table53.Unit_Position = 280;
            this.mCtrl_Table53.Unit_Visible = false;
            this.mCtrl_Table53.Unit_Width = 80;
            this.mCtrl_Table53.Value = 0;
            this.mCtrl_Table53.Value_Changed = null;
            this.mCtrl_Table53.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Table53.Value_Position = 0;
            this.mCtrl_Table53.Value_Width = 90;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(215, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Final current (A)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(119, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "Final speed (rpm)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(25, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Duration (ms)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCtrl_Int8
            // 
            this.mCtrl_Int8.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int8.Binding_Changed = null;
            this.mCtrl_Int8.DebugItem = false;
            this.mCtrl_Int8.Enable_Changed = null;
            this.mCtrl_Int8.EventAllowed = true;
            this.mCtrl_Int8.Location = new System.Drawing.Point(3, 10);
            this.mCtrl_Int8.MC_BindingId = -1;
            this.mCtrl_Int8.MC_BindingName = "SL - ACP - Initial electrical angle";
            this.mCtrl_Int8.MC_BindingObject = "";
            this.mCtrl_Int8.MC_Variable = null;
            this.mCtrl_Int8.Name = "mCtrl_Int8";
            this.mCtrl_Int8.Name_Width = 180;
            this.mCtrl_Int8.ShowData = false;
            this.mCtrl_Int8.Simple = false;
            this.mCtrl_Int8.Size = new System.Drawing.Size(309, 22);
            this.mCtrl_Int8.SmartEnable = false;
            this.mCtrl_Int8.SmartReadOnly = false;
            this.mCtrl_Int8.TabIndex = 0;
            this.mCtrl_Int8.TextCustom = "";
            this.mCtrl_Int8.Unit_Position = 280;
            this.mCtrl_Int8.Unit_Visible = true;
            this.mCtrl_Int8.Unit_Width = 80;
            this.mCtrl_Int8.Value = 0;
            this.mCtrl_Int8.Value_Changed = null;
            this.mCtrl_Int8.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int8.Value_Position = 185;
            this.mCtrl_Int8.Value_Width = 90;
            // 
            // grpBox_BasicProfile
            // 
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Float4);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Int3);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Int5);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Int7);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Bool3);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Int6);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Float2);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Int4);
            this.grpBox_BasicProfile.Controls.Add(this.mCtrl_Float3);
            this.grpBox_BasicProfile.Location = new System.Drawing.Point(6, 64);
            this.grpBox_BasicProfile.Name = "grpBox_BasicProfile";
            this.grpBox_BasicProfile.Size = new System.Drawing.Size(325, 287);
            this.grpBox_BasicProfile.TabIndex = 1;
            this.grpBox_BasicProfile.TabStop = false;
            // 
            // mCtrl_Float4
            // 
            this.mCtrl_Float4.Binding_Changed = null;
            this.mCtrl_Float4.DebugItem = false;
            this.mCtrl_Float4.Enable_Changed = null;
            this.mCtrl_Float4.EventAllowed = true;
            this.mCtrl_Float4.Location = new System.Drawing.Point(5, 100);
            this.mCtrl_Float4.MC_BindingId = -1;
            this.mCtrl_Float4.MC_BindingName = "SL - BP - Final current ramp value";
            this.mCtrl_Float4.MC_BindingObject = "";
            this.mCtrl_Float4.MC_Variable = null;
            this.mCtrl_Float4.Name = "mCtrl_Float4";
            this.mCtrl_Float4.Name_Width = 180;
            this.mCtrl_Float4.ShowData = false;
            this.mCtrl_Float4.Simple = false;
            this.mCtrl_Float4.Size = new System.Drawing.Size(311, 22);
            this.mCtrl_Float4.SmartEnable = false;
            this.mCtrl_Float4.SmartReadOnly = false;
            this.mCtrl_Float4.TabIndex = 3;
            this.mCtrl_Float4.TextCustom = "";
            this.mCtrl_Float4.Unit_Position = 280;
            this.mCtrl_Float4.Unit_Visible = true;
            this.mCtrl_Float4.Unit_Width = 80;
            this.mCtrl_Float4.Value = 0;
            this.mCtrl_Float4.Value_Changed = null;
            this.mCtrl_Float4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float4.Value_Position = 185;
            this.mCtrl_Float4.Value_Width = 90;
            // 
            // mCtrl_Int3
            // 
            this.mCtrl_Int3.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int3.Binding_Changed = null;
            this.mCtrl_Int3.DebugItem = false;
            this.mCtrl_Int3.Enable_Changed = null;
            this.mCtrl_Int3.EventAllowed = true;
            this.mCtrl_Int3.Location = new System.Drawing.Point(6, 134);
            this.mCtrl_Int3.MC_BindingId = -1;
            this.mCtrl_Int3.MC_BindingName = "SL - BP - Speed ramp duration";
            this.mCtrl_Int3.MC_BindingObject = "";
            this.mCtrl_Int3.MC_Variable = null;
            this.mCtrl_Int3.Name = "mCtrl_Int3";
            this.mCtrl_Int3.Name_Width = 180;
            this.mCtrl_Int3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mCtrl_Int3.ShowData = false;
            this.mCtrl_Int3.Simple = false;
            this.mCtrl_Int3.Size = new System.Drawing.Size(308, 22);
            this.mCtrl_Int3.SmartEnable = false;
            this.mCtrl_Int3.SmartReadOnly = false;
            this.mCtrl_Int3.TabIndex = 4;
            this.mCtrl_Int3.TextCustom = "";
            this.mCtrl_Int3.Unit_Position = 280;
            this.mCtrl_Int3.Unit_Visible = true;
            this.mCtrl_Int3.Unit_Width = 80;
            this.mCtrl_Int3.Value = 0;
            this.mCtrl_Int3.Value_Changed = null;
            this.mCtrl_Int3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int3.Value_Position = 185;
            this.mCtrl_Int3.Value_Width = 90;
            // 
            // mCtrl_Int5
            // 
            this.mCtrl_Int5.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int5.Binding_Changed = null;
            this.mCtrl_Int5.DebugItem = false;
            this.mCtrl_Int5.Enable_Changed = null;
            this.mCtrl_Int5.EventAllowed = true;
            this.mCtrl_Int5.Location = new System.Drawing.Point(6, 246);
            this.mCtrl_Int5.MC_BindingId = -1;
            this.mCtrl_Int5.MC_BindingName = "SL - BP - Current ramp duration";
            this.mCtrl_Int5.MC_BindingObject = "";
            this.mCtrl_Int5.MC_Variable = null;
            this.mCtrl_Int5.Name = "mCtrl_Int5";
            this.mCtrl_Int5.Name_Width = 180;
            this.mCtrl_Int5.ShowData = false;
            this.mCtrl_Int5.Simple = false;
            this.mCtrl_Int5.Size = new System.Drawing.Size(308, 22);
            this.mCtrl_Int5.SmartEnable = false;
            this.mCtrl_Int5.SmartReadOnly = false;
            this.mCtrl_Int5.TabIndex = 8;
            this.mCtrl_Int5.TextCustom = "";
            this.mCtrl_Int5.Unit_Position = 280;
            this.mCtrl_Int5.Unit_Visible = true;
            this.mCtrl_Int5.Unit_Width = 80;
            this.mCtrl_Int5.Value = 0;
            this.mCtrl_Int5.Value_Changed = null;
            this.mCtrl_Int5.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int5.Value_Position = 185;
            this.mCtrl_Int5.Value_Width = 90;
            // 
            // mCtrl_Int7
            // 
            this.mCtrl_Int7.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int7.Binding_Changed = null;
            this.mCtrl_Int7.DebugItem = false;
            this.mCtrl_Int7.Enable_Changed = null;
            this.mCtrl_Int7.EventAllowed = true;
            this.mCtrl_Int7.Location = new System.Drawing.Point(5, 71);
            this.mCtrl_Int7.MC_BindingId = -1;
            this.mCtrl_Int7.MC_BindingName = "SL - BP - Alignment electrical angle";
            this.mCtrl_Int7.MC_BindingObject = "";
            this.mCtrl_Int7.MC_Variable = null;
            this.mCtrl_Int7.Name = "mCtrl_Int7";
            this.mCtrl_Int7.Name_Width = 180;
            this.mCtrl_Int7.ShowData = false;
            this.mCtrl_Int7.Simple = false;
            this.mCtrl_Int7.Size = new System.Drawing.Size(311, 22);
            this.mCtrl_Int7.SmartEnable = false;
            this.mCtrl_Int7.SmartReadOnly = false;
            this.mCtrl_Int7.TabIndex = 2;
            this.mCtrl_Int7.TextCustom = "";
            this.mCtrl_Int7.Unit_Position = 280;
            this.mCtrl_Int7.Unit_Visible = true;
            this.mCtrl_Int7.Unit_Width = 80;
            this.mCtrl_Int7.Value = 0;
            this.mCtrl_Int7.Value_Changed = null;
            this.mCtrl_Int7.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int7.Value_Position = 185;
            this.mCtrl_Int7.Value_Width = 90;
            // 
            // mCtrl_Bool3
            // 
            this.mCtrl_Bool3.Binding_Changed = null;
            this.mCtrl_Bool3.DebugItem = false;
            this.mCtrl_Bool3.Enable_Changed = null;
            this.mCtrl_Bool3.EventAllowed = true;
            this.mCtrl_Bool3.Location = new System.Drawing.Point(3, 14);
            this.mCtrl_Bool3.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.mCtrl_Bool3.MC_BindingId = -1;
            this.mCtrl_Bool3.MC_BindingName = "SL - BP - Include alignment before ramp-up";
            this.mCtrl_Bool3.MC_BindingObject = "";
            this.mCtrl_Bool3.MC_Bool_AutoSize = false;
            this.mCtrl_Bool3.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Bool3.MC_Bool_Right = true;
            this.mCtrl_Bool3.MC_Bool_Size = new System.Drawing.Size(198, 22);
            this.mCtrl_Bool3.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_Bool3.MC_Variable = null;
            this.mCtrl_Bool3.Name = "mCtrl_Bool3";
            this.mCtrl_Bool3.ShowData = false;
            this.mCtrl_Bool3.Simple = true;
            this.mCtrl_Bool3.Size = new System.Drawing.Size(198, 22);
            this.mCtrl_Bool3.SmartEnable = false;
            this.mCtrl_Bool3.SmartReadOnly = false;
            this.mCtrl_Bool3.TabIndex = 0;
            this.mCtrl_Bool3.TextCustom = "";
            this.mCtrl_Bool3.Value = false;
            this.mCtrl_Bool3.Value_Changed = null;
            // 
            // mCtrl_Int6
            // 
            this.mCtrl_Int6.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int6.Binding_Changed = null;
            this.mCtrl_Int6.DebugItem = false;
            this.mCtrl_Int6.Enable_Changed = null;
            this.mCtrl_Int6.EventAllowed = true;
            this.mCtrl_Int6.Location = new System.Drawing.Point(5, 42);
            this.mCtrl_Int6.MC_BindingId = -1;
            this.mCtrl_Int6.MC_BindingName = "SL - BP - Duration";
            this.mCtrl_Int6.MC_BindingObject = "";
            this.mCtrl_Int6.MC_Variable = null;
            this.mCtrl_Int6.Name = "mCtrl_Int6";
            this.mCtrl_Int6.Name_Width = 180;
            this.mCtrl_Int6.ShowData = false;
            this.mCtrl_Int6.Simple = false;
            this.mCtrl_Int6.Size = new System.Drawing.Size(311, 22);
            this.mCtrl_Int6.SmartEnable = false;
            this.mCtrl_Int6.SmartReadOnly = false;
            this.mCtrl_Int6.TabIndex = 1;
            this.mCtrl_Int6.TextCustom = "";
            this.mCtrl_Int6.Unit_Position = 280;
            this.mCtrl_Int6.Unit_Visible = true;
            this.mCtrl_Int6.Unit_Width = 80;
            this.mCtrl_Int6.Value = 0;
            this.mCtrl_Int6.Value_Changed = null;
            this.mCtrl_Int6.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int6.Value_Position = 185;
            this.mCtrl_Int6.Value_Width = 90;
            // 
            // mCtrl_Float2
            // 
            this.mCtrl_Float2.Binding_Changed = null;
            this.mCtrl_Float2.DebugItem = false;
            this.mCtrl_Float2.Enable_Changed = null;
            this.mCtrl_Float2.EventAllowed = true;
            this.mCtrl_Float2.Location = new System.Drawing.Point(6, 190);
            this.mCtrl_Float2.MC_BindingId = -1;
            this.mCtrl_Float2.MC_BindingName = "SL - BP - Current ramp initial value";
            this.mCtrl_Float2.MC_BindingObject = "";
            this.mCtrl_Float2.MC_Variable = null;
            this.mCtrl_Float2.Name = "mCtrl_Float2";
            this.mCtrl_Float2.Name_Width = 180;
            this.mCtrl_Float2.ShowData = false;
            this.mCtrl_Float2.Simple = false;
            this.mCtrl_Float2.Size = new System.Drawing.Size(308, 22);
            this.mCtrl_Float2.SmartEnable = false;
            this.mCtrl_Float2.SmartReadOnly = false;
            this.mCtrl_Float2.TabIndex = 6;
            this.mCtrl_Float2.TextCustom = "";
            this.mCtrl_Float2.Unit_Position = 280;
            this.mCtrl_Float2.Unit_Visible = true;
            this.mCtrl_Float2.Unit_Width = 80;
            this.mCtrl_Float2.Value = 0;
            this.mCtrl_Float2.Value_Changed = null;
            this.mCtrl_Float2.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float2.Value_Position = 185;
            this.mCtrl_Float2.Value_Width = 90;
            // 
            // mCtrl_Int4
            // 
            this.mCtrl_Int4.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int4.Binding_Changed = null;
            this.mCtrl_Int4.DebugItem = false;
            this.mCtrl_Int4.Enable_Changed = null;
            this.mCtrl_Int4.EventAllowed = true;
            this.mCtrl_Int4.Location = new System.Drawing.Point(6, 162);
            this.mCtrl_Int4.MC_BindingId = -1;
            this.mCtrl_Int4.MC_BindingName = "SL - BP - Speed ramp final value";
            this.mCtrl_Int4.MC_BindingObject = "";
            this.mCtrl_Int4.MC_Variable = null;
            this.mCtrl_Int4.Name = "mCtrl_Int4";
            this.mCtrl_Int4.Name_Width = 180;
            this.mCtrl_Int4.ShowData = false;
            this.mCtrl_Int4.Simple = false;
            this.mCtrl_Int4.Size = new System.Drawing.Size(308, 22);
            this.mCtrl_Int4.SmartEnable = false;
            this.mCtrl_Int4.SmartReadOnly = false;
            this.mCtrl_Int4.TabIndex = 5;
            this.mCtrl_Int4.TextCustom = "";
            this.mCtrl_Int4.Unit_Position = 280;
            this.mCtrl_Int4.Unit_Visible = true;
            this.mCtrl_Int4.Unit_Width = 80;
            this.mCtrl_Int4.Value = 0;
            this.mCtrl_Int4.Value_Changed = null;
            this.mCtrl_Int4.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int4.Value_Position = 185;
            this.mCtrl_Int4.Value_Width = 90;
            // 
            // mCtrl_Float3
            // 
            this.mCtrl_Float3.Binding_Changed = null;
            this.mCtrl_Float3.DebugItem = false;
            this.mCtrl_Float3.Enable_Changed = null;
            this.mCtrl_Float3.EventAllowed = true;
            this.mCtrl_Float3.Location = new System.Drawing.Point(6, 218);
            this.mCtrl_Float3.MC_BindingId = -1;
            this.mCtrl_Float3.MC_BindingName = "SL - BP - Current ramp final value";
            this.mCtrl_Float3.MC_BindingObject = "";
            this.mCtrl_Float3.MC_Variable = null;
            this.mCtrl_Float3.Name = "mCtrl_Float3";
            this.mCtrl_Float3.Name_Width = 180;
            this.mCtrl_Float3.ShowData = false;
            this.mCtrl_Float3.Simple = false;
            this.mCtrl_Float3.Size = new System.Drawing.Size(308, 22);
            this.mCtrl_Float3.SmartEnable = false;
            this.mCtrl_Float3.SmartReadOnly = false;
            this.mCtrl_Float3.TabIndex = 7;
            this.mCtrl_Float3.TextCustom = "";
            this.mCtrl_Float3.Unit_Position = 280;
            this.mCtrl_Float3.Unit_Visible = true;
            this.mCtrl_Float3.Unit_Width = 80;
            this.mCtrl_Float3.Value = 0;
            this.mCtrl_Float3.Value_Changed = null;
            this.mCtrl_Float3.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Double.Mode.Spin;
            this.mCtrl_Float3.Value_Position = 185;
            this.mCtrl_Float3.Value_Width = 90;
            // 
            // grpRevUp
            // 
            this.grpRevUp.Controls.Add(this.mCtrl_Bool4);
            this.grpRevUp.Controls.Add(this.mCtrl_Int11);
            this.grpRevUp.Location = new System.Drawing.Point(393, 415);
            this.grpRevUp.Name = "grpRevUp";
            this.grpRevUp.Size = new System.Drawing.Size(333, 78);
            this.grpRevUp.TabIndex = 3;
            this.grpRevUp.TabStop = false;
            this.grpRevUp.Text = "Rev-up to FOC switch-over";
            // 
            // mCtrl_Bool4
            // 
            this.mCtrl_Bool4.Binding_Changed = null;
            this.mCtrl_Bool4.DebugItem = false;
            this.mCtrl_Bool4.Enable_Changed = null;
            this.mCtrl_Bool4.EventAllowed = true;
            this.mCtrl_Bool4.Location = new System.Drawing.Point(12, 20);
            this.mCtrl_Bool4.MC_BindingId = -1;
            this.mCtrl_Bool4.MC_BindingName = "SL - Rev-up to FOC switch-over duration enabling";
            this.mCtrl_Bool4.MC_BindingObject = "";
            this.mCtrl_Bool4.MC_Bool_AutoSize = false;
            this.mCtrl_Bool4.MC_Bool_BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Bool4.MC_Bool_Right = true;
            this.mCtrl_Bool4.MC_Bool_Size = new System.Drawing.Size(148, 22);
            this.mCtrl_Bool4.MC_Bool_TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtrl_Bool4.MC_Variable = null;
            this.mCtrl_Bool4.Name = "mCtrl_Bool4";
            this.mCtrl_Bool4.ShowData = false;
            this.mCtrl_Bool4.Simple = true;
            this.mCtrl_Bool4.Size = new System.Drawing.Size(148, 22);
            this.mCtrl_Bool4.SmartEnable = false;
            this.mCtrl_Bool4.SmartReadOnly = false;
            this.mCtrl_Bool4.TabIndex = 0;
            this.mCtrl_Bool4.TextCustom = "Enable";
            this.mCtrl_Bool4.Value = false;
            this.mCtrl_Bool4.Value_Changed = null;
            // 
            // mCtrl_Int11
            // 
            this.mCtrl_Int11.BackColor = System.Drawing.SystemColors.Control;
            this.mCtrl_Int11.Binding_Changed = null;
            this.mCtrl_Int11.DebugItem = false;
            this.mCtrl_Int11.Enable_Changed = null;
            this.mCtrl_Int11.EventAllowed = true;
            this.mCtrl_Int11.Location = new System.Drawing.Point(16, 45);
            this.mCtrl_Int11.MC_BindingId = -1;
            this.mCtrl_Int11.MC_BindingName = "SL - Rev-up to FOC switch-over duration";
            this.mCtrl_Int11.MC_BindingObject = "";
            this.mCtrl_Int11.MC_Variable = null;
            this.mCtrl_Int11.Name = "mCtrl_Int11";
            this.mCtrl_Int11.Name_Width = 100;
            this.mCtrl_Int11.ShowData = false;
            this.mCtrl_Int11.Simple = false;
            this.mCtrl_Int11.Size = new System.Drawing.Size(283, 22);
            this.mCtrl_Int11.SmartEnable = false;
            this.mCtrl_Int11.SmartReadOnly = false;
            this.mCtrl_Int11.TabIndex = 1;
            this.mCtrl_Int11.TextCustom = "Duration";
            this.mCtrl_Int11.Unit_Position = 230;
            this.mCtrl_Int11.Unit_Visible = true;
            this.mCtrl_Int11.Unit_Width = 80;
            this.mCtrl_Int11.Value = 0;
            this.mCtrl_Int11.Value_Changed = null;
            this.mCtrl_Int11.Value_Mode = LORBEREX.Engine.UI.Controls.MC_Ctrl_Int.Mode.Spin;
            this.mCtrl_Int11.Value_Position = 130;
            this.mCtrl_Int11.Value_Width = 90;
            // 
            // DM_StartUpParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 729);
            this.Controls.Add(this.grpBox_sensorLess);
            this.Controls.Add(this.grpBox_Encoder);
            this.Name = "DM_StartUpParametersForm";
            this.Text = "Start-up parameters";
            this.Controls.SetChildIndex(this.grpBox_Encoder, 0);
            this.Controls.SetChildIndex(this.grpBox_sensorLess, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.grpBox_Encoder.ResumeLayout(false);
            this.grpBox_sensorLess.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpBox_Profile.ResumeLayout(false);
            this.grpBox_Profile.PerformLayout();
            this.grpStartUpOnFly.ResumeLayout(false);
            this.grpBox_AdvancedProfile.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnl1_2_3.ResumeLayout(false);
            this.pnl1_2_3.PerformLayout();
            this.pnl4_5.ResumeLayout(false);
            this.pnl4_5.PerformLayout();
            this.grpBox_BasicProfile.ResumeLayout(false);
            this.grpRevUp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer height of 119 is what showControls adds, plus a gap of 10, when this box is
        /// stacked under the sensor-less box.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_Encoder;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int1;
        /// <summary>
        /// The designer height of 540 sets where an auxiliary encoder box goes in showControls.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBox_sensorLess;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Table13;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table12;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table11;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int8;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float4;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int7;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int6;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float2;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int4;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Table53;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Table43;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table21;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Table23;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table41;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table51;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table52;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table42;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table22;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float6;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float5;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int10;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int9;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Float3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int5;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mCtrl_Bool3;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_List mCtrl_List1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Int11;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mCtrl_Bool4;
        /// <summary>
        /// This group is the opposite of grpStartUpOnFly: one or the other is visible, depending on
        /// the on-fly flag.
        /// </summary>
        private System.Windows.Forms.GroupBox grpRevUp;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool_TwoChoice mC_Profile;
        private System.Windows.Forms.GroupBox grpBox_Profile;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpBox_BasicProfile;
        private System.Windows.Forms.GroupBox grpBox_AdvancedProfile;
        /// <summary>
        /// This plot draws a red speed trace on the left axis and a blue current trace on the right
        /// axis against duration. Its channels and axes are accessed by index in GeneratePoints, so
        /// the designer order matters.
        /// </summary>
        private Iocomp.Instrumentation.Plotting.Plot plotRump;
        /// <summary>
        /// This control's bound variable drives both the three-phase or five-phase choice and the
        /// on-fly group visibility through startUpOnFly_changed.
        /// </summary>
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Bool mC_StartUpOnFly;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mC_Ctrl_Int1;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mC_Ctrl_Int2;
        private System.Windows.Forms.GroupBox grpStartUpOnFly;
        private System.Windows.Forms.Panel pnl1_2_3;
        /// <summary>
        /// This panel holds the phase 4 and phase 5 row controls and their labels. It is hidden
        /// when on-fly start is active in the advanced profile.
        /// </summary>
        private System.Windows.Forms.Panel pnl4_5;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table31;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Int mCtrl_Table32;
        private LORBEREX.Engine.UI.Controls.MC_Ctrl_Double mCtrl_Table33;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        #endregion
    }
}
