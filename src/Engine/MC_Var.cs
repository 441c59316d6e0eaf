/*
 * Abstract base for the engine's named variables: it holds descriptive texts, layout flags, four
 * change delegates split by parameter group, and a two-way dependency graph between variables.
 * Dependencies_Add subscribes one of this variable's DepFeature objects to a source variable's
 * change delegate. When the source raises that delegate, the feature runs the DepCheck delegates
 * registered through DepFea_Add, such as the CheckCollection entries that recompute Enable.
 * Subclasses supply DirectValue and ValueToString, on which conversions, ToString, cloning and XML
 * save and load are built. Any ValueParams_Changed event marks the variable Modified through the
 * handler wired in the constructor.
 */
using System;
using System.Xml;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using LORBEREX.Utility;
using LORBEREX.Engine.UI;

namespace LORBEREX.Engine
{
    public abstract class MC_Var : ICloneable, IDE.LoadSave.ILoadSave_XML
    {
        // avoid the use of string.format bug with #S and other special format chars
        protected const String __SHARP_CHAR_REPLACING = "SHARP_CHAR_SUBSTITUTE_@$%^&*()";

        /// <summary>
        /// Default ToString layout, name followed by the value in brackets, e.g. "speed [12]".
        /// </summary>
        protected const String __FORMAT_BASE = "#N [#V]";
        /// <summary>
        /// Debug layout used for "#RAW": name, then T or F for Enable, Visible, ReadOnly and
        /// Modified, then the value, e.g. "flag T T F F [V:true]".
        /// </summary>
        protected const String __FORMAT_RAW = "#N #PE #PV #PR #PM [V:#V]";

        /// <summary>
        /// Lists the parameter group keys; Dependencies_Add only wires a DepFeature whose key is in
        /// this list.
        /// </summary>
        public  static string[] PRM_LIST = new string [] { PRM_DATA, PRM_BASE, PRM_LAYT, PRM_SPEC };

        public const String PRM_DATA = "Data";
        public const String PRM_BASE = "Base";
        public const String PRM_LAYT = "Layt";
        public const String PRM_SPEC = "Spec";

        /// <summary>
        /// The high byte selects the parameter group and the low byte holds one bit per member.
        /// Each *All value sets all low bits of its group, and values can be combined, as
        /// DataValue_DataLayt = 0x0501 covers both the Data and Layt groups.
        /// </summary>
        public enum eChangedWhat : int
        {
            None = 0x0000,
            All = 0xFFFF,

            DataParameter = 0x0100,
            DataParameterAll = 0x01FF,
            DataValue = 0x0101,
            DataDefault = 0x0102,
            DataPrevious = 0x0104,

            BaseParameter = 0x0200,
            BaseParameterAll = 0x02FF,
            BaseName = 0x0201,
            BaseTitle = 0x0202,
            BaseText = 0x0204,
            BaseUnit = 0x0208,
            BaseId = 0x0210,
            BaseGroup = 0x0220,

            LaytParameter = 0x0400,
            LaytParameterAll = 0x04FF,
            LaytEnable = 0x0401,
            LaytVisible = 0x0402,
            LaytReadOnly = 0x0404,

            DataValue_DataLayt = DataValue | LaytEnable,

            SpecParameter = 0x0800,
            SpecParameterAll = 0x08FF,
            SpecMinimum = 0x0801,
            SpecMaximum = 0x0802,
            SpecIncrement = 0x0804,
            SpecResolution = 0x0808,
            SpecDemicalPlaces = 0x0810,
            SpecListChanged = 0x0820,
        }

        /// <summary>
        /// True only when the two values share at least one group bit and at least one member bit.
        /// DataValue 0x0101 against DataParameterAll 0x01FF gives 1&amp;1 and 0x01&amp;0xFF, so
        /// true. Against LaytParameterAll 0x04FF the high bytes give 1&amp;4 = 0, so false. A bare
        /// group value such as DataParameter 0x0100 has no member bits and never matches.
        /// </summary>
        public static bool IsWhat(eChangedWhat what_check, eChangedWhat what_mask)
        {
            int _what_check_current_hk = ((((int)what_check) & 0xFF00) >> 8);
            int _what_check_current_lk = ((int)what_check) & 0x00FF;
            int _what_check_mask_hk = ((((int)what_mask) & 0xFF00) >> 8);
            int _what_check_mask_lk = ((int)what_mask) & 0x00FF;

            bool _is_what_hk = (_what_check_current_hk & _what_check_mask_hk) > 0;
            bool _is_what_lk = (_what_check_current_lk & _what_check_mask_lk) > 0;

            return _is_what_hk && _is_what_lk;
        }

        /// <summary>
        /// Links this variable, as Target, to the DepCheck delegates that run when a source
        /// variable reports a change in one parameter group; each variable owns one per key in
        /// DepFeas.
        /// </summary>
        public class DepFeature
        {
            public string Key = "";
            /// <summary>
            /// Re-entrancy guard, set while Check runs, so that a change made by a check that
            /// travels back to this same feature does not run it again.
            /// </summary>
            public bool Blocked = false;
            public MC_DependencyCheck DepCheck = null;
            public MC_Var Target = null;
            public eChangedWhat WhatParamsGroup = eChangedWhat.None;            
            public object Param = null;

            public DepFeature(string key, eChangedWhat what_param_group)
            {
                Key             = key;
                WhatParamsGroup = what_param_group;
                Blocked         = false;
                DepCheck        = null;
            }

            public DepFeature SetParam(object param)
            {
                Param = param;
                return this;
            }

            /// <summary>
            /// Runs the checks with the feature's whole group mask instead of a specific change,
            /// with no re-entrancy guard and nothing recorded.
            /// </summary>
            public void CheckBase(MC_Var parent = null)
            {
                if (DepCheck != null)
                {
                    string fc = "";
                    DepCheck(Target, parent, WhatParamsGroup, Param, ref fc);
                }
            }

            /// <summary>
            /// Matches MC_Changed so it can be subscribed to a source's change delegate; parent
            /// receives the source variable that raised the event.
            /// </summary>
            public void Check(MC_Var parent, eChangedWhat what)
            {
                // Skipped while the feature is already running, or while the target's events are
                // disabled either on itself or through its parent object.
                if (Blocked == true || (Target != null && Target.EventDisabled == true))
                    return;

                // The finally block clears the guard even when a check throws, as the
                // CheckCollection entries do for a null sender; otherwise the feature would stay
                // blocked for good.
                Blocked = true;
                try
                {
                if (DepCheck != null)
                {
                    string fc = "";
                    // With several checks combined in DepCheck, each receives the same fc by
                    // reference, so fc ends with the name written by the last one.
                    DepCheck(Target, parent, what, Param, ref fc);

                    // Hands the called check's name, the target, the source, the change kind and
                    // the parameter to the dependency viewer's Add.
                    IDE.Tool_ViewDependencyDelegates.Instance.Add( new object[] { fc, Target, parent, what, Param } );
                }
                }
                finally
                {
                    Blocked = false;
                }
            }

        }

        /// <summary>
        /// Per-instance features, one per parameter group key, each masked by its group's *All
        /// value; Clone builds fresh copies of them.
        /// </summary>
        public Dictionary<string, DepFeature> DepFeas = new Dictionary<string, DepFeature>()
        {
            { PRM_DATA, new DepFeature(PRM_DATA, eChangedWhat.DataParameterAll ) },
            { PRM_BASE, new DepFeature(PRM_BASE, eChangedWhat.BaseParameterAll ) },
            { PRM_LAYT, new DepFeature(PRM_LAYT, eChangedWhat.LaytParameterAll ) },
            { PRM_SPEC, new DepFeature(PRM_SPEC, eChangedWhat.SpecParameterAll ) },

        };

        // callback functions
        public delegate void MC_Action( MC_Var sender);
        public delegate void MC_Changed(MC_Var sender, eChangedWhat what);
        /// <summary>
        /// sender is the dependent variable (the feature's Target), parent is the source whose
        /// change triggered the check, and func_called returns the check's name.
        /// </summary>
        public delegate void MC_DependencyCheck(MC_Var sender, MC_Var parent, eChangedWhat what, Object param, ref string func_called );

        #region Attributes
        #region Class attributes
        public abstract object DirectValue
        {
            get;
            set;
        }

        /// <summary>
        /// special method to convert reference to define values
        /// </summary>
        /// <returns></returns>
        public string toDefine()
        {
            // Lists yield their selected text, and doubles yield their #V text with commas turned
            // into dots, so "1,5" becomes "1.5"; all other types use #V.
            if (this is MC_List)
                return ((MC_List)this).SelectedText;
            else if (this is MC_Double)
                return (((MC_Double)this)).ToString("#V").Replace(",", ".");
            else
                return this.ToString("#V");
        }
        #endregion

        private string mName = "";
        public const String CC_ENABLE = "Enable";
        public const String CC_EN_DEP = "EnableDependency";
        public const String CC_EN_LIST_DEP = "EnableListDep";

        /// <summary>
        /// Shared, named dependency checks meant to be passed to DepFea_Add. Each writes its "CC:"
        /// name into func_called, throws when the dependent item is null, and inverts its result
        /// when param converts to the string "NOT".
        /// </summary>
        public static Dictionary<string, MC_DependencyCheck> CheckCollection = new Dictionary<string, MC_DependencyCheck>()
        {
            {   CC_ENABLE, 
                delegate (MC_Var item, MC_Var dependency, eChangedWhat what, Object param, ref string func_called)
                {
                    if (func_called != null)
                        func_called = "CC:" + CC_ENABLE;

                    if (item != null)
                    {
                        // Looks only at the first entry in Dependencies, whatever variable raised
                        // the change, so the item needs at least one dependency or the list
                        // indexer throws.
                        bool en = item.Dependencies[0].ToBoolean();
                        item.Enable = param != null && Convert.ToString(param) == "NOT" ? !(en) : en;
                    }
                    else
                        throw new Exception("Sender check failed : sender is null");
                }
            },
            {   CC_EN_DEP, 
                delegate (MC_Var item, MC_Var dependency, eChangedWhat what, Object param, ref string func_called)
                {
                    if (func_called != null)
                        func_called = "CC:" + CC_EN_DEP;

                    if (item != null)
                    {
                        // Uses the variable that raised the change; with no source the item is
                        // enabled, or disabled when param is "NOT".
                        bool en = dependency != null ? dependency.ToBoolean() : true;
                        item.Enable = param != null && Convert.ToString(param) == "NOT" ? !(en) : en;
                    }
                    else
                        throw new Exception("Sender check failed : sender is null");
                }
            },
            {   CC_EN_LIST_DEP, 
                delegate (MC_Var item, MC_Var dependency, eChangedWhat what, Object param, ref string func_called)
                {
                    if (func_called != null)
                        func_called = "CC:" + CC_EN_LIST_DEP;

                    if (item != null)
                    {
                        bool dep = true;
                        // ANDs the boolean value of every MC_Bool dependency and ignores other
                        // types; once a false is found, the rest are not read. Dependencies [true
                        // bool, int, false bool] give false, and a list with no MC_Bool gives
                        // true.
                        item.Dependencies.ForEach(delegate(MC_Var obj) 
                        { 
                            if (dep == true && obj is MC_Bool)
                                dep &= obj.ToBoolean();
                        });
                        item.Enable = param != null && Convert.ToString(param) == "NOT" ? !(dep) : dep;
                    }
                    else
                        throw new Exception("Sender check failed : sender is null");
                }
            },
        };

        private bool mEnable = false;
        private bool mReadOnly = false;
        private bool mModified = false;
        private MC_Object mParent = null;
        /// <summary>
        /// Local event switch; EventDisabled also honours the parent object's setting.
        /// </summary>
        private bool mEventLocalDisabled = false;

        /// <summary>
        /// Sources this variable listens to; mReferences is the reverse side, the variables that
        /// depend on this one.
        /// </summary>
        private List<MC_Var> mDependencies = new List<MC_Var>();
        private List<MC_Var> mReferences = new List<MC_Var>();

        /// <summary>
        /// Public multicast delegates, one per parameter group; Dependencies_Add attaches
        /// DepFeature.Check of dependent variables to them.
        /// </summary>
        public MC_Changed ValueParams_Changed = null;
        public MC_Changed BaseParams_Changed = null;
        public MC_Changed LayoutParams_Changed = null;
        public MC_Changed SpecificParams_Changed = null;

        public List<MC_Var> Dependencies { get { return mDependencies; } }
        public List<MC_Var> References { get { return mReferences; } }

        public bool RefDepHidden = false;

        public MC_Object Parent { get { return mParent; } set { mParent = value; } }
        /// <summary>
        /// True when events are switched off on this variable or on its parent MC_Object;
        /// DepFeature.Check then skips this variable as a target.
        /// </summary>
        public bool EventDisabled { get { return mEventLocalDisabled || (mParent != null && mParent.EventDisabled); } }
        public bool EventLocalDisabled { get { return mEventLocalDisabled; } set { mEventLocalDisabled = value; } }

        private object mTag = null;

        public virtual string Type
        {
            get
            {
                return "MC_Var";
            }
        }
        /// <summary>
        /// Set by Internal_Changed on every value event and never cleared in this class; callers
        /// reset it.
        /// </summary>
        public bool Modified { get { return mModified; } set { mModified = value; } }

        public object Tag { get { return mTag; } set { mTag = value; } }

        /// <summary>
        /// Identifier name without space
        /// </summary>
        public string Name
        {
            get { return mName; }
            set
            {
                // Base parameters raise their event only when the text actually changes.
                if (mName != value)
                {
                    mName = value;

                    if (BaseParams_Changed != null)
                        BaseParams_Changed(this, eChangedWhat.BaseName);
                }
            }
        }

        private string mTitle = "";
        /// <summary>
        /// Display for user friendly
        /// </summary>
        public string Title
        {
            // Falls back to Name when no title is set; Text in turn falls back to Title, so a
            // variable with only the name "speed" reports "speed" for all three.
            get { return !string.IsNullOrEmpty(mTitle) ? mTitle : Name; }
            set
            {
                if (mTitle != value)
                {
                    mTitle = value;

                    if (BaseParams_Changed != null)
                        BaseParams_Changed(this, eChangedWhat.BaseTitle);
                }
            }
        }

        private string mText = "";
        /// <summary>
        /// Documentation and tool tips title, can be a detailed description
        /// </summary>
        public string Text
        {
            get { return !string.IsNullOrEmpty(mText) ? mText : Title; }
            set
            {
                if (mText != value)
                {
                    mText = value;

                    if (BaseParams_Changed != null)
                        BaseParams_Changed(this, eChangedWhat.BaseText);
                }
            }
        }

        private String mUnit = "";
        /// <summary>
        /// Unit of measure, use for display on Graphical interface and text reports
        /// </summary>
        public String Unit
        {
            get { return mUnit; }
            set
            {
                if (mUnit != value)
                {
                    mUnit = value;

                    if (BaseParams_Changed != null)
                        BaseParams_Changed(this, eChangedWhat.BaseUnit);
                }
            }
        }

        public bool Enable
        {
            get { return mEnable; }
            set
            {
                // Layout flags raise their event on every assignment, even of the same value, so a
                // dependency check that re-applies Enable still notifies layout listeners.
                mEnable = value;
                if (LayoutParams_Changed != null)
                    LayoutParams_Changed(this, eChangedWhat.LaytEnable);
            }
        }

        private bool mVisible = true;
        public bool Visible
        {
            get { return mVisible; }
            set
            {
                mVisible = value;
                if (LayoutParams_Changed != null)
                    LayoutParams_Changed(this, eChangedWhat.LaytVisible);
            }
        }

        public virtual bool ReadOnly
        {
            get { return mReadOnly; }
            set
            {
                mReadOnly = value;
                if (LayoutParams_Changed != null)
                    LayoutParams_Changed(this, eChangedWhat.LaytReadOnly);
            }
        }

        #endregion

        #region Constructors

        public MC_Var(String name, String unit, bool enable) : this(name, "", "", unit, enable)
        {
        }

        public MC_Var(String name = "", String title = "", String text = "", String unit = "", bool enable = false)
        {
            Name    = name;
            Title   = title;
            Text    = text;
            Unit    = unit;
            Enable  = enable;

            // Hooked after the base setters run, so constructing the base does not set Modified;
            // subclass constructors that assign values afterwards do.
            ValueParams_Changed += Internal_Changed;
        }
        #endregion

        #region Convert
        /// <summary>
        /// Conversions pass DirectValue to System.Convert and throw for types it cannot convert,
        /// e.g. ToBoolean on an MC_Char value raises InvalidCastException.
        /// </summary>
        public decimal ToDecimal() { return Convert.ToDecimal(DirectValue); }
        public double ToDouble() { return Convert.ToDouble(DirectValue); }
        public int ToInt() { return Convert.ToInt32(DirectValue); }
        public Int64 ToInt64() { return Convert.ToInt64(DirectValue); }
        public bool ToBoolean() { return Convert.ToBoolean(DirectValue); }
        public override String ToString() { return ToString(""); }
        public eIXVIRO32Micro ToIXVIRO32Micro() { return (eIXVIRO32Micro)Convert.ToInt32(DirectValue); }
        #endregion

        /// <summary>
        /// Replaces #N with the name, #T the title, #V the value text, #U the unit and #DV the raw
        /// value, and turns #PE, #PV, #PR, #PM into T or F flags. A doubled ## is swapped for a
        /// marker before the other tokens and restored as a single # at the end, so "##V" prints a
        /// literal "#V".
        /// </summary>
        public virtual String ToString(String format)
        {
            // An empty format selects "#N [#V]"; "#RAW" in any letter case selects the debug
            // layout.
            String fr = format != "" ? format : __FORMAT_BASE;

            if (format.ToUpper() == "#RAW")
                fr = __FORMAT_RAW;

            // avoid the use of string.format bug with #S and other special format chars
            fr = fr.Replace("##", __SHARP_CHAR_REPLACING);

            fr = fr.Replace("#N", Name);
            fr = fr.Replace("#T", Title);
            fr = fr.Replace("#V", ValueToString());
            fr = fr.Replace("#U", mUnit);
            fr = fr.Replace("#DV", DirectValue.ToString());
            fr = fr.Replace("#PE", mEnable ? "T" : "F");
            fr = fr.Replace("#PV", mVisible ? "T" : "F");
            fr = fr.Replace("#PR", mReadOnly ? "T" : "F");
            fr = fr.Replace("#PM", mModified ? "T" : "F");
            fr = fr.Replace(__SHARP_CHAR_REPLACING, "#");

            return fr;
        }

        #region Technical box functions

        /// <summary>
        /// Placeholder text for subclasses that do not override it; it feeds #V and getTokenValue.
        /// </summary>
        protected virtual string ValueToString()
        {
            return "not value available";
        }

        /// <summary>
        /// A failed cast is caught, reported through IDE.MainForm.ExcInfo, and returns null, so
        /// callers must check the result; the other three casts below behave the same way.
        /// </summary>
        public MC_Bool ToMCBoolean()
        {
            MC_Bool result = null;
            try { result = (MC_Bool)this; }
            catch (Exception e) { IDE.MainForm.ExcInfo(e); };
            return result;
        }

        public MC_Int ToMCInt()
        {
            MC_Int result = null;
            try { result = (MC_Int)this; }
            catch (Exception e) { IDE.MainForm.ExcInfo(e); };
            return result;
        }

        public MC_Double ToMCDouble()
        {
            MC_Double result = null;
            try { result = (MC_Double)this; }
            catch (Exception e) { IDE.MainForm.ExcInfo(e); };
            return result;
        }

        public MC_List ToMCList()
        {
            MC_List result = null;
            try { result = (MC_List)this; }
            catch (Exception e) { IDE.MainForm.ExcInfo(e); };
            return result;
        }
        #endregion

        #region MemberwiseClone

        /// <summary>
        /// Creates a new instance of the runtime type with Activator.CreateInstance, which needs a
        /// public parameterless constructor. It then walks the public fields returned by GetFields
        /// and writes each into the field at the same index of the new instance, both lists coming
        /// from the same type.
        /// </summary>
        public object Clone()
        {
            Object reference = Activator.CreateInstance(GetType());
            FieldInfo[] ref_fi = reference.GetType().GetFields();
            int r = 0;

            foreach (FieldInfo fi in GetType().GetFields())
            {
                #region Cloning simple objects
                if (fi.FieldType.GetInterface("ICloneable", true) != null)
                {
                    ICloneable icloneable = (ICloneable)fi.GetValue(this);
                    // Cloneable fields get a deep copy and the dependency features a copy of their own. Others share the same reference.
                    ref_fi[r].SetValue(reference, icloneable != null ? icloneable.Clone() : null);
                }
                else if (fi.FieldType == typeof(Dictionary<string, DepFeature>) && fi.GetValue(this) != null)
                {
                    Dictionary<string, DepFeature> feas = new Dictionary<string, DepFeature>();
                    foreach (DepFeature df in ((Dictionary<string, DepFeature>)fi.GetValue(this)).Values)
                    {
                        // The copy keeps the key, group mask, parameter and DepCheck delegates,
                        // but not Target or Blocked, so Target stays null until the clone is given
                        // a dependency.
                        DepFeature nf = new DepFeature(df.Key, df.WhatParamsGroup).SetParam(df.Param);
                        nf.DepCheck = df.DepCheck;
                        feas.Add(df.Key, nf);
                    }
                    ref_fi[r].SetValue(reference, feas);
                }
                else
                {
                    ref_fi[r].SetValue(reference, fi.GetValue(this));
                }
                #endregion

                #region Cloning lists
                // Second pass for enumerable fields: in the value now held by the new instance,
                // list elements and dictionary values that implement ICloneable are replaced by
                // their clones, lists by index and dictionaries by key.
                if (fi.FieldType.GetInterface("IEnumerable", true) != null)
                {
                    IEnumerable list = (IEnumerable)fi.GetValue(this);

                    Type type_IList = ref_fi[r].FieldType.GetInterface("IList", true);
                    Type type_IDictionary = ref_fi[r].FieldType.GetInterface("IDictionary", true);

                    int i = 0;
                    if (type_IList != null)
                    {
                        IList ref_list = (IList)ref_fi[r].GetValue(reference);
                        foreach (object obj in list)
                        {
                            if (obj.GetType().GetInterface("ICloneable", true) != null)
                            {
                                ICloneable icloneable = (ICloneable)obj;
                                ref_list[i] = icloneable.Clone();
                            }
                            i++;
                        }
                    }
                    else if(type_IDictionary != null)
                    {
                        IDictionary ref_list = (IDictionary)ref_fi[r].GetValue(reference);
                        i = 0;
                        foreach (DictionaryEntry obj in list)
                        {
                            if (obj.Value.GetType().GetInterface("ICloneable", true) != null)
                            {
                                ICloneable icloneable = (ICloneable)obj.Value;
                                ref_list[obj.Key] = icloneable.Clone();
                            }
                            i++;
                        }
                    }
                }
                #endregion

                r++;
            }

            return reference;
        }
        #endregion

        /// <summary>
        /// Every ValueParams_Changed event, whether for value, default or previous, marks the
        /// variable modified.
        /// </summary>
        private void Internal_Changed(MC_Var sender, eChangedWhat what)
        {
            mModified = true;
        }

        public virtual void Check()
        {

        }
        public void Actions(MC_Action action_maker)
        {
            if (action_maker != null)
                action_maker(this);
        }

        /// <summary>
        /// Joins the keys with no separator, so {"Data", "Layt"} becomes "DataLayt" for the
        /// overload below.
        /// </summary>
        public MC_Var DepFea_Add(String[] keys, MC_DependencyCheck dep_check)
        {
            return DepFea_Add(String.Join("", keys), dep_check);
        }

        /// <summary>
        /// Adds dep_check to every feature whose key occurs in keys_cat, and sets that feature's
        /// Param, replacing the one its earlier checks used. "DataLayt" matches Data and Layt; when
        /// keys_cat is exactly one key, the loop stops after it. A null dep_check changes nothing.
        /// Returns this for chaining.
        /// </summary>
        public MC_Var DepFea_Add(String keys_cat, MC_DependencyCheck dep_check, object param = null)
        {
            if (dep_check != null)
            {
                foreach (string key in DepFeas.Keys)
                {
                    if (keys_cat.IndexOf(key) >= 0)
                    {
                        DepFeas[key].SetParam(param).DepCheck += dep_check;
                    }

                    if(key == keys_cat)
                        break;
                }
            }

            return this;
        }

        public MC_Var Dependencies_Add(String[] item_refs, eChangedWhat what_check)
        {
            if ((item_refs != null) && (item_refs.Length > 0))
            {
                String[] item_ref_struct = null;

                Array.ForEach(item_refs, delegate (String item_ref)
                {
                    // A reference is "Name" for a variable of the parent object or "Object\Name"
                    // for one in another object; any other part count is skipped without a log
                    // entry.
                    item_ref_struct = item_ref.Split('\\');
                    if (item_ref_struct != null)
                    {
                        if (item_ref_struct.Length == 1 || item_ref_struct.Length == 2)
                        {
                            String obj_type = item_ref_struct.Length == 1 ? "" : item_ref_struct[0];
                            String obj_name = item_ref_struct.Length == 1 ? item_ref_struct[0] : item_ref_struct[1];

                            Dependencies_Add(obj_type, obj_name, what_check);
                        }
                    }
                });
            }

            return this;
        }

        public MC_Var Dependencies_Add(MC_Var[] items, eChangedWhat what_check)
        {
            if ((items != null) && (items.Length > 0))
            {
                Array.ForEach(items, delegate (MC_Var item)
                {
                    Dependencies_Add(item, what_check);
                });
            }

            return this;
        }

        public MC_Var Dependencies_Add(String item_name, eChangedWhat what_check = eChangedWhat.DataValue)
        {
            return Dependencies_Add("", item_name, what_check);
        }

        /// <summary>
        /// Depend variable in the same chain from an object type and a variable name
        /// </summary>
        /// <param name="chain"></param>
        /// <param name="item_obj_type"></param>
        /// <param name="item_name"></param>
        /// <param name="what_check"></param>
        /// <returns></returns>
        public MC_Var Dependencies_Add(MC_MotorChain chain, string item_obj_type, String item_name, eChangedWhat what_check)
        {
            // With no chain given, the object is looked up with item_obj_type in the parent's
            // chain. If any lookup fails, the miss is logged through MC_Log.DError and this is
            // still returned.
            MC_Var    _var    = null;
            MC_Var    _item_  = null;
            MC_Object _obj_   = null; 

            if( chain == null)
            {
                if (Parent != null && Parent.Chain != null)
                    _obj_ = Parent.Chain.GetObject(item_obj_type);
            }
            else
                _obj_ = chain.GetObject(item_obj_type);
            
            if(_obj_ != null)
                _item_ = _obj_.Params_Lookup(item_name, false);
            
            if (_item_ != null)
                _var = Dependencies_Add(_item_, what_check);
            
            if (_var == null)
                MC_Log.DError("Dep adding", -1, "obj: [" + item_obj_type + "] name: [" + item_name + "] not found", "");
            
            return this;                
        } 

        public MC_Var Dependencies_Add(String item_obj_uid, String item_name, eChangedWhat what_check = eChangedWhat.DataValue)
        {
            MC_Var item = null;
            MC_Var dependency = null;
            // An empty uid means the parent object; otherwise the object is looked up in the
            // parent's project, so a non-empty uid needs Parent to be set.
            MC_Object obj = ((item_obj_uid == "") ? Parent : Parent.theMC_Project.Objects_Lookup(item_obj_uid));

            if (obj != null)
                dependency = obj.Params_Lookup(item_name, false);

            if (dependency != null)
                item = Dependencies_Add(dependency, what_check);

            if (item == null) 
                MC_Log.DError("Dep adding", -1, "obj: [" + item_obj_uid + "] name: [" + item_name + "] not found", "");
            
            return this;                
        }

        /// <summary>
        /// Core overload. For each feature whose key is in PRM_LIST and whose group mask matches
        /// what_check per IsWhat, it subscribes that feature's Check to the source's delegate for
        /// the group. With the default DataValue only the Data feature matches, so
        /// item.ValueParams_Changed gets DepFeas["Data"].Check; DataValue_DataLayt also wires Layt.
        /// A source already in Dependencies is not subscribed again.
        /// </summary>
        public MC_Var Dependencies_Add(MC_Var item, eChangedWhat what_check = eChangedWhat.DataValue)
        {
            if (item != null)
            {
                int count = 0;

                if (mDependencies.IndexOf(item) < 0)
                {
                    foreach (DepFeature depfea in DepFeas.Values)
                    {
                        // Target is set on every feature, matched or not, so any later check runs
                        // against this variable.
                        depfea.Target = this;
                        bool is_prm = Array.Exists(PRM_LIST, delegate(String prm) { return prm == depfea.Key; });
                        bool is_what = IsWhat(what_check, depfea.WhatParamsGroup);

                        if (is_prm & is_what)
                        {
                            switch(depfea.Key)
                            {
                                case PRM_DATA:  item.ValueParams_Changed    += depfea.Check; break;
                                case PRM_BASE:  item.BaseParams_Changed     += depfea.Check; break;
                                case PRM_LAYT:  item.LayoutParams_Changed   += depfea.Check; break;
                                case PRM_SPEC:  item.SpecificParams_Changed += depfea.Check; break;
                            }
                            count++;
                        }
                    }
                }
                // The source enters Dependencies only when at least one feature was subscribed,
                // while this variable is added once to the source's References in any case.
                if (count > 0)
                    mDependencies.Add(item);
                if (item.References.IndexOf(this) < 0)
                    item.References.Add(this);
            }

            return this;
        }

        /// <summary>
        /// Same as the array overload of Dependencies_Add, but without returning this.
        /// </summary>
        public void Dependencies_AddRange(MC_Var[] items, eChangedWhat what_check)
        {
            if ((items != null) && (items.Length > 0))
            {
                foreach (MC_Var item in items)
                {
                    Dependencies_Add(item, what_check);
                }
            }
        }

        #region Save & Load
        /// <summary>
        /// Writes the type, name and layout flags; title, text and unit are not saved, and
        /// subclasses append their value attribute.
        /// </summary>
        public virtual XmlElement save(XmlDocument doc)
        {
            XmlElement node = doc.CreateElement("var");

            node.SetAttribute("version" , "1.0"                                 );
            node.SetAttribute("type"    , Type                                  );
            node.SetAttribute("name"    , Name                                  );
            node.SetAttribute("enable"  , XmlConvert.ToString(Enable)           );
            node.SetAttribute("visible" , XmlConvert.ToString(Visible)          );
            node.SetAttribute("readonly", XmlConvert.ToString(ReadOnly)         );

            return node;
        }

        public virtual void load(XmlNode node)
        {
            if (node == null) { return; }
            // A node written for another variable type is ignored, leaving the object unchanged;
            // subclasses repeat this check before reading their value.
            if (Type != XMLTools.getAttrib(node, "type", "")) { return; }
            
            XmlAttributeCollection atts = node.Attributes;

            // Fields are assigned directly, so no change events fire; true, true and false are
            // passed as the fallbacks for enable, visible and readonly.
            mName       = XMLTools.getAttrib(atts, "name"       , "");
            mEnable     = XMLTools.getAttrib(atts, "enable"     , true);
            mVisible    = XMLTools.getAttrib(atts, "visible"    , true);
            mReadOnly   = XMLTools.getAttrib(atts, "readonly"   , false);
        }
        #endregion

        /// <summary>
        /// Returns the same text that #V produces in ToString.
        /// </summary>
        public virtual String getTokenValue()
        {
            return ValueToString();
        }
    }
}
