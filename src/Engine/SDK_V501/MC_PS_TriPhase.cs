/*
 * Models a three-phase motor-control power stage. It owns four sub-objects (AC input, temperature
 * sensing, PFC and inrush current limiter), builds the board's editable parameters, keeps their
 * enabled and read-only states consistent, links them to control-stage values, and turns them into
 * define tokens and checks. initNewObject must run first: it creates the sub-objects that
 * createNewObject, the save methods and newObjects_addVarsFromOtherObject all dereference.
 * Parameters are then built by Params_Create, seeded by Params_Init and reconciled by
 * Params_Check. Dependency callbacks, such as the one feeding busVoltageDivider, recompute values
 * as inputs change, and Token_Populate recalculates the chain before emitting defines.
 */
using System;
using System.Collections.Generic;
using LORBEREX.Engine.Common;
using System.Xml;
using System.Windows.Forms;
using LORBEREX.Engine.Checks.Common;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
using LORBEREX.Engine.Checks.Check_V4x;
using LORBEREX.Engine.SDK_V510;

namespace LORBEREX.Engine.SDK_V501
{
    /// <summary>
    /// Three-phase power stage
    /// </summary>
    public class MC_PS_TriPhase : MC_PowerStage
    {
        /// <summary>
        /// Backing fields for the overriding sub-object properties. They stay null until
        /// initNewObject assigns them.
        /// </summary>
        private AC_Input _acInput;
        private Temperature_sensing _temperatureSensing;
        private PFC _pfc;
        private InrushCurrentLimiter _inrushCurrentLimiter;

        #region Cost params configurations

        /// <summary>
        /// Token-name pairs: index 0 is the active-low name and index 1 the active-high name, the
        /// same low/high order as the "Active low"/"Active high" choice lists built in
        /// Params_Create.
        /// </summary>
        private string[] __SM_PS_ARRAY_STR_H_ACTIVE ={ "H_ACTIVE_LOW", "H_ACTIVE_HIGH" };
        private string[] __SM_PS_ARRAY_STR_L_ACTIVE ={ "L_ACTIVE_LOW", "L_ACTIVE_HIGH" };
        private string[] __SM_PS_ARRAY_STR_DOUT_ACTIVE ={ "DOUT_ACTIVE_LOW", "DOUT_ACTIVE_HIGH" };
        private string[] __SM_PS_ARRAY_STR_EMSTOP_ACTIVE ={ "EMSTOP_ACTIVE_LOW", "EMSTOP_ACTIVE_HIGH" };
        private string[] __SM_PS_ARRAY_STR_EMSTOP2_ACTIVE ={ "EMSTOP2_ACTIVE_LOW", "EMSTOP2_ACTIVE_HIGH" };
        #endregion

        /// <summary>
        /// Maps each current reading topology to a three-line block of define text. Exactly one of
        /// THREE_SHUNT, SINGLE_SHUNT and ICS_SENSORS is left active in each block, and the other
        /// two are wrapped in C comments.
        /// </summary>
        private Dictionary<eCurrentReadingTopology, string> _MapCRT = new Dictionary<eCurrentReadingTopology, string>() {
            {eCurrentReadingTopology.ONE_SHUNT , "/* #define THREE_SHUNT@res@motor */\r\n#define SINGLE_SHUNT@motor\r\n/* #define ICS_SENSORS@motor */\r\n"},
            {eCurrentReadingTopology.THREE_SHUNT , "#define THREE_SHUNT@res@motor\r\n/* #define SINGLE_SHUNT@motor */\r\n/* #define ICS_SENSORS@motor */\r\n"},
            {eCurrentReadingTopology.ICS , "/* #define THREE_SHUNT@res@motor */\r\n/* #define SINGLE_SHUNT@motor */\r\n#define ICS_SENSORS@motor\r\n"}
         };

        /// <summary>
        /// Default constructor
        /// </summary>
        public MC_PS_TriPhase() { }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="uid">The unique Id for this object</param>
        /// <param name="name">The object name</param>
        public MC_PS_TriPhase(string uid, string name) : base(uid, name) { }

        /// <summary>
        /// Create the objects that make up the power stage
        /// </summary>
        public override void initNewObject()
        {
            // The sub-objects are built before newObjects_addVarsFromOtherObject, which
            // dereferences _pfc and would throw on a null field.
            _temperatureSensing = new Temperature_sensing();
            _pfc = new PFC();
            _acInput = new AC_Input();
            _inrushCurrentLimiter = new InrushCurrentLimiter();
            // Only registers lambdas here. The control-stage lookups inside them run when a lambda
            // is invoked, not now.
            newObjects_addVarsFromOtherObject();
            // The base initialisation runs last, once the sub-objects and their generic variables
            // exist.
            base.initNewObject();
        }

        /// <summary>
        /// Create objects to be added
        /// </summary>
        public override void createNewObject()
        {
            // The list is built through the properties, so it holds the fields that initNewObject
            // created. If that has not run, the entries are null and the ForEach below throws.
            newObjects = new List<Base_Compatibility>()
            {
                pfc,
                temperatureSensing,
                acInput,
                inrushCurrentLimiter,
            };
            // Each sub-object gets this power stage as its owner and Var_Changed as its change
            // handler, so edits inside a sub-object reach this object's handler.
            newObjects.ForEach(obj => obj.initVars(this, new MC_Var.MC_Changed(Var_Changed)));
        }

        /// <summary>
        /// Writes each sub-object's own section under the given system path, one after another in a
        /// fixed order.
        /// </summary>
        public override void saveAfterSystem(XmlElement objectsXML, XmlDocument doc, string system_xPath)
        {
            temperatureSensing.save(objectsXML, doc, system_xPath);
            pfc.save(objectsXML, doc, system_xPath);
            acInput.save(objectsXML, doc, system_xPath);
            inrushCurrentLimiter.save(objectsXML, doc, system_xPath);
        }

        public override void saveBoard(XmlElement objectXML, XmlDocument doc)
        {
            // Sub-object power data goes under the board's existing power_stage element. If the
            // board XML has no such element, nothing is written and the method returns quietly.
            XmlNode powerStageNode = objectXML.SelectSingleNode("power_stage");
            if (powerStageNode == null) {
                return;
            }
            temperatureSensing.savePower(powerStageNode, doc);
            pfc.savePower(powerStageNode, doc);
            acInput.savePower(powerStageNode, doc);
            inrushCurrentLimiter.savePower(powerStageNode, doc);
        }

        #region properties
        /// <summary>
        /// Read-only overrides that expose the sub-objects created in initNewObject.
        /// </summary>
        public override AC_Input acInput
        {
            get { return _acInput; }
        }
        public override Temperature_sensing temperatureSensing
        {
            get { return _temperatureSensing; }

        }

        public override PFC pfc
        {
            get { return _pfc; }

        }

        public override InrushCurrentLimiter inrushCurrentLimiter
        {
            get { return _inrushCurrentLimiter; }
        }

        #endregion

        #region SM_PS_Interface
        /// <summary>
        /// Create the list with the parameters
        /// </summary>
        /// <returns>true if ok</returns>
        public override bool Params_Create()
        {
            // Rebuilds the whole parameter list from scratch. Every other method finds these
            // parameters by their exact name strings, so renaming one here breaks the matching
            // Params_Lookup calls and the "PS#..." check references.
            bool result = false;
            try {
                Params.Clear();

                // Tag values for the topology list. THREE_SHUNT is listed first, and CRTText turns
                // the same array into the display texts.
                int[] current_topologies = { (int)eCurrentReadingTopology.THREE_SHUNT, (int)eCurrentReadingTopology.ONE_SHUNT, (int)eCurrentReadingTopology.ICS };

                Params.Add(new MC_Int("Min dead-time", "ns", true, 700, 100, 65535, 1, 1));
                Params.Add(new MC_Int("Max switching frequency", "kHz", true, 50, 1, 500, 1, 1));
          
                Params.Add(new MC_Int("Max rated voltage", "V", true, 32, 0, 999, 1, 1));
                Params.Add(new MC_Int("Min rated voltage", "V", true, 18, 0, 999, 1, 1));
                Params.Add(new MC_Int("Nominal voltage", "V", true, 22, 0, 999, 1, 1));
                Params.Add(new MC_Bool("Bus voltage sensing enable", "", true, true));
                // The default divider evaluates to 125.0. Later, BusVoltageDivider_Changed
                // overwrites it with the ratio computed from R1, R2 and the control-stage R3
                // settings.
                Params.Add(new MC_Double("Bus voltage divider", "Bus voltage divider", @"Bus voltage divider 1/...", "", false, 100.0 * 1.25, 0.1, 999.00, 0.01, 1.00, 2));
                // Default R1 evaluates to 940 kOhm.
                Params.Add(new MC_Double("R1", "kOhm", true, 94 * 10, 0.1, 10000, 1.0, 0.1, 2));
                // Dividing by 10.0 keeps the result a double (8.2 kOhm). Integer division 82 / 10
                // would give 8.
                Params.Add(new MC_Double("R2", "kOhm", true, 82 / 10.0, 0.1, 10000, 1.0, 0.1, 2));

                Params.Add(new MC_Bool("Current sensing enable", "", true, true));
                // The topology list is keyed by the enum values in current_topologies.
                // Params_Check and Token_Populate read the selection back as an
                // eCurrentReadingTopology.
                Params.Add(new MC_List("Current reading topology", "", true, current_topologies, MC_Base_Tools.CRTText(current_topologies), 
                    -1, 
                    1)); 
                Params.Add(new MC_Double("ICS gain", "V/A", true, 1.0, -5.0, 5.0, 0.1, 0.001, 3));
                Params.Add(new MC_Double("Shunt resistor(s) value", "ohm", true, 0.22, 0.0001, 9.99, 0.01, 0.0001, 4));
                Params.Add(new MC_Bool("Amplifying network gain available", "", true, true));
                Params.Add(new MC_Double("Amplifying network gain", "", true, 2.76, -99.99, 99.99, 0.1, 0.01, 2));
                Params.Add(new MC_Int("Tnoise", "T-noise", "T-noise", "ns", true, 2550, 1, 10000, 1, 1));
                Params.Add(new MC_Int("Trise", "T-rise", "T-rise", "ns", true, 2550, 1, 10000, 1, 1));
                Params.Add(new MC_Bool("Over current protection enable", "", true, true));
                // The default comparator threshold is written in millivolts over 1000, which gives
                // 0.5 V.
                Params.Add(new MC_Double("Comparator threshold", "V", true, 500.0 / 1000.0, 0.010, 15.0, 0.1, 0.01, 2));
                Params.Add(new MC_Double("Over current network offset", "V", true, 0.0, 0.0, 15.0, 0.1, 0.01, 2));
                Params.Add(new MC_Double("Over current network gain", "V/A", true, 0.14, 0.001, 99.99, 0.1, 0.0001, 4));
                // The default equals (0.5 V - 0.0 V) / 0.14 V/A = 3.5714 A, the same formula
                // Params_Check uses. It is kept in step with the threshold, offset and gain
                // defaults above.
                Params.Add(new MC_Double("Expected over-current threshold", "A", true, 3.571428571428571, 0.001, 9999.99, 0.1, 0.0001, 4));

                // Every polarity list offers "Active low" at index 0 and "Active high" at index 1.
                // Token_Populate maps these indexes to the *_ACTIVE_LOW / *_ACTIVE_HIGH names.
                Params.Add(new MC_List("Over-current feedback signal polarity", "", true, null, new string[] { "Active low", "Active high" }, 0, -1));
                Params.Add(new MC_Bool("Over-current protection disabling network", "", true, false));
                Params.Add(new MC_List("Over-current protection disabling network polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_Bool("Dissipative brake enable", "", true, false));
                Params.Add(new MC_List("Dissipative brake polarity", "Dissipative brake polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_List("U Driver High side driving signal polarity", "U Drive high polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_List("U Driver Low side driving signal polarity", "U Drive low polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_Bool("U Driver enabling signal enable", "U Driver enabling signal enable", "signal", "", true, false));
                Params.Add(new MC_List("U Driver enabling signal polarity", "U Driver enabling signal polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_List("V Driver High side driving signal polarity", "V Drive high polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_List("V Driver Low side driving signal polarity", "V Drive low polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_Bool("V Driver enabling signal enable", "V Driver enabling signal enable", "signal", "", true, false));
                Params.Add(new MC_List("V Driver enabling signal polarity", "V Driver enabling signal polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_List("W Driver High side driving signal polarity", "W Drive high polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_List("W Driver Low side driving signal polarity", "W Drive low polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                Params.Add(new MC_Bool("W Driver enabling signal enable", "W Driver enabling signal enable", "signal", "", true, false));
                Params.Add(new MC_List("W Driver enabling signal polarity", "W Driver enabling signal polarity", "Polarity", "", true, null, new string[] { "Active low", "Active high" }, 1, -1));
                // The "x Driver" settings apply to all three phases. Being complemented from the
                // high side switches which polarity and enable fields Params_Check makes editable.
                Params.Add(new MC_Bool("x Driver complemented from high side", "Complemented from high side", "", "", true, false));
                Params.Add(new MC_Int("x Driver HW inserted dead time", "U Drive HW dead time", "HW inserted dead time", "ns", true, 100, 100, 20000, 50, 50));
                // When on (the default), Params_Check copies one phase's driver settings onto the
                // other two.
                Params.Add(new MC_Bool("xAllDrive", "Force same values for U,V,W Driver", "Force same values for U,V,W Driver", "", true, true));
                Params.Add(new MC_Bool("xAllDriver_signal_enable", "Share signal enable", "Share signal enable", "", true, false));
                Params.Add(new MC_Bool("use_STGAP1S", "use STGAP1S gap drive", "", "", true, false));
    
                // The SettParamGain inputs all default to 0. Nothing in this class reads them.
                Params.Add(new MC_Double("SettParamGain - Input - Imax", "Apk", true, 0, 0, 10000, 1.0, 0.01, 2));
                Params.Add(new MC_Double("SettParamGain - Input - Vm", "V", true, 0, 0, 10000, 1.0, 0.1, 1));
                Params.Add(new MC_Double("SettParamGain - Input - Prating", "W", true, 0, 0, 10000, 1.0, 0.1, 1));
    
                Params.Add(new MC_Double("SettParamGain - Input - R1", "Ohm", true, 0, 0, 1000000, 1.0, 1, 0));
                Params.Add(new MC_Double("SettParamGain - Input - R2", "Ohm", true, 0, 0, 1000000, 1.0, 1, 0));
                Params.Add(new MC_Double("SettParamGain - Input - R3", "Ohm", true, 0, 0, 1000000, 1.0, 1, 0));
                Params.Add(new MC_Double("SettParamGain - Input - R4", "Ohm", true, 0, 0, 1000000, 1.0, 1, 0));
                Params.Add(new MC_Double("SettParamGain - Input - R5", "Ohm", true, 0, 0, 1000000, 1.0, 1, 0));
    
                Params.Add(new MC_Bool("SettParamGain - Input - R3using", "", true, true));
                Params.Add(new MC_Bool("SettParamGain - Input - R4R5fixed", "", true, false));

                // The base class adds or processes its own parameters only after this
                // board-specific list is complete.
                result = base.Params_Create();
            } catch (Exception e) {
                // Any exception while building is reported to the UI and to the log, and the
                // method returns false instead of propagating.
                MainForm.ExcInfo(e); MC_Log.DErrorEx(this, "Create", -1, e.Message, "");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Initialize the parameters
        /// </summary>
        /// <returns>true if ok</returns>
        public override bool Params_Init()
        {
            bool result = false;
            try {
                // The expected over-current threshold is derived in Params_Check from threshold,
                // offset and gain, so the user cannot edit it directly.
                Params_Lookup("Expected over-current threshold").ReadOnly = true;

                // The value 0.22 is used as the shunt resistance and matches the "Shunt
                // resistor(s) value" default.
                double gain = 0.22;
                LORBEREX.IDE.ToolForm_Calc_AmplifyingNetworkGain popup = new LORBEREX.IDE.ToolForm_Calc_AmplifyingNetworkGain("", "");
                // The input is read, changed and written back, so the new shunt value reaches the
                // calculator whether Input returns a copy or a shared object.
                LORBEREX.IDE.ToolForm_Calc_AmplifyingNetworkGain.InputType _in = popup.Input;
                _in.Rshunt = gain;
                popup.Input = _in;
                popup.Calculate();
                // The calculator's overall gain becomes the starting value of the amplifying
                // network gain, so the two defaults agree.
                Params_Lookup("Amplifying network gain").DirectValue = popup.Output.OverallGain;
                popup = null;

                // The result comes only from the base initialisation; a failure above is logged
                // and turns it into false.
                result = base.Params_Init();
            }
            catch (Exception e)
            {
                MainForm.ExcInfo(e); MC_Log.DErrorEx(this, "Init", -1, e.Message, "");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Check the parameters
        /// </summary>
        /// <param name="sender">the list object that have been changed (null in case of firt time check all the params)</param>
        /// <returns>true if ok</returns>
        public override bool Params_Check(MC_Var sender)
        {
            // Each feature block below has its own try/catch, so an error in one block is logged
            // and the remaining blocks still run. The return value is decided by base.Params_Check
            // and the outer catch.
            bool result = false;
            try {
                MC_Var r;
                bool test;

                try { //current sensing
                    // Current sensing is forced on at every check; this stage always measures
                    // current.
                    Params_Lookup("Current sensing enable").DirectValue = true;

                    (r = Params_Lookup("Current reading topology")).Enable = true;
                    int crt = ((MC_List)r).SelectedTag;

                    // Despite its name, inverted_feedback is true for the shunt topologies (one or
                    // three shunts) and false only for ICS. With ICS, the ICS gain is enabled and
                    // the shunt value, amplifier flag, amplifier gain and Trise are all disabled.
                    bool inverted_feedback = crt != (int)eCurrentReadingTopology.ICS;
                    Params_Lookup("ICS gain").Enable = !inverted_feedback;
                    Params_Lookup("Shunt resistor(s) value").Enable = inverted_feedback;
                    Params_Lookup("Amplifying network gain available").Enable = inverted_feedback;
                    // has_amplifier already includes inverted_feedback, so under ICS the amplifier
                    // gain stays disabled whatever the availability flag holds.
                    bool has_amplifier = inverted_feedback && Params_Lookup("Amplifying network gain available").ToBoolean();
                    Params_Lookup("Amplifying network gain").Enable = has_amplifier;
                    Params_Lookup("Trise").Enable = inverted_feedback && has_amplifier;
                    // Tnoise is editable only with a single shunt; three-shunt and ICS both
                    // disable it.
                    Params_Lookup("Tnoise").Enable = crt == (int)eCurrentReadingTopology.ONE_SHUNT;
                }  catch (Exception e) {
                    MainForm.ExcInfo(e); MC_Log.DErrorEx(this, "Check->Current sensing", -1, e.Message, "");
                } // Current sensing


                try { //OCP
                    // Every OCP field below follows the enable flag. The values are still
                    // recalculated while disabled.
                    test =Params_Lookup("Over current protection enable").ToBoolean();
                    MC_Double v_ot, v_f, v_gain, v_dt;
                    (v_ot = (MC_Double)Params_Lookup("Comparator threshold")).Enable = test;
                    (v_f = (MC_Double)Params_Lookup("Over current network offset")).Enable = test;
                    (v_gain = (MC_Double)Params_Lookup("Over current network gain")).Enable = test;
                    (v_dt = (MC_Double)Params_Lookup("Expected over-current threshold")).Enable = test;

                    // The offset can never exceed the comparator threshold. For example, a
                    // threshold of 0.5 V caps the offset at 0.5 V, and each change to the
                    // threshold moves that cap.
                    if (v_f.Maximum != v_ot.Value) {
                        v_f.Maximum = v_ot.Value;
                        v_f.ReadOnly = false;
                    }

                    // The expected threshold is recomputed on the first full check (sender null)
                    // or when threshold, offset or gain changed. It is updated only while
                    // threshold exceeds offset, so with 0.5 V, 0.0 V and 0.14 V/A it becomes
                    // 3.5714 A; otherwise the old value stays.
                    if (sender == null || sender.Equals(v_ot) || sender.Equals(v_f) || sender.Equals(v_gain)) {
                        if (v_ot.Value > v_f.Value) {
                            v_dt.Value = ((v_ot.Value - v_f.Value) / v_gain.Value);
                        }
                    }
                    Params_Lookup("Over-current feedback signal polarity").Enable = test;
                    (r = Params_Lookup("Over-current protection disabling network")).Enable = test;
                    // The disabling-network polarity needs both OCP and the disabling network
                    // turned on.
                    Params_Lookup("Over-current protection disabling network polarity").Enable = test && r.ToBoolean();
                }  catch (Exception e) {
                    MainForm.ExcInfo(e); MC_Log.DErrorEx(this, "Check->Over current protection", -1, e.Message, "");
                }

                try { //Brk
                    // Brake polarity is editable only while the dissipative brake is enabled.
                    test = Params_Lookup("Dissipative brake enable").ToBoolean(); 
                    Params_Lookup("Dissipative brake polarity").Enable = test;
                }  catch (Exception e) {
                    MainForm.ExcInfo(e); MC_Log.DErrorEx(this, "Check->Dissipative brake", -1, e.Message, "");
                }

                try { //phases driving
                    // If the low side is complemented from the high side, the HW dead time and the
                    // enabling signals are enabled, and the low-side polarities are disabled.
                    // Otherwise the enabling signals are disabled and forced off.
                    bool iscomplemented = Params_Lookup("x Driver complemented from high side").ToBoolean();
                    Params_Lookup("x Driver HW inserted dead time").Enable = iscomplemented;

                    MC_List ul = (MC_List)Params_Lookup("U Driver enabling signal polarity");
                    // Here v holds the U low-side polarity and ul the U enabling-signal polarity.
                    // The V and W groups use vl/ve/vv and wl/we/ww.
                    MC_List v = (MC_List)Params_Lookup("U Driver Low side driving signal polarity");
                    MC_Bool e = (MC_Bool)Params_Lookup("U Driver enabling signal enable");

                    MC_List vl = (MC_List)Params_Lookup("V Driver Low side driving signal polarity");
                    MC_Bool ve = (MC_Bool)Params_Lookup("V Driver enabling signal enable");
                    MC_List vv = (MC_List)Params_Lookup("V Driver enabling signal polarity");

                    MC_List wl = (MC_List)Params_Lookup("W Driver Low side driving signal polarity");
                    MC_Bool we = (MC_Bool)Params_Lookup("W Driver enabling signal enable");
                    MC_List ww = (MC_List)Params_Lookup("W Driver enabling signal polarity");

                    v.Enable = vl.Enable = wl.Enable = !iscomplemented;
                    e.Enable = ve.Enable = we.Enable = iscomplemented;

                    // When not complemented, all three enable flags are cleared so no stale
                    // enabling signal reaches the tokens.
                    if (!iscomplemented) { e.DirectValue = ve.DirectValue = we.DirectValue = false; }

                    // Each enabling-signal polarity is shown only while its own enable flag is on,
                    // and it is always read-only.
                    ul.Enable = e.ToBoolean();
                    ul.ReadOnly = true;
                    vv.Enable = ve.ToBoolean();
                    vv.ReadOnly = true;
                    ww.Enable = we.ToBoolean();
                    ww.ReadOnly = true;

                    //switch select
                    r = Params_Lookup("xAllDrive");
                    // With xAllDrive on, the Tag of that flag picks the source phase: 0 copies U
                    // onto V and W, 1 copies V onto U and W, 2 copies W onto U and V. Any other
                    // Tag copies nothing.
                    if (r.ToBoolean()) {
                        MC_List uh = (MC_List)Params_Lookup("U Driver High side driving signal polarity");
                        MC_List vh = (MC_List)Params_Lookup("V Driver High side driving signal polarity");
                        MC_List wh = (MC_List)Params_Lookup("W Driver High side driving signal polarity");

                        switch (Convert.ToInt32(r.Tag)) {
                            case 0:
                                // Chained assignments evaluate right to left, so the source
                                // phase's high-side, low-side, enabling polarity and enable flag
                                // reach both targets.
                                vh.DirectValue = wh.DirectValue = uh.DirectValue;
                                vl.DirectValue = wl.DirectValue = v.DirectValue;
                                vv.DirectValue = ww.DirectValue = ul.DirectValue;
                                ve.DirectValue = we.DirectValue = e.DirectValue;
                                break;
                            case 1:
                                uh.DirectValue = wh.DirectValue = vh.DirectValue;
                                v.DirectValue = wl.DirectValue = vl.DirectValue;
                                ul.DirectValue = ww.DirectValue = vv.DirectValue;
                                e.DirectValue = we.DirectValue = ve.DirectValue;
                                break;
                            case 2:
                                uh.DirectValue = vh.DirectValue = wh.DirectValue;
                                v.DirectValue = vl.DirectValue = wl.DirectValue;
                                ul.DirectValue = vv.DirectValue = ww.DirectValue;
                                e.DirectValue = ve.DirectValue = we.DirectValue;
                                break;
                        }
                    }
                    // Switching bus voltage sensing off also clears the "Bus voltage sensing" flag
                    // looked up through DM. Nothing in this method sets it back to true.
                    if (!Params_Lookup("Bus voltage sensing enable").ToBoolean()) { DM.Params_Lookup("Bus voltage sensing").DirectValue = false; }
                } catch (Exception e) {
                    MainForm.ExcInfo(e); MC_Log.DErrorEx(this, "Check->Driving signals polarity", -1, e.Message, "");
                } // phases driving

                // The method's result is whatever the base check returns, unless the outer block
                // throws.
                result = (base.Params_Check(sender));
            }
            catch (Exception e)
            {
                MainForm.ExcInfo(e); MC_Log.DErrorEx(this, "Check" + (sender != null ? sender.Name : "null"), -1, e.Message, "");
                result = false;
            }
            // Runs even after an exception: it asks the control stage to reset its pins, with a
            // full reset only on the first check where sender is null.
            if (Chain != null && Chain.CS != null) { ((MC_ControlStage)Chain.CS).Pins_Reset(sender == null ? true : false, false); }
         

            return result;
        }

        /// <summary>
        /// Publishes named accessors on the PFC object. Each lambda looks up the control-stage or
        /// AC-input value at call time, so the PFC always reads the current parameter.
        /// </summary>
        public override void newObjects_addVarsFromOtherObject()
        {
            _pfc.genericVars.Add("PFC_externalProtection", () => CS.Params_Lookup("AI_PFC_OCP_ExternalProtection"));
            _pfc.genericVars.Add("PFC_embeddedProtection", () => CS.Params_Lookup("AI_PFC_OCP_Embedded_HW"));
            _pfc.genericVars.Add("PFC_noProtection", () => CS.Params_Lookup("AI_PFC_OCP_NoProtection"));
            _pfc.genericVars.Add("PFC_externalOPAMP", () => CS.Params_Lookup("AI_PFC_CST_PGA"));
            _pfc.genericVars.Add("PFC_Protection_CurrentThreshold", () => CS.Params_Lookup("AI_PFC_Protection_CurrentThreshold"));
            // The nominal input voltage comes from the AC input sub-object's field rather than
            // from a control-stage parameter.
            _pfc.genericVars.Add("AC_Nominal_Input_Voltage", () => acInput._nominalInputVoltage);
        }
        /// <summary>
        /// Populate the dependency of the interface for the current PS
        /// </summary>
        /// <returns></returns>
        public override bool Params_Dependency_Creation()
        {

            // Any exception is only reported, and the method returns true in all cases.
            try {
                //symbolic condition
                int motor = Chain.theProject.Type == MC_Project.eType.SINGLE ? 0 : Chain.MotorNum;

                //symbolic dependency define
                string M_s = Chain.theProject.Type == MC_Project.eType.SINGLE ? "" : string.Format("M{0}_", Chain.MotorNum);
                // In a single-motor project both prefixes are empty. Otherwise, MotorNum 2 gives
                // "M2_" and "M2 - ", which select that motor's control-stage parameters.
                string M_s1 = Chain.theProject.Type == MC_Project.eType.SINGLE ? "" : string.Format("M{0} - ", Chain.MotorNum);

                #region DEPENDENCY

                #region current sensing
                // Dependencies are indexed in the order they are added: [0] is the topology and
                // [1] the control-stage PGA parameter. Choosing ICS forces the flag on. A PGA that
                // turns on while the topology is not ICS forces it off.
                Params_Lookup("Amplifying network gain available").
                    Dependencies_Add("Current reading topology", MC_Var.eChangedWhat.DataValue).
                    Dependencies_Add("CS", M_s1 + "AI - PCF - PGA", MC_Var.eChangedWhat.DataValue).
                    DepFea_Add("Data", delegate(MC_Var item, MC_Var dependency,
                               MC_Var.eChangedWhat what, object param, ref string func_called)
                    {
                        // func_called is filled only when the caller passes a non-null string,
                        // which lets the caller learn which callback ran.
                        if (func_called != null)
                        {
                            func_called = "Amplifying network gain available";
                        }
                        MC_Var crt = item.Dependencies[0];
                        eCurrentReadingTopology _crt = (eCurrentReadingTopology)crt.ToMCList().ToInt();
                        MC_Var pga_s = item.Dependencies[1];
                        if (dependency == crt && _crt == eCurrentReadingTopology.ICS)
                        {
                            item.DirectValue = true;
                        }
                        if (dependency == pga_s && pga_s.ToBoolean() && _crt != eCurrentReadingTopology.ICS)
                        {
                            item.DirectValue = false;
                        }
                    });
                #endregion

                #region bus voltage sensing
                // The divider depends on R1, R2 and the control-stage R3 value and use-R3 flag.
                // That gives exactly four dependencies, the count BusVoltageDivider_Changed
                // requires before recomputing.
                Params_Lookup("Bus voltage divider").Dependencies_Add("R1", MC_Var.eChangedWhat.DataValue). //when R1 change, change gain
                                Dependencies_Add("R2", MC_Var.eChangedWhat.DataValue). //when R2 change, change gain
                                Dependencies_Add("CS", M_s + "AI_BVF_R3", MC_Var.eChangedWhat.DataValue).
                                Dependencies_Add("CS", M_s + "AI_BVF_useR3", MC_Var.eChangedWhat.DataValue).
                                DepFea_Add("Data", BusVoltageDivider_Changed);
                #endregion

                #region STGAP
                // Tied to the MCU family, so a change of microcontroller re-runs this callback.
                Params_Lookup("use_STGAP1S").Dependencies_Add((Chain.CS as MC_ControlStage).mcu_new.family_var, MC_Var.eChangedWhat.DataValue).
                DepFea_Add("Data", delegate(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
                {
                    if (func_called != null) { func_called = "use_STGAP1S"; }

                    item.Dependencies[0].ToInt();
                    // STGAP1S use is cleared unless the MCU is F303, F4 or F1. On the second motor
                    // of a dual project it is always cleared.
                    if (!((Chain.theProject.Type == MC_Project.eType.DUAL && motor == 2) ? false : ((Chain.CS as MC_ControlStage).mcu_new.isF303 || (Chain.CS as MC_ControlStage).mcu_new.isF4 || (Chain.CS as MC_ControlStage).mcu_new.isF1)))
                    {
                        item.DirectValue = false;
                    }
                });
                #endregion

                // Only the second motor of a dual project mirrors motor 1's bus-voltage settings.
                if (Chain.theProject.Type == MC_Project.eType.DUAL) {
                    if (motor == 2) {
                        // R1 takes motor 1's R1 value whenever this callback runs while the
                        // "Duplicate configuration" flag is on.
                        Params_Lookup("R1")
                          .Dependencies_Add("PS1", "R1", MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add("CS", "M0 - AI - BVF - Sens - Conf - Duplicate configuration", MC_Var.eChangedWhat.DataValue)
                            .DepFea_Add("Data", delegate(MC_Var item, MC_Var dependency,
                           MC_Var.eChangedWhat what, object param, ref string func_called) {
                               if (func_called != null) {
                                   func_called = "Bus voltage divider M2 - R1";
                               }
                               if (item.Dependencies[1].ToBoolean()) {
                                   item.DirectValue = item.Dependencies[0].ToDouble();
                               }
                           });
                        // R2 follows the same rule as R1, copying motor 1's R2 while duplication
                        // is on.
                        Params_Lookup("R2")
                          .Dependencies_Add("PS1", "R2", MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add("CS", "M0 - AI - BVF - Sens - Conf - Duplicate configuration", MC_Var.eChangedWhat.DataValue)
                            .DepFea_Add("Data", delegate(MC_Var item, MC_Var dependency,
                           MC_Var.eChangedWhat what, object param, ref string func_called) {
                               if (func_called != null) {
                                   func_called = "Bus voltage divider M2 - R2";
                               }
                               if (item.Dependencies[1].ToBoolean()) {
                                   item.DirectValue = item.Dependencies[0].ToDouble();
                               }
                           });
                        // When the duplicate flag changes, this motor's bus voltage sensing is set
                        // to the opposite of that flag and locked while duplication is on. A
                        // change of PS1's own enable does not pass the dependency test and leaves
                        // the value untouched.
                        Params_Lookup("Bus voltage sensing enable")
                            .Dependencies_Add("PS1", "Bus voltage sensing enable", MC_Var.eChangedWhat.DataValue)
                            .Dependencies_Add("CS", "M0 - AI - BVF - Sens - Conf - Duplicate configuration", MC_Var.eChangedWhat.DataValue)
                            .DepFea_Add("Data", delegate(MC_Var item, MC_Var dependency,
                           MC_Var.eChangedWhat what, object param, ref string func_called) {
                               if (func_called != null) {
                                   func_called = "Bus voltage divider M2 - enable";
                               }
                               if (dependency == item.Dependencies[1]) {
                                   item.DirectValue = !item.Dependencies[1].ToBoolean();
                                   item.Enable = !item.Dependencies[1].ToBoolean();
                               }
                           });

                    }
                }

                // Lets the sub-objects attach their own dependencies after this stage's
                // dependencies are in place.
                newObjects_Dependency_Creation(PS);
                #endregion
            } catch (Exception e)
            {
                MainForm.ExcInfo(e);
            }
            return true;
        }

        /// <summary>
        /// Populate the list with the define tokens of the PS
        /// </summary>
        /// <returns></returns>
        public override bool Token_Populate(List<KeyValuePair<string, IDefine>> lst, bool isMotor2)
        {
            // A missing chain throws and is caught below, so the method returns false and adds
            // only the tokens created before the failure.
            bool result = false;
            try {
                if (Chain==null) {
                    throw new Exception("The motor chain is not available");
                }
                // The chain is recalculated first so that derived values, such as the bus voltage
                // divider, are current before they are read.
                Chain.Calculate(null, MC_Var.eChangedWhat.DataValue);
                // This local CS shadows the inherited CS member for the rest of the method.
                MC_ControlStage CS = (Chain.CS as MC_ControlStage);
                MC_Var sbr;

                sbr = CS.Params_Lookup("M0 - AI - PCF - Shared resources motors");
                // Resources count as shared only if the parameter exists, is enabled and is true.
                bool shared_configuration = (sbr != null && sbr.Enable && sbr.ToBoolean());

                int motor = Chain.theProject.Type == MC_Project.eType.SINGLE ? 0 : Chain.MotorNum;
                // Motors 1 and 2 get a "M1 - " or "M2 - " prefix for control-stage names. A
                // single-motor project (motor 0) uses none.
                string M_s = (motor == 1 || motor == 2) ? "M" + motor + " - " : "";

                //Current reading Topology and resource - sharing
                eCurrentReadingTopology crt = (eCurrentReadingTopology)Params_Lookup("Current reading topology").ToInt();
                string m_crt;
                string suffix;

                eADC _peripheral = (eADC)CS.Params_Lookup(M_s + "AI - PCF - Sens - Setting - ADC Peripheral selection").ToMCList().SelectedTag;

                m_crt = "";
                // Maps the topology to a define name. Three-shunt adds _SHARED_RESOURCES or
                // _INDEPENDENT_RESOURCES, unless the ADC peripheral is a single ADC or the MCU is
                // F1/F2. For example, two ADCs on F4 with shared resources give
                // THREE_SHUNT_SHARED_RESOURCES. An unlisted topology leaves m_crt empty.
                switch (crt)
                {
                    case eCurrentReadingTopology.ONE_SHUNT:
                        m_crt = "SINGLE_SHUNT";
                        break;
                    case eCurrentReadingTopology.THREE_SHUNT:
                        suffix = (MC_Base_Tools.isSingleADC(_peripheral) || CS.mcu_new.isF1 || CS.mcu_new.isF2) ? "" :
                            (shared_configuration ? "_SHARED_RESOURCES" : "_INDEPENDENT_RESOURCES");
                        m_crt = string.Format("THREE_SHUNT{0}", suffix);
                        break;
                    case eCurrentReadingTopology.ICS:
                        m_crt = "ICS_SENSORS";
                        break;
                }

                // h supplies the token names that a list's selected index maps to. It is
                // reassigned before each group that needs different names.
                List<string> h = new List<string>() { "H_ACTIVE_LOW", "H_ACTIVE_HIGH" };

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE_UH_POLARITY"), new Define_List(Params_Lookup("U Driver High side driving signal polarity").ToMCList(), h)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE_VH_POLARITY"), new Define_List(Params_Lookup("V Driver High side driving signal polarity").ToMCList(), h)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE_WH_POLARITY"), new Define_List(Params_Lookup("W Driver High side driving signal polarity").ToMCList(), h)));
                // Complementing from the high side is emitted as an enable-style token rather than
                // a value.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HW_COMPLEMENTED_LOW_SIDE"), new Define_Enable(Params_Lookup("x Driver complemented from high side"))));
                h = new List<string>() { "L_ACTIVE_LOW", "L_ACTIVE_HIGH" };
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE_UL_POLARITY"), new Define_List(Params_Lookup("U Driver Low side driving signal polarity").ToMCList(), h)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE_VL_POLARITY"), new Define_List(Params_Lookup("V Driver Low side driving signal polarity").ToMCList(), h)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PHASE_WL_POLARITY"), new Define_List(Params_Lookup("W Driver Low side driving signal polarity").ToMCList(), h)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("HW_DEAD_TIME_NS"), new Define_Var(Params_Lookup("x Driver HW inserted dead time"))));
                (PS as MC_PowerStage).inrushCurrentLimiter.addDefine(lst, isMotor2);
                h = new List<string>() { "DOUT_ACTIVE_LOW", "DOUT_ACTIVE_HIGH"   };
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("DISSIPATIVE_BRAKE_POLARITY"), new Define_List(Params_Lookup("Dissipative brake polarity").ToMCList(), h)));

                // The firmware gets the reciprocal of the divider, formatted to four decimals. For
                // example, a divider of 125 gives 0.0080.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("VBUS_PARTITIONING_FACTOR"), new Define_Value(1.0 / Params_Lookup("Bus voltage divider").ToDouble(), "0.0000")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("NOMINAL_BUS_VOLTAGE_V"), new Define_Var(Params_Lookup("Nominal voltage"))));

                //current configuration
                lst.Add(new KeyValuePair<string, IDefine>(defineKey(m_crt), new Define_Value("TRUE")));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("CURRENT_READING_TOPOLOGY"), new Define_Value(defineKey(m_crt))));   

                lst.Add(new KeyValuePair<string, IDefine>(defineKey("RSHUNT"), new Define_Var(Params_Lookup("Shunt resistor(s) value")))); 

                string trise = "", gain = "";
                // If the board has its own amplifier, Trise and the gain come from this stage: the
                // ICS gain for ICS, otherwise the amplifying network gain. Otherwise both come
                // from the control stage's OPAMP settings for this motor.
                if (Params_Lookup("Amplifying network gain available").ToBoolean()) {
                    trise = this.Params_Lookup("Trise").ToString("#V");
                    gain = this.Params_Lookup(crt == eCurrentReadingTopology.ICS ? "ICS gain" : "Amplifying network gain").ToString("#V");
                } else {
                    trise = Chain.CS.Params_Lookup(M_s + "AI - PCF - Sens - OPAMP - Setting - Trise").ToString("#V");
                    gain = Chain.CS.Params_Lookup(M_s + "AI - PCF - Sens - OPAMP - Setting - Overall network gain").ToString("#V");
                }
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("AMPLIFICATION_GAIN"), new Define_Value(gain)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TNOISE_NS"), new Define_Var(Params_Lookup("Tnoise"))));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("TRISE_NS"), new Define_Value(trise)));

                // F3 MCUs map the over-current polarity to the EMSTOP2 names, and every other MCU
                // to the EMSTOP names.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVERCURR_FEEDBACK_POLARITY"), new Define_List(
                    Params_Lookup("Over-current feedback signal polarity").ToMCList(),
                    (CS.mcu_new.isF3) ? (new List<string>() { __SM_PS_ARRAY_STR_EMSTOP2_ACTIVE[0], __SM_PS_ARRAY_STR_EMSTOP2_ACTIVE[1] }) :
                                        (new List<string>() { __SM_PS_ARRAY_STR_EMSTOP_ACTIVE[0],  __SM_PS_ARRAY_STR_EMSTOP_ACTIVE[1]  })
                    )));
                h = new List<string>() { "DOUT_ACTIVE_LOW", "DOUT_ACTIVE_HIGH" };
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OVERCURR_PROTECTION_HW_DISABLING"), new Define_List(Params_Lookup("Over-current protection disabling network polarity").ToMCList(), h)));
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("OCP_COMP_THRESHOLD"), new Define_Var(Params_Lookup("Comparator threshold"))));

                temperatureSensing.addDefine(lst, isMotor2);

                // The board identifier token comes from code_id with an empty format string.
                lst.Add(new KeyValuePair<string, IDefine>(defineKey("PWBDID"), new Define_Value(this.code_id, "")));

                // The ternary binds looser than &&. So the second motor of a dual project never
                // emits the token; otherwise it needs both an F303/F4/F1 MCU and use_STGAP1S on,
                // the same rule as the STGAP callback.
                if ((Chain.theProject.Type==MC_Project.eType.DUAL && motor==2) ? false : (CS.mcu_new.isF303 || CS.mcu_new.isF4 || CS.mcu_new.isF1)
                        && Params_Lookup("use_STGAP1S").ToBoolean())
                {
                    lst.Add(new KeyValuePair<string, IDefine>(defineKey("USE_STGAP1S"), new Define_Value("TRUE")));
                }

                result = true;
            } catch (Exception e)
            {
                MainForm.ExcInfo(e);
            }
            return result;
        }

        /// <summary>
        /// Populate the list with checks associated to the Power Stage
        /// </summary>
        /// <param name="checks">the check list</param>
        /// <param name="time">the time of execution</param>
        /// <returns>always true</returns>
        public override bool Check_Creation(List<MC_Check> checks, MC_Object.eCheckTime time)
        {
            // Rated voltages are referenced by "PS#" plus the exact parameter names from
            // Params_Create. Check 101 ties the nominal voltage to the min/max pair.
            checks.Add(new MC_Check_Min(100, MC_Check.eResult.ERR, new MC_Reference("PS#Max rated voltage"), new MC_Reference("PS#Min rated voltage"), 1, "")); 
            checks.Add(new MC_Check_Bounds(101, MC_Check.eResult.ERR, new MC_Reference("PS#Nominal voltage"), new MC_Reference("PS#Min rated voltage"), new MC_Reference("PS#Max rated voltage"), 1, "")); 
            checks.Add(new MC_Check_MotorcompatibleCurrentSensing (103, MC_Check.eResult.WRN));
            // Compares the HW inserted dead time against the minimum dead-time parameter.
            checks.Add(new MC_Check_Min(104, MC_Check.eResult.ERR, new MC_Reference("PS#x Driver HW inserted dead time"), new MC_Reference("PS#Min dead-time"), 1, "")); 
            checks.Add(new MC_Check_OCPComparator_STSPIN32F0(105, MC_Check.eResult.WRN, null)); 
            checks.Add(new MC_Check_NoTemperatureProtection(110, MC_Check.eResult.WRN, null));
            checks.Add(new MC_Check_NoOverVoltageProtection(111, MC_Check.eResult.WRN, null));
            checks.Add(new MC_Check_NoUnderVoltageProtection(111, MC_Check.eResult.WRN, null));
            // The checks are added whatever time is passed, and the method returns true in every
            // case.
            return true;
        }
        #endregion SM_PS_Interface

        public override double busVoltageDivider() {
            // The prefix is empty for single-motor projects and "M<n>_" otherwise, matching the R3
            // names registered in Params_Dependency_Creation.
            string M_s = Chain.theProject.Type == MC_Project.eType.SINGLE ? "" : string.Format("M{0}_", Chain.MotorNum);
            // Resistances are stored in kOhm and converted to ohms. R1 and R2 are read through
            // Chain.PS, while R3 and its flag come from the control stage.
            double k_R1 = Chain.PS.Params_Lookup("R1").ToDouble() * 1.0e3;
            double k_R2 = Chain.PS.Params_Lookup("R2").ToDouble() * 1.0e3;
            double k_R3 = CS.Params_Lookup(M_s + "AI_BVF_R3").ToDouble() * 1.0e3;
            // With R3 in use it sits in parallel with R2. For example, R2 = R3 = 8.2 kOhm gives an
            // effective 4.1 kOhm.
            double k_R2e = (CS.Params_Lookup(M_s + "AI_BVF_useR3").ToBoolean()) ? ((k_R2 * k_R3) / (k_R2 + k_R3)) : k_R2;
            // The ratio of total to lower resistance. With R1 = 940 kOhm and R2 = 8.2 kOhm alone
            // it is 948.2 / 8.2 ≈ 115.6; with the parallel R3 above it is 944.1 / 4.1 ≈ 230.3.
            return (k_R1 + k_R2e) / k_R2e;
        }

        #region check methods
        /// <summary>
        /// Returns an empty string when the MCU is not an STSPIN F0x or the threshold is exactly
        /// 0.1, 0.25 or 0.5 V. Otherwise it returns the warning text, so the 0.5 V default passes.
        /// </summary>
        public string STSPIN32F0_OCComparator_check() {
            double ot = Params_Lookup("Comparator threshold").ToDouble();
            if (!(CS as MC_ControlStage).mcu_new.isSTSPINF0x || ot == 0.1 || ot == 0.25 || ot == 0.5) { return ""; }
            return "The threshold of the OC comparator of the STSPIN32F0 can be set at 3 level only: 100mV, 250mV, 500mV";
        }
        #endregion check methods

        /// <summary>
        /// Callback registered on "Bus voltage divider": it recomputes the divider from the current
        /// R1, R2, R3 and use-R3 values.
        /// </summary>
        private void BusVoltageDivider_Changed(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) {
            if (func_called != null) {
                func_called = "Bus voltage divider";
            }
            // Proceeds only with the four dependencies registered in Params_Dependency_Creation;
            // any other count leaves the value unchanged.
            if (item == null || item.Dependencies.Count != 4) return;
            item.Dependencies[0].ToDouble();
            item.Dependencies[1].ToDouble();
            item.Dependencies[2].ToDouble();
            item.Dependencies[3].ToBoolean();
            // busVoltageDivider reads the parameters again by name rather than through
            // item.Dependencies, so the stored divider matches what Token_Populate later inverts.
            item.DirectValue = busVoltageDivider();
        }
    }
}
