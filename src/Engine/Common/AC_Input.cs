/*
 * Holds the AC mains input settings and keeps the preset voltage range in step with the four
 * values it stands for. These four values are mains frequency, minimum voltage, maximum voltage
 * and nominal voltage. Dependency_Creation wires change handlers in both directions. Choosing a
 * preset writes its four values, and editing any of the four values re-selects the matching preset
 * or falls back to "custom". The atomicOp field stops that reverse match from running while a
 * preset is being applied. The over-voltage threshold either copies the maximum voltage or is
 * clamped down to it. addDefine exports frequency, low threshold and over-voltage as
 * code-generation defines.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LORBEREX.Utility;
using System.Windows.Forms;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine.Common
{
    public class AC_Input : Base_Compatibility
    {
        /// <summary>
        /// A single shared instance with the values set in init; every use of AC_Input.empty refers
        /// to the same object.
        /// </summary>
        public static AC_Input empty = new AC_Input();

        #region Objects

        /// <summary>
        /// True only while onVoltageRangeChanged writes a preset's four values, so
        /// onInputVoltageChanged skips re-matching on values that are half old and half new.
        /// </summary>
        private bool atomicOp = false;

        public MC_List _mainFreq { get; private set; }
        public MC_Int _minInputVoltage { get; private set; }
        public MC_Int _maxInputVoltage { get; private set; }
        public MC_Int _nominalInputVoltage { get; private set; }
        /// <summary>
        /// Its tags are the tag values of voltageRangeLst entries, which are also their list
        /// positions.
        /// </summary>
        public MC_List _voltageRange { get; private set; }

        public int mainFreq => _mainFreq.ToInt();
        public int minInputVoltage => _minInputVoltage.ToInt();
        public int maxInputVoltage => _maxInputVoltage.ToInt();
        public int nominalInputVoltage => _nominalInputVoltage.ToInt();

        public MC_Bool _AC_Input_OverVoltage_FromPS { get; private set; }
        public MC_Int _AC_Input_OverVoltage { get; private set; }

        /// <summary>
        /// Each tag equals the entry's index, and onVoltageRangeChanged relies on this by indexing
        /// the list with SelectedTag. The custom entry never matches any values, so it is chosen
        /// only as a fallback.
        /// </summary>
        List<voltageRange> voltageRangeLst = new List<voltageRange>() {
                   new voltageRange("230 V - 50Hz",185, 265, 230, 50, 0),
                   new voltageRange("115 V - 60Hz",85, 140, 115, 60, 1),
                   new voltageRange("wide range - 50 Hz",90, 265, 115, 50, 2),
                   new customVoltageRange("custom",90, 265, 115, 50, 3)
               };

        #endregion
        public AC_Input()
        {
            init();
        }

        public override void init()
        {
            // The numbers given here are 50 Hz, 185, 265 and 230 Vrms, the same as the first
            // preset, so the first selectInputVoltageType on these values picks tag 0.
            _mainFreq = new MC_List("AC_Main_Freq", "AC Main Frequency", "AC Main Frequency", "Hz", true, new int[] { 50, 60 }, null, -1, 50);
            _minInputVoltage = new MC_Int("AC_Min_Input_Voltage", "Minimum input voltage", "Minimum", "Vrms", true, 185, 50, 400);
            _maxInputVoltage = new MC_Int("AC_Max_Input_Voltage", "Maximum input voltage", "Maximum", "Vrms", true, 265, 50, 400);
            _nominalInputVoltage = new MC_Int("AC_Nominal_Input_Voltage", "Nominal input voltage", "Nominal", "Vrms", true, 230, 50, 400);
            // Field initializers run before the constructor body, so voltageRangeLst is already
            // filled when voltageTags and voltageNames are read here.
            _voltageRange = new MC_List("AC_Voltage_Range", "Voltage", "", "", true, voltageTags, voltageNames);
            // The power list takes the mains values and the preset selector, and the drive list
            // below takes the over-voltage pair; save writes these lists to separate XML nodes.
            obj_lst_Power = new List<MC_Var>
            {
                _mainFreq,
                _minInputVoltage, _maxInputVoltage, _voltageRange, _nominalInputVoltage
            };
            _AC_Input_OverVoltage_FromPS = new MC_Bool("AC_Input_OverVoltage_FromPS", "Set intervention threshold to maximum power stage input voltage", "", "", true, true);
            _AC_Input_OverVoltage = new MC_Int("AC_Input_OverVoltage", "Over voltage", "Over voltage", "Vrms", true, 340, 50, 400);
            obj_lst_Drive = new List<MC_Var> { _AC_Input_OverVoltage_FromPS, _AC_Input_OverVoltage };

            // Called only after both lists are built.
            base.init();
        }

        public override void save(XmlElement node, XmlDocument doc, string system_xPath)
        {
            // Each list goes to the node that its XPath helper derives from system_xPath.
            savePower(node.SelectSingleNode(xPathPower(system_xPath)), doc);
            saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
        }
        public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
        {
        }

        public override string tagName
        {
            get
            {
                return "ac_input";
            }
        }

        /// <summary>
        /// Sets up three links: the preset list drives the four values through _minInputVoltage's
        /// handler, the FromPS flag and maximum voltage drive the over-voltage, and any of the four
        /// values drives the preset list.
        /// </summary>
        public override void Dependency_Creation(MC_Object parentObj)
        {
            try
            {
                _minInputVoltage.Dependencies_Add(_voltageRange, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", onVoltageRangeChanged);
                // The order of adding matters: onOverVoltageChanged reads Dependencies[0] as the
                // FromPS flag and Dependencies[1] as the maximum voltage.
                _AC_Input_OverVoltage.Dependencies_Add(_AC_Input_OverVoltage_FromPS, MC_Var.eChangedWhat.DataValue)
                                     .Dependencies_Add(_maxInputVoltage, MC_Var.eChangedWhat.DataValue)
                                     .DepFea_Add("Data", onOverVoltageChanged);
                _voltageRange.Dependencies_Add(_minInputVoltage, MC_Var.eChangedWhat.DataValue)
                             .Dependencies_Add(_maxInputVoltage, MC_Var.eChangedWhat.DataValue)
                             .Dependencies_Add(_nominalInputVoltage, MC_Var.eChangedWhat.DataValue)
                             .Dependencies_Add(_mainFreq, MC_Var.eChangedWhat.DataValue).DepFea_Add("Data", onInputVoltageChanged);
            }
            catch { }
        }
        /// <summary>
        /// Here item is _minInputVoltage and its Dependencies[0] is the preset list; selecting tag
        /// 1 writes min 85, max 140, 60 Hz and nominal 115.
        /// </summary>
        private void onVoltageRangeChanged(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            // func_called is overwritten only when the caller passed a non-null string.
            if (func_called != null)
                func_called = "input voltage";
            // When the custom entry is selected, the values the user typed are kept as they are.
            if (voltageRangeLst[item.Dependencies[0].ToMCList().SelectedTag].isCustom == false)
            {
                atomicOp = true;
                _minInputVoltage.DirectValue = voltageRangeLst[item.Dependencies[0].ToMCList().SelectedTag].min;
                _maxInputVoltage.DirectValue = voltageRangeLst[item.Dependencies[0].ToMCList().SelectedTag].max;
                _mainFreq.DirectValue = voltageRangeLst[item.Dependencies[0].ToMCList().SelectedTag].freq;
                _nominalInputVoltage.DirectValue = voltageRangeLst[item.Dependencies[0].ToMCList().SelectedTag].nominal;
                atomicOp = false;
            }
        }
        private void onOverVoltageChanged(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
                func_called = "OverVoltage";
            // Passes log true, so a clamp caused by an edit is reported to the user.
            updateACInputCtrl(item, item.Dependencies[0].ToBoolean(), item.Dependencies[1], true);
        }

        /// <summary>
        /// Runs when any of the four mains values changes and re-derives which preset they match.
        /// </summary>
        private void onInputVoltageChanged(MC_Var item, MC_Var dependency, MC_Var.eChangedWhat what, object param, ref string func_called)
        {
            if (func_called != null)
                func_called = "voltageRange";
            if (!atomicOp)
            {
                selectInputVoltageType();
            }
        }

        /// <summary>
        /// With useFromPS set, the control is locked and copies the maximum voltage. Otherwise it
        /// stays editable and is lowered only if it is above the maximum: 340 with a maximum of 265
        /// becomes 265, while 250 is kept.
        /// </summary>
        private void updateACInputCtrl(MC_Var item, bool useFromPS, MC_Var fromPS, bool log = true)
        {
            if (useFromPS)
            {
                item.Enable = false;
                item.DirectValue = fromPS.DirectValue;
            }
            else
            {
                if (item.ToInt() > fromPS.ToInt())
                {
                    if (log == true)
                        MC_Log.infoLog("Input Over voltage - The Input Over voltage value has been updated according to the Maximum input voltage",
                          new Var_Link(_AC_Input_OverVoltage.Parent.Chain.Number, _AC_Input_OverVoltage.Parent.TypeStr, _AC_Input_OverVoltage.Name));
                    item.DirectValue = fromPS.DirectValue;
                }
                item.Enable = true;
            }
        }

        /// <summary>
        /// Re-derives the preset and the over-voltage state from the loaded values, and always
        /// reports success.
        /// </summary>
        public override bool validate()
        {
            base.validate();
            selectInputVoltageType();
            return true;
        }

        /// <summary>
        /// Example: min 85, max 140, 60 Hz and nominal 115 match tag 1. Values of 90, 265, 50 Hz
        /// and 230 match no preset, so custom (tag 3) is selected.
        /// </summary>
        private void selectInputVoltageType()
        {
            // The custom entry's isEqual always returns false, so vr can never be the custom entry
            // and cr is used only as the fallback.
            voltageRange cr = voltageRangeLst.Find(el => el.isCustom);
            voltageRange vr = voltageRangeLst.Find(el => el.isEqual(minInputVoltage, maxInputVoltage, mainFreq, nominalInputVoltage));
            if (vr != null)
            {
                _voltageRange.SelectedTag = vr.tag;
            }
            else if (cr != null && _voltageRange.SelectedTag != cr.tag)
            {
                // This assignment is skipped when custom is already selected.
                _voltageRange.SelectedTag = cr.tag;
            }
            // log is false here, so a clamp during validation or re-matching is not reported.
            updateACInputCtrl(_AC_Input_OverVoltage, _AC_Input_OverVoltage_FromPS.ToBoolean(), _maxInputVoltage, false);
        }
        /// <summary>
        /// Display names in list order, paired by position with voltageTags when the list control
        /// is built.
        /// </summary>
        private string[] voltageNames
        {
            get
            {
                return voltageRangeLst.ConvertAll<string>(el => el.name).ToArray();
            }
        }
        private int[] voltageTags
        {
            get
            {
                return voltageRangeLst.ConvertAll<int>(el => el.tag).ToArray();
            }
        }

        /// <summary>
        /// MAINSFREQ is stored as a fixed number, frequency times ten (50 Hz gives 500). The two
        /// thresholds are passed as variable links to the minimum voltage and the over-voltage.
        /// </summary>
        internal void addDefine(List<KeyValuePair<string, IDefine>> lst)
        {
            lst.Add(new KeyValuePair<string, IDefine>("MAINSFREQ", new Define_Value(_mainFreq.ToInt() * 10, "")));
            lst.Add(new KeyValuePair<string, IDefine>("VMAINSAMPLLOWTH", new Define_Var(_minInputVoltage)));
            lst.Add(new KeyValuePair<string, IDefine>("VMAINSAMPLHITH", new Define_Var(_AC_Input_OverVoltage)));
        }
    }

    /// <summary>
    /// One preset range; its values are set only in the constructor.
    /// </summary>
    public class voltageRange
    {
        public int freq { get; private set; }
        public int min { get; private set; }
        public int max { get; private set; }
        public int nominal { get; private set; }
        public int tag { get; private set; }
        public string name { get; private set; }
        public voltageRange(string _name, int _min, int _max, int _nominal, int _freq, int _tag)
        {
            this.min = _min;
            this.max = _max;
            this.name = _name;
            this.freq = _freq;
            this.nominal = _nominal;
            this.tag = _tag;
        }

        /// <summary>
        /// The nominal voltage is compared only when a value is passed, with int.MaxValue meaning
        /// "skip". For example, isEqual(185, 265, 50) matches the 230 V preset whatever its nominal
        /// value.
        /// </summary>
        public virtual bool isEqual(int _min, int _max, int _freq, int _nominal = int.MaxValue)
        {
            bool eq = (min == _min) && (max == _max) && (freq == _freq);
            if (_nominal != int.MaxValue)
                eq &= (nominal == _nominal);
            return eq;
        }

        public virtual bool isCustom => false;
    }

    /// <summary>
    /// The catch-all entry: it matches no values, so it is selected only when no other preset fits.
    /// </summary>
    public class customVoltageRange : voltageRange
    {
        public customVoltageRange(string _name, int _min, int _max, int _nominal, int _freq, int _tag) : base(_name, _min, _max, _nominal, _freq, _tag) { }
        public override bool isCustom => true;

        public override bool isEqual(int _min, int _max, int _freq, int _nominal = int.MaxValue) => false;
    }
}
