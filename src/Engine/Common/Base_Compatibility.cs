/*
 * Three board features (an inrush current limiter, serial communication and a start/stop button)
 * are modelled as groups of MC_Var settings, each sorted into power-stage, drive-management and
 * control-stage lists kept by Base_Compatibility. Each subclass builds its variables in init and
 * then calls base.init, which indexes every variable by name for binding. From those lists the
 * base class loads and saves XML sections under per-stage paths, and copies values from an older
 * object by matching names. Each feature ties its "use it" flag to its "present on board" flag,
 * both through a dependency callback and again in validate. addDefine turns the settings into
 * named define entries, adding a "2" suffix for the second motor where the feature supports it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using static LORBEREX.Engine.MC_Base_Tools;
using LORBEREX.Utility;
using LORBEREX.IDE.LoadSave;



namespace LORBEREX.Engine.Common
{

    #region classi comportamenti

    #region dati per i bus di comunicazione


    /// <summary>
    /// Holds the on-board flag and polarity in the power list, and the enable flag, power-on state
    /// and change delay in the drive list, so save writes only power and drive sections.
    /// </summary>
    public class InrushCurrentLimiter : Base_Compatibility
    {
        /// <summary>
        /// Shared default instance, built once when the type is first used; its variables are
        /// created by the constructor's call to init.
        /// </summary>
        public static InrushCurrentLimiter empty = new InrushCurrentLimiter();
        MC_List _polarity;

        public MC_Bool _isPresentOnBoard { get; private set; }
        public MC_Bool _useIt { get; private set; }
        MC_List _powerOnState;
        MC_Int _changeStateAfter;


        /// <summary>
        /// True only when the power-on list's integer value is 0; any other value reads as false.
        /// </summary>
        public bool powerOnState
        {
            get
            {
                return _powerOnState.ToInt() == 0;
            }
        }
        /// <summary>
        /// Delay in milliseconds; init bounds the variable to 1..5000 with a default of 1000.
        /// </summary>
        public int changeStateAfter
        {
            get
            {
                return _changeStateAfter.ToInt();
            }
        }
        public bool useIt
        {
            get
            {
                return _useIt.ToBoolean();
            }
        }
        public bool isPresentOnBoard
        {
            get
            {
                return _isPresentOnBoard.ToBoolean();
            }
        }

        /// <summary>
        /// init must run here because the variable fields stay unset until it does, and every
        /// property getter dereferences them.
        /// </summary>
        public InrushCurrentLimiter()
            : base()
        {
            init();
        }


        /// <summary>
        /// The lists must be filled before base.init, because base.init builds the name lookup from
        /// allElements at that moment; variables added later cannot be found through binding.
        /// </summary>
        public override void init()
        {
            //Power stage
            _isPresentOnBoard = new MC_Bool("Inrush current limiter enable", "", true, false);
            _polarity = new MC_List("Inrush current limiter polarity",
                        "Inrush current limiter polarity",
                        "Polarity",
                        "",
                        true,
                        null, new string[] { "Active low", "Active high" },
                        1, -1);

            // Power-stage variables, stored under "<system>/power_stage" by savePower and read
            // back by load.
            obj_lst_Power = new List<MC_Var>() { _isPresentOnBoard, _polarity };


            //drive management
            _powerOnState = new MC_List("Power on state", "", true, null, new string[] { "Active", "Inactive" }, 1, -1);
            _changeStateAfter = new MC_Int("Change state after", "ms", true, 1000, 1, 5000, 1, 1);

            _useIt = new MC_Bool("Inrush current limiter", "enable", "enable", "", true, false);

            // Drive-stage variables; the order here is the order their var elements are written
            // inside the saved section.
            obj_lst_Drive = new List<MC_Var>() { _useIt, _powerOnState, _changeStateAfter };



            // Builds the name-to-variable map; two variables with the same Name would make
            // ToDictionary throw.
            base.init();
        }

        //*****************************************************************
        public override void save(XmlElement node, XmlDocument doc, string system_xPath)
        {
            // Both target nodes are looked up by XPath; if one is missing, SelectSingleNode
            // returns null and that section is silently not written.
            savePower(node.SelectSingleNode(xPathPower(system_xPath)), doc);
            saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
        }
        /// <summary>
        /// Left empty on purpose because this feature has no control-stage variables.
        /// </summary>
        public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
        {
        }


        public override string tagName
        {
            // Element name for the saved section, and the sub-path that _load appends when the
            // stored stage node has version 2.0 or higher.
            get { return "inrush_current_limiter"; }
        }


        public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
        {
            // Despite its name, this appends "2" rather than a zero, so with Motor2 set
            // "INRUSH_CURRLIMIT_ENABLING" becomes "INRUSH_CURRLIMIT_ENABLING2"; without it the key
            // is unchanged.
            Func<string, string> addZero = (el) => { return Motor2 ? el + "2" : el; };

            lst.Add(new KeyValuePair<string, IDefine>(addZero("INRUSH_CURRLIMIT_ENABLING"), new Define_Enable(useIt)));
            lst.Add(new KeyValuePair<string, IDefine>(addZero("INRUSH_CURRLIMIT_AT_POWER_ON"), new Define_Active(powerOnState)));
            lst.Add(new KeyValuePair<string, IDefine>(addZero("INRUSH_CURRLIMIT_CHANGE_AFTER_MS"), new Define_Value(changeStateAfter, "")));
            // The polarity list is paired with the two output labels in the same order as its
            // items "Active low" and "Active high".
            lst.Add(new KeyValuePair<string, IDefine>(addZero("INRUSH_CURR_LIMITER_POLARITY"), new Define_List(_polarity, new List<string>() { "DOUT_ACTIVE_LOW", "DOUT_ACTIVE_HIGH" })));
        }
        //*****************************************************************

        public override void check(MC_Object parentObj)
        {
            // Re-enables polarity whenever the parent runs its checks, so other rules cannot leave
            // it disabled.
            _polarity.Enable = true;
        }

        public override void Dependency_Creation(MC_Object parentObj)
        {
            try
            {
                // Makes the enable flag react to value changes of the on-board flag: turning the
                // board flag off forces the enable flag to false, while turning it on leaves the
                // enable flag as it is.
                _useIt.Dependencies_Add(_isPresentOnBoard, MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                {
                    // func_called is overwritten with a label only when the caller passed a
                    // non-null string, so passing null skips the labelling.
                    if (func_called != null)
                        func_called = "Inrush Current Limiter on board";

                    // Dependencies[0] is the on-board flag registered just above.
                    if (!item.Dependencies[0].ToBoolean())
                        item.DirectValue = false;
                }, null);
            }
            catch (Exception ex)
            {
                // Any exception while wiring the dependency is swallowed, leaving the flag with no
                // automatic link; validate still applies the same rule afterwards.
                ;
            }
        }

        public override void Convert(MC_Object oldObject)
        {
            // The base copy of matching values from the old object already ends in a validate
            // call; validate runs again below once polarity is re-enabled.
            base.Convert(oldObject);

            _polarity.Enable = true;

            validate();
        }

        /// <summary>
        /// Keeps the enable flag false whenever the feature is not on board, enables every
        /// variable, and always reports success.
        /// </summary>
        public override bool validate()
        {
            if (!isPresentOnBoard)
            {
                _useIt.DirectValue = false;
            }


            // allElements is rebuilt on every call, so this touches all power, drive and control
            // variables in that order.
            allElements.ForEach(el => el.Enable = true);


            return true;
        }
    }
    /// <summary>
    /// Keeps its enable flag, mode and channel selections in the drive list and the on-board flag
    /// in the control list; it writes no power section.
    /// </summary>
    public class SerialCommunication : Base_Compatibility
    {
        public static SerialCommunication empty = new SerialCommunication();
        MC_Bool _isPresentOnBoard;
        public MC_Bool _useIt { get; private set; }
        public MC_Bool _type { get; private set; }
        /// <summary>
        /// List with tags 1 and 2 shown as "M1" and "M2"; addDefine subtracts one from its integer
        /// value.
        /// </summary>
        public MC_List _unidirectional_CH1_motor { get; private set; }
        MC_List _unidirectional_CH1_variable;
        MC_Bool _unidirectional_CH2_useIt;
        MC_List _unidirectional_CH2_variable;

        /// <summary>
        /// True selects the first label of "Bidirectional;Fast unidirectional", which addDefine
        /// turns into COM_BIDIRECTIONAL.
        /// </summary>
        public bool type
        {
            get { return _type.ToBoolean(); }
        }
        public bool useIt
        {
            get
            {
                return _useIt.ToBoolean();
            }
        }
        public bool isPresentOnBoard
        {
            get { return _isPresentOnBoard.ToBoolean(); }
        }
        public int unidirectional_CH1_variable
        {
            get { return _unidirectional_CH1_variable.ToInt(); }
        }
        public int unidirectional_CH2_variable
        {
            get { return _unidirectional_CH2_variable.ToInt(); }
        }
        public bool unidirectional_CH2_useIt
        {
            get { return _unidirectional_CH2_useIt.ToBoolean(); }
        }
        public int unidirectional_CH1_motor
        {
            get { return _unidirectional_CH1_motor.ToInt(); }
        }

        public SerialCommunication()
            : base()
        {
            init();
        }

        public override void init()
        {
            //Data management
            _useIt = new MC_Bool("Serial_Communication_Enable", "Serial Communication enable feature", "Enable", "", false, true);
            // The two-part text supplies the labels for the true and false states of the mode
            // flag.
            _type = new MC_Bool("Serial_Communication", "", "Bidirectional;Fast unidirectional", "", true, true);

            _unidirectional_CH1_motor = new MC_List(
                "SC_Uni_CH1_Motor",
                "Fast Unidirectional Serial Communication CH1 Motor",
                "", "", true, new int[] { 1, 2 }, new string[] { "M1", "M2" },
                0, -1);


            // Channel choices and their tags come from DAC_Tool, so this list offers the same
            // variables DAC_Tool exposes.
            _unidirectional_CH1_variable = new MC_List(
                "SC_Uni_CH1_Variable",
                "Fast Unidirectional Serial Communication CH1 Variable",
                "", "", true, DAC_Tool.Vars_Tag(), DAC_Tool.Vars_Str(),
                0, -1);

            _unidirectional_CH2_useIt = new MC_Bool(
                "SC_Uni_CH2_Enable",
                "Fast Unidirectional Serial Communication CH2 Enable",
                "", "", true, true);


            _unidirectional_CH2_variable = new MC_List(
                "SC_Uni_CH2_Variable",
                "Fast Unidirectional Serial Communication CH2 Variable",
                "" , "", true, DAC_Tool.Vars_Tag(), DAC_Tool.Vars_Str(),
                0, -1);


            obj_lst_Drive = new List<MC_Var>() { _useIt, _type, _unidirectional_CH1_motor, _unidirectional_CH1_variable, _unidirectional_CH2_useIt, _unidirectional_CH2_variable };


            //control stage
            _isPresentOnBoard = new MC_Bool("serial_communication_onBoard", "Serial Communication on board", "Available on Board", "", true, true);
            obj_lst_Control = new List<MC_Var>() { _isPresentOnBoard };

            base.init();
        }

        //*****************************************************************
        public override void save(XmlElement node, XmlDocument doc, string system_xPath)
        {
            // The drive section sits under the caller's system path, while the control section
            // uses the fixed control path.
            saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
            saveControl(node.SelectSingleNode(xPathControl), doc);
        }
        /// <summary>
        /// Emptied so that no power section is written for this feature.
        /// </summary>
        public override void savePower(XmlNode NodeBoard, XmlDocument doc)
        {

        }
        /// <summary>
        /// Motor2 is ignored, so these keys are the same for both motors.
        /// </summary>
        public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
        {
            lst.Add(new KeyValuePair<string, IDefine>("SERIAL_COMMUNICATION", new Define_Enable(useIt)));
            lst.Add(new KeyValuePair<string, IDefine>("SERIAL_COM_MODE", new Define_Value(type ?
                                                                        "COM_BIDIRECTIONAL" :
                                                                        "COM_UNIDIRECTIONAL")));


            lst.Add(new KeyValuePair<string, IDefine>("SERIAL_COM_CHANNEL1", new Define_Value(DAC_Tool.Vars_Str_Get(unidirectional_CH1_variable))));
            // With channel 2 disabled, the register constant MC_PROTOCOL_REG_UNDEFINED is written
            // instead of the chosen variable's name.
            lst.Add(new KeyValuePair<string, IDefine>("SERIAL_COM_CHANNEL2", new Define_Value(!unidirectional_CH2_useIt ? "MC_PROTOCOL_REG_UNDEFINED" : DAC_Tool.Vars_Str_Get(unidirectional_CH2_variable))));
            // Moves the motor value down by one: a value of 2 gives 1, and a value of 1 gives 0.
            lst.Add(new KeyValuePair<string, IDefine>("SERIAL_COM_MOTOR", new Define_Value(unidirectional_CH1_motor-1, "")));
        }
        //*****************************************************************

        public override string tagName
        {
            get { return "serial_communication"; }
        }




        public override void Dependency_Creation(MC_Object parentObj)
        {
            try
            {
                // The same on-board-to-enable rule as the other features: when the on-board flag
                // changes to false, the enable flag is forced to false.
                _useIt.Dependencies_Add(_isPresentOnBoard, MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                {
                    if (func_called != null)
                        func_called = "serial communication on board";

                    if (!item.Dependencies[0].ToBoolean())
                        item.DirectValue = false;
                }, null);
            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Applies the on-board rule again so values that were loaded or copied without triggering
        /// the dependency still follow it.
        /// </summary>
        public override bool validate()
        {
            if (!isPresentOnBoard)
            {
                _useIt.DirectValue = false;
            }


            allElements.ForEach(el => el.Enable = true);


            return true;
        }

        /// <summary>
        /// Reports only the on-board flag, as bool.ToString text such as "True".
        /// </summary>
        public override List<KeyValuePair<string, string>> get_info(bool Motor2 = false)
        {
            var a = new List<KeyValuePair<string, string>>()
            { 
                new KeyValuePair<string, string>("sc_on_board", isPresentOnBoard.ToString()),
            };

            return a;
        }
    }



    /// <summary>
    /// Adds a GPIO pin object to the usual lists; the pin is saved inside the control section and
    /// takes part in loading, validation, defines and variable setup.
    /// </summary>
    public class Start_StopButton : Base_Compatibility
    {
        /// <summary>
        /// Shared default instance configured as drive 1.
        /// </summary>
        public static Start_StopButton empty = new Start_StopButton(1);

        MC_Bool _isPresentOnBoard;
        public MC_Bool _useIt { get; private set; }
        MC_List _trigger_edge;
        MC_List _internal_pullup_down;

        /// <summary>
        /// Set in the constructor before init runs, because init reads it to build the trigger-edge
        /// variable name.
        /// </summary>
        int driveNumber;

        public GPIO_Start_Stop gpio;

        public bool useIt
        {
            get
            {
                return _useIt.ToBoolean();
            }
        }
        public bool isPresentOnBoard
        {
            get { return _isPresentOnBoard.ToBoolean(); }
        }

        /// <summary>
        /// Field initializer, so it is ready before the constructor body calls init, which copies
        /// its texts into the pull list.
        /// </summary>
        List<KeyValuePair<int, string>> pull_up_down_lst = new List<KeyValuePair<int, string>>() 
                                            { new KeyValuePair<int,string>(0, "No Pull up - No Pull down"), 
                                              new KeyValuePair<int,string>(1, "Pull up"), 
                                              new KeyValuePair<int,string>(2, "Pull down")};


        public Start_StopButton(int _driveNumber)
            : base()
        {
            driveNumber = _driveNumber;
            // The GPIO object has to exist before init, because init calls gpio.init.
            gpio = new GPIO_Start_Stop(_driveNumber);
            init();
        }


        /// <summary>
        /// Reads and writes the pull list by tag, which matches the keys 0, 1 and 2 of
        /// pull_up_down_lst.
        /// </summary>
        public int internal_pullup_down
        {
            get
            {
                return _internal_pullup_down.SelectedTag;
            }
            set
            {
                _internal_pullup_down.SelectedTag = value;
            }
        }


        /// <summary>
        /// Offers only the pull settings that fit the edge: with trigger tag 0 (falling) pull down
        /// is removed, and with any other tag pull up is removed, so two of the three entries are
        /// always returned.
        /// </summary>
        public List<KeyValuePair<int, string>> internal_pullup_down_lst
        {
            get
            {
                if (_trigger_edge.SelectedTag == 0)
                {
                    return pull_up_down_lst.FindAll(el => el.Key != 2);
                }
                else
                {
                    return pull_up_down_lst.FindAll(el => el.Key != 1);
                }
            }
        }


        public override void init()
        {
            // Only drive 2 gets the "M0 - " prefix, and only the trigger-edge name uses it, so the
            // other variables keep the same names for both drives.
            string keyprefix = driveNumber == 2 ? "M0" + " - " : "";

            //Data management
            _useIt = new MC_Bool("Start_Stop_Button", "Enable", "", "", true, false);
            obj_lst_Drive = new List<MC_Var>() { _useIt };


            //Control stage
            _isPresentOnBoard = new MC_Bool("start_stop_btn_implemented", "Start / Stop button on board", "Available on Board", "", true, false);
            _trigger_edge = new MC_List(keyprefix + "DIO - BTN - polarity", "Start/Stop button Polarity", "Trigger edge", "", true, null, new string[] { "Falling Edge", "Rising edge" }, 0, -1);
            _internal_pullup_down = new MC_List("start_stop_polarity_edge", "Start/Stop Polarity Edge", "Internal Pull up/down", "", true, null, pull_up_down_lst.ConvertAll<string>(el => el.Value).ToArray(), 0, -1);

            obj_lst_Control = new List<MC_Var>() { _isPresentOnBoard, _trigger_edge, _internal_pullup_down };
            // The GPIO is initialised before base.init, but its variables are not in these lists,
            // so binding cannot find them.
            gpio.init();
            base.init();

        }

        //*****************************************************************
        public override void save(XmlElement node, XmlDocument doc, string system_xPath)
        {
            saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
            saveControl(node.SelectSingleNode(xPathControl), doc);
        }

        public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
        {
            if (NodeBoard != null)
            {
                // The control section is built first so that the GPIO can write its own data
                // inside it before it is attached to the board node.
                var n = _save(doc, obj_lst_Control);
                gpio.save(n, doc);
                NodeBoard.AppendChild(n);
            }
        }


        public override void load(XmlNode node, string system_xPath)
        {
            // The GPIO loads before the base lists, because base.load ends with validate, which
            // also validates the GPIO.
            gpio.load(node, system_xPath);
            base.load(node, system_xPath);
        }


        public override void savePower(XmlNode NodeBoard, XmlDocument doc)
        {

        }
        //*****************************************************************


        public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
        {
            Func<string, string> addZero = (el) => { return Motor2 ? el + "2" : el; };

            lst.Add(new KeyValuePair<string, IDefine>(addZero("START_STOP_BTN"), new Define_Enable(useIt)));
            // Trigger-edge items map in order, so "Falling Edge" becomes DIN_ACTIVE_LOW and
            // "Rising edge" becomes DIN_ACTIVE_HIGH.
            lst.Add(new KeyValuePair<string, IDefine>(addZero("START_STOP_POLARITY"), new Define_List(_trigger_edge, new List<string> { "DIN_ACTIVE_LOW", "DIN_ACTIVE_HIGH" })));
            // Pull items map in order to GPIO_NOPULL, GPIO_PULLUP and GPIO_PULLDOWN, matching keys
            // 0, 1 and 2.
            lst.Add(new KeyValuePair<string, IDefine>(addZero("START_STOP_POLARITY_EDGE"), new Define_List(_internal_pullup_down, new List<string> { "GPIO_NOPULL", "GPIO_PULLUP", "GPIO_PULLDOWN" })));

            // The GPIO adds its own entries after these, using the same Motor2 choice.
            gpio.addDefine(lst, Motor2);
        }


        public override string tagName
        {
            get { return "start_stop_button"; }
        }


        public override void Dependency_Creation(MC_Object parentObj)
        {
            try
            {
                _useIt.Dependencies_Add(_isPresentOnBoard, MC_Var.eChangedWhat.DataValue)
                .DepFea_Add("Data", (MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called) =>
                {
                    // Sets the label only when the caller passed a non-null func_called.
                    if (func_called != null)
                        func_called = "Start Stop Button LCD on board";

                    if (!item.Dependencies[0].ToBoolean())
                        item.DirectValue = false;
                }, null);

            }
            catch (Exception ex)
            {

            }


        }


        public override bool validate()
        {
            if (!isPresentOnBoard)
            {
                _useIt.DirectValue = false;
            }

            allElements.ForEach(el => el.Enable = true);

            // Runs after the button's own variables are enabled, so the GPIO's own rules are
            // applied last.
            gpio.validate();

            return true;
        }

        public override void initVars(MC_Object parent, MC_Var.MC_Changed f)
        {
            // Every variable in the three lists is checked, given the parent and subscribed to f
            // before the GPIO gets the same handler.
            base.initVars(parent, f);
            gpio.initVars(parent, f);
        }

        public override List<KeyValuePair<string, string>> get_info(bool Motor2 = false)
        {
            // The texts come from the current list selections and the GPIO pin name, not from tag
            // numbers.
            var a = new List<KeyValuePair<string, string>>()
            { 
                new KeyValuePair<string, string>("btn_on_board", isPresentOnBoard.ToString()),
                new KeyValuePair<string, string>("btn", gpio.gpio_pin),
                new KeyValuePair<string, string>("btn_polarity", _trigger_edge.SelectedText),
                new KeyValuePair<string, string>("btn_polarity_edge", _internal_pullup_down.SelectedText)
            };

            return a;
        }
    }

    #endregion dati per i bus di comunicazione

    #region Backward_Compatibility
    /// <summary>
    /// Base for the features above: keeps the three stage lists and maps stage names to XML paths,
    /// and provides load, save, name binding and value copying that subclasses extend.
    /// </summary>
    public class Base_Compatibility : ILoadSave_XML, I_Compatibility
    {
        /// <summary>
        /// Name-to-variable map used by binding; it is empty until init runs.
        /// </summary>
        Dictionary<string, MC_Var> toCompatibility = new Dictionary<string, MC_Var>();

        #region xpath

        /// <summary>
        /// For example, a system path "X" gives "X/power_stage".
        /// </summary>
        public string xPathPower(string system_xPath)
        {
            return system_xPath + "/power_stage";
        }

        public string xPathDrive(string system_xPath)
        {
            return system_xPath + "/drive_management";
        }

        /// <summary>
        /// Absolute path that ignores the caller's system path, unlike the power and drive paths.
        /// </summary>
        public string xPathControl
        {
            get
            {
                return "system/control_stage";
            }
        }

        #endregion


        #region load/save

        public List<MC_Var> obj_lst_Power = new List<MC_Var>();
        public List<MC_Var> obj_lst_Drive = new List<MC_Var>();
        public List<MC_Var> obj_lst_Control = new List<MC_Var>();



        /// <summary>
        /// Reads the three lists in a fixed order and validates afterwards, so loaded values are
        /// corrected by each feature's rules.
        /// </summary>
        public virtual void load(XmlNode node, string system_xPath)
        {
            _load(obj_lst_Power, node, xPathPower(system_xPath));
            _load(obj_lst_Drive, node, xPathDrive(system_xPath));

            _load(obj_lst_Control, node, xPathControl);

            validate();
        }


        public virtual void load(XmlNode node)
        {
        }

        public virtual void save(XmlElement node, XmlDocument doc, string system_xPath)
        {
        }

        public virtual System.Xml.XmlElement save(XmlDocument doc)
        {
            return doc.CreateElement(tagName);
        }


        /// <summary>
        /// Builds &lt;tagName version="1.0"&gt;&lt;vars&gt;...&lt;/vars&gt;&lt;/tagName&gt;, with
        /// one child per variable in list order.
        /// </summary>
        protected virtual System.Xml.XmlElement _save(XmlDocument doc, List<MC_Var> lst)
        {
            XmlElement thisSection = save(doc);
            thisSection.SetAttribute("version", "1.0");


            XmlElement varsXML = doc.CreateElement("vars");

            thisSection.AppendChild(varsXML);
            lst.ForEach(el => varsXML.AppendChild(el.save(doc)));

            return thisSection;
        }


        /// <summary>
        /// Writing nothing when the board node is null means a missing target node is skipped
        /// rather than raising an error.
        /// </summary>
        public virtual void savePower(XmlNode NodeBoard, XmlDocument doc)
        {
            if (NodeBoard != null)
            {

                NodeBoard.AppendChild(_save(doc, obj_lst_Power));
            }
        }

        public virtual void saveDrive(XmlNode NodeBoard, XmlDocument doc)
        {
            if (NodeBoard != null)
            {
                NodeBoard.AppendChild(_save(doc, obj_lst_Drive));
            }
        }

        public virtual void saveControl(XmlNode NodeBoard, XmlDocument doc)
        {
            if (NodeBoard != null)
            {
                NodeBoard.AppendChild(_save(doc, obj_lst_Control));
            }
        }


        /// <summary>
        /// An empty name here leaves newObjxPath empty, so _load adds no sub-path for the base
        /// class.
        /// </summary>
        public virtual string tagName
        {
            get { return ""; }
        }

        /// <summary>
        /// Gives "/" plus tagName, such as "/serial_communication", or an empty string when tagName
        /// is empty.
        /// </summary>
        public virtual string newObjxPath
        {
            get
            {
                return string.Format("{0}{1}", string.IsNullOrEmpty(tagName) ? "" : "/", tagName);
            }
        }



        /// <summary>
        /// When the stage node has a version attribute of 2.0 or more, the lookup goes one level
        /// deeper, for example "X/power_stage/inrush_current_limiter/vars"; otherwise it reads
        /// "X/power_stage/vars" directly.
        /// </summary>
        void _load(List<MC_Var> lst, XmlNode node, string xPathObj)
        {
            try
            {
                // A missing version attribute counts as 0.0, which keeps the shorter path.
                if (XMLTools.getAttrib(node.SelectSingleNode(xPathObj), "version", 0.0) >= 2.0)
                {
                    xPathObj += newObjxPath;
                }

                XmlNode nodeVars = node.SelectSingleNode(xPathObj + "/vars");
                if (nodeVars != null)
                    lst.ForEach(el => el.load(nodeVars.SelectSingleNode("var[@name = '" + el.Name + "']")));
            }
            catch
            {

            }
        }

        #endregion load/save

        public virtual void init()
        {
            createMapToCompatibility();

        }

        /// <summary>
        /// ToDictionary throws on a duplicate Name, so names must be unique across all three lists.
        /// </summary>
        private void createMapToCompatibility()
        {
            toCompatibility = allElements.ToDictionary(el => el.Name, el => el);
        }

        /// <summary>
        /// A new list on every call, in power, drive, control order; changing it does not change
        /// the stage lists.
        /// </summary>
        public virtual List<MC_Var> allElements
        {
            get { return obj_lst_Power.Concat(obj_lst_Drive).Concat(obj_lst_Control).ToList(); }
        }

        public Dictionary<string, getVar> genericVars
        {
            get { return _genericVars; }
        }

        /// <summary>
        /// Calling this twice adds f to each variable's event twice.
        /// </summary>
        public virtual void initVars(MC_Object parent, MC_Var.MC_Changed f)
        {
            allElements.ForEach(el =>
            {
                el.Check();
                el.Parent = parent;
                el.ValueParams_Changed += f;
            });
        }

        /// <summary>
        /// Returns null for any name not present when init ran.
        /// </summary>
        public virtual MC_Var binding(string key)
        {
            if (toCompatibility.ContainsKey(key))
                return toCompatibility[key];

            return null;
        }


        Dictionary<string, getVar> _genericVars = new Dictionary<string, getVar>();

        public virtual void check(MC_Object parentObj) { }

        public virtual void Dependency_Creation(MC_Object parentObj) { }

        /// <summary>
        /// Copies values by name from the old object's PS, DM and CS parameter sets into the
        /// matching stage lists; names with no counterpart keep their current value.
        /// </summary>
        public virtual void Convert(MC_Object oldObject)
        {
            // Shared across all three lambdas and overwritten on each lookup.
            MC_Var temp;

            obj_lst_Power.ForEach(el =>
            {
                temp = oldObject.PS.Params_Lookup(el.Name, false);
                if (temp != null)
                    el.DirectValue = temp.DirectValue;
            });

            obj_lst_Drive.ForEach(el =>
            {
                temp = oldObject.DM.Params_Lookup(el.Name, false);
                if (temp != null)
                    el.DirectValue = temp.DirectValue;
            });

            obj_lst_Control.ForEach(el =>
            {
                temp = oldObject.CS.Params_Lookup(el.Name, false);
                if (temp != null)
                    el.DirectValue = temp.DirectValue;
            });

            validate();
        }


        /// <summary>
        /// Same as Convert, but it reads from the matching stage lists of another instance.
        /// </summary>
        public virtual void Copy(Base_Compatibility old)
        {
            MC_Var temp;

            obj_lst_Power.ForEach(el =>
            {
                // Find returns the first variable with the same Name, so a duplicate name in the
                // old list gives the earlier one.
                temp = old.obj_lst_Power.Find(x => x.Name == el.Name);
                if (temp != null)
                    el.DirectValue = temp.DirectValue;
            });

            obj_lst_Drive.ForEach(el =>
            {
                temp = old.obj_lst_Drive.Find(x => x.Name == el.Name);
                if (temp != null)
                    el.DirectValue = temp.DirectValue;
            });

            obj_lst_Control.ForEach(el =>
            {
                temp = old.obj_lst_Control.Find(x => x.Name == el.Name);
                if (temp != null)
                    el.DirectValue = temp.DirectValue;
            });

            validate();
        }

        public virtual void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
        {
        }

        /// <summary>
        /// Subclasses override this to enforce their rules; load, Convert and Copy all call it
        /// last.
        /// </summary>
        public virtual bool validate()
        {
            return true;
        }

        public virtual List<KeyValuePair<string, string>> get_info(bool Motor2 = false)
        {
            return new List<KeyValuePair<string, string>>();
        }
    }
    #endregion
    #endregion
}
