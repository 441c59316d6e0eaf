/*
 * Three numeric variable types derive from MC_Var: a 32-bit integer, a 64-bit integer and a
 * double. Each keeps a current value, a previous value and a default, bounded by a minimum and a
 * maximum. Values are adjusted by MC_Base_Tools.Resolution against a resolution that is fixed at
 * construction. The value, previous, default and limit setters store their field, run the private
 * _Check pass that adjusts and clamps value, previous and default together, and then raise
 * ValueParams_Changed or SpecificParams_Changed for subscribers. The public Check runs the same
 * pass but reports every correction in one combined mask, while save and load carry only the
 * current value through an XML attribute on top of what the base class handles.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Xml;
using System.Globalization;

using LORBEREX.Utility;
using LORBEREX.IDE;

namespace LORBEREX.Engine
{
    public class MC_Int : MC_Var
    {
        #region Attributes

        /// <summary>
        /// Current value. The Value setter copies it into mValuePrevious before overwriting it, so
        /// the two hold the last two assignments once both are clamped.
        /// </summary>
        private int mValue;
        private int mValuePrevious;

        /// <summary>
        /// Default value, clamped into the limits by _Check just like the value; the constructors
        /// start Value from it.
        /// </summary>
        private int mDefault;

        /// <summary>
        /// Step size kept for callers. It is adjusted by the resolution when set, but _Check never
        /// reads it.
        /// </summary>
        private int mIncrement = 1;

        /// <summary>
        /// Written only by the constructor and read-only afterwards. Every adjustment through
        /// MC_Base_Tools.Resolution uses it, so it must be in place before the other setters run.
        /// </summary>
        private int mResolution = 1;

        /// <summary>
        /// Lower bound, zero until set. _Check tests it before mMaximum, so if the minimum exceeds
        /// the maximum a value ends at the maximum: with limits 10 and 5, a value of 3 becomes 10
        /// and then 5.
        /// </summary>
        private int mMinimum;

        private int mMaximum = 100;

        #endregion

        #region Items

        public override string Type
        {
            // load compares this string with the node's type attribute and reads the value only on
            // an exact match, so a node whose type is MC_Int64 or MC_Double is ignored here.
            get { return "MC_Int"; }
        }

        public override object DirectValue
        {
            get
            {
                // Reading first runs the clamping pass without events, so a value written directly
                // by load is brought into range before it is returned.
                _Check(false);

                return mValue;
            }

            set
            {
                // Only a boxed Int32 is accepted. A boxed long, short or double throws even if its
                // number would fit, and the message names System.Int32 from the field's own type.
                if (value is Int32)
                {
                    _Check(false);

                    // Routed through Value so the previous value, clamping and change event are
                    // all handled in one place.
                    Value = Convert.ToInt32(value);
                }
                else
                {
                    throw new Exception("Type is not correct, require a " + mValue.GetType().ToString());
                }
            }
        }

        public int Value
        {
            get
            {
                return mValue;
            }
            set
            {
                // The old value moves to previous before clamping, and _Check then clamps both.
                // Example with limits 0 to 100: value 100, assigning 150 gives previous 100 and
                // value 150, which is clamped to 100. Since the two are now equal, no DataValue
                // event is raised.
                mValuePrevious = mValue;
                mValue = value; _Check(false);

                if (ValueParams_Changed != null)
                {
                    // Compared after clamping, so the event reports only a real change of the
                    // stored value. _Check(false) above suppresses its own event, so there is one
                    // notification, not two.
                    if (mValuePrevious != mValue)
                    {
                        ValueParams_Changed(this, eChangedWhat.DataValue);
                    }
                }
            }
        }

        public int ValuePrevious
        {
            get
            {
                return mValuePrevious;
            }
            set
            {
                // Raises DataPrevious on every assignment, even when the stored number did not
                // change, unlike the Value setter.
                mValuePrevious = value; 
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    ValueParams_Changed(this, eChangedWhat.DataPrevious); 
                }
            }
        }

        public int Default
        {
            get
            {
                return mDefault;
            }
            set
            {
                // Clamped into the limits immediately: with limits 0 to 100, a default of -5 is
                // stored as 0. DataDefault fires on every assignment.
                mDefault = value;
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    ValueParams_Changed(this, eChangedWhat.DataDefault); 
                }
            }
        }

        public int Increment
        {
            get
            {
                return mIncrement;
            }
            set
            {
                // Adjusted by the resolution but not clamped and without _Check, so the increment
                // may lie outside the minimum and maximum.
                mIncrement = MC_Base_Tools.Resolution(value, mResolution);
                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecIncrement);
                }
            }
        }

        /// <summary>
        /// No setter: the resolution can only be chosen through the constructor.
        /// </summary>
        public int Resolution
        {
            get
            {
                return mResolution;
            }
        }

        public int Minimum
        {
            get
            {
                return mMinimum;
            }
            set
            {
                // The new bound is adjusted by the resolution, then _Check pulls value, previous
                // and default up to it if needed. Those corrections raise no ValueParams_Changed
                // event; only SpecMinimum is reported.
                mMinimum = MC_Base_Tools.Resolution(value, mResolution);
                _Check(false);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecMinimum); 
                }
            }
        }

        public int Maximum
        {
            get
            {
                return mMaximum;
            }
            set
            {
                // Mirrors Minimum: lowering the maximum clamps value, previous and default down
                // silently, and only SpecMaximum is reported.
                mMaximum = MC_Base_Tools.Resolution(value, mResolution);
                _Check(false);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecMaximum); 
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Temporary constructor for variable definition (until id has been implemented)
        /// </summary>
        /// <param name="name"></param>
        public MC_Int(string name, string unit, bool enable = true, int def = 0, int min = 0, int max = 100, int inc = 1, int res = 1)
            : this(name, "", "", unit, enable, def, min, max, inc, res)
        {

        }

        /// <summary>
        /// Forwards name, texts, unit, limits and resolution unchanged to the full constructor
        /// below.
        /// </summary>
        public MC_Int(int id, string name = "", string title = "", string text = "", string unit = "", bool enable = true, int def = 0, int min = 0, int max = 100, int inc = 1, int res = 1)
            : this(name, title, text, unit, enable, def, min, max, inc, res)
        {

        }

        /// <summary>
        /// Order matters. mResolution is written to the field first because the Increment, Minimum
        /// and Maximum setters adjust through it. Minimum is set while mMaximum still holds its
        /// field value of 100, so the stored values are briefly clamped against that old maximum.
        /// Default is assigned after both limits, so it is clamped by the final range.
        /// </summary>
        public MC_Int(string name = "", string title = "", string text = "", string unit = "", bool enable = true, int def = 0, int min = 0, int max = 100, int inc = 1, int res = 1)
            : base(name, title, text, unit, enable)
        {
            mResolution = res;

            Increment = inc;
            Minimum = min;
            Maximum = max;
            Default = def;

            // Value starts at the clamped default, and ValuePrevious is then set equal to it, so a
            // new variable shows no difference between the two.
            Value = Default;
            ValuePrevious = Value;
        }
        #endregion

        #region Save, Load and Check

        /// <summary>
        /// Get value in a string format
        /// </summary>
        /// <returns></returns>
        protected override string ValueToString()
        {
            // Uses the current culture, unlike the invariant formatting in MC_Double.
            return mValue.ToString();
        }

        /// <summary>
        /// Save values in a xml element
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public override XmlElement save(XmlDocument doc)
        {
            XmlElement node = base.save(doc);

            // XmlConvert writes a culture-independent number, which load reads back with the
            // matching XmlConvert call.
            node.SetAttribute("value", XmlConvert.ToString(mValue));

            return node;
        }

        /// <summary>
        /// Load values from a xml node
        /// </summary>
        /// <param name="node"></param>
        public override void load(XmlNode node)
        {
            base.load(node);

            if (node != null)
            {
                // The value is read only when the node's type attribute equals Type; otherwise
                // mValue keeps its present content.
                if (this.Type == XMLTools.getAttrib(node, "type", ""))
                {
                    XmlAttributeCollection atts = node.Attributes;

                    // Assigned straight to the field, with no clamping, no change to
                    // mValuePrevious and no event. An out-of-range number stays until Check, the
                    // DirectValue getter or a setter runs _Check. Empty or non-numeric text makes
                    // XmlConvert.ToInt32 throw a FormatException, and a number beyond the int
                    // range throws an OverflowException.
                    mValue = XmlConvert.ToInt32(XMLTools.getAttrib(atts, "value", ""));
                }
            }
        }

        /// <summary>
        /// Check variable
        /// </summary>
        public override void Check()
        {
            // Unlike the setters, this reports every correction it makes as one combined mask
            // through ValueParams_Changed.
            _Check(true);
        }

        /// <summary>
        /// Works on local copies and writes back only the fields that actually change, collecting a
        /// flag for each. The event is raised only when delegate_enabled is true, so the setters
        /// pass false and raise their own single-flag event instead.
        /// </summary>
        private void _Check(bool delegate_enabled)
        {
            int value = mValue;
            int previous = mValuePrevious;
            int default_value = mDefault;
            eChangedWhat mask = eChangedWhat.None;

            // Resolution adjustment runs before clamping, so the minimum and maximum tests below
            // decide the final stored numbers.
            value = MC_Base_Tools.Resolution(value, mResolution);
            previous = MC_Base_Tools.Resolution(previous, mResolution);
            default_value = MC_Base_Tools.Resolution(default_value, mResolution);

            if (value < mMinimum) value = mMinimum;
            if (value > mMaximum) value = mMaximum;

            if (previous < mMinimum) previous = mMinimum;
            if (previous > mMaximum) previous = mMaximum;

            if (default_value < mMinimum) default_value = mMinimum;
            if (default_value > mMaximum) default_value = mMaximum;

            if (value != mValue)
            {
                mValue = value;
                mask |= eChangedWhat.DataValue;
            }

            if (previous != mValuePrevious)
            {
                mValuePrevious = previous;
                mask |= eChangedWhat.DataPrevious;
            }

            if (default_value != mDefault)
            {
                mDefault = default_value;
                mask |= eChangedWhat.DataDefault;
            }

            // The mask can combine flags. For example, it is DataValue | DataDefault when both the
            // value and the default were out of range, and None when nothing needed correcting, in
            // which case no event is raised.
            if ((mask != eChangedWhat.None) && delegate_enabled && ValueParams_Changed != null)
            {
                ValueParams_Changed(this, mask);
            }
        }

        #endregion
    }

    /// <summary>
    /// Same fields, ordering and clamping rules as MC_Int, but on 64-bit values; its Type string is
    /// MC_Int64, so load skips nodes typed as MC_Int.
    /// </summary>
    public class MC_Int64 : MC_Var
    {
        #region Attributes

        private long mValue;
        private long mValuePrevious;

        private long mDefault;

        private long mIncrement = 1;

        private long mResolution = 1;

        private long mMinimum;

        private long mMaximum = 100;

        #endregion

        #region Items

        public override string Type
        {
            get { return "MC_Int64"; }
        }

        public override object DirectValue
        {
            get
            {
                _Check(false);

                return mValue;
            }

            set
            {
                // Requires a boxed Int64. Assigning an int such as 5 throws, while 5L is accepted.
                if (value is Int64)
                {
                    _Check(false);

                    Value = Convert.ToInt64(value);
                }
                else
                {
                    throw new Exception("Type is not correct, require a " + mValue.GetType().ToString());
                }
            }
        }

        public long Value
        {
            get
            {
                return mValue;
            }
            set
            {
                // As in MC_Int, the old value becomes previous before clamping, and the event is
                // raised only if the clamped value differs from it.
                mValuePrevious = mValue;
                mValue = value;
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    if (mValuePrevious != mValue)
                    {
                        ValueParams_Changed(this, eChangedWhat.DataValue);
                    }
                }
            }
        }

        public long ValuePrevious
        {
            get
            {
                return mValuePrevious;
            }
            set
            {
                // Raises DataPrevious on every assignment, whether or not the number changed.
                mValuePrevious = value;
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    ValueParams_Changed(this, eChangedWhat.DataPrevious);
                }
            }
        }

        public long Default
        {
            get
            {
                return mDefault;
            }
            set
            {
                mDefault = value;
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    ValueParams_Changed(this, eChangedWhat.DataDefault);
                }
            }
        }

        public long Increment
        {
            get
            {
                return mIncrement;
            }
            set
            {
                // Adjusted by the resolution only, with no clamping against the limits.
                mIncrement = MC_Base_Tools.Resolution(value, mResolution);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecIncrement);
                }
            }
        }

        public long Resolution
        {
            get
            {
                return mResolution;
            }
        }

        public long Minimum
        {
            get
            {
                return mMinimum;
            }
            set
            {
                mMinimum = MC_Base_Tools.Resolution(value, mResolution);
                _Check(false);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecMinimum);
                }
            }
        }

        public long Maximum
        {
            get
            {
                return mMaximum;
            }
            set
            {
                mMaximum = MC_Base_Tools.Resolution(value, mResolution);
                _Check(false);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecMaximum);
                }
            }
        }

        #endregion



        #region Constructors

        /// <summary>
        /// Temporary constructor for variable definition (until id has been implemented)
        /// </summary>
        /// <param name="name"></param>
        public MC_Int64(string name, string unit, bool enable = true, Int64 def = 0, Int64 min = 0, Int64 max = 100, Int64 inc = 1, Int64 res = 1)
            : this(name, "", "", unit, enable, def, min, max, inc, res)
        {

        }

        /// <summary>
        /// Same ordering as the MC_Int constructor: resolution first, then increment, limits and
        /// default, and finally value and previous taken from the default.
        /// </summary>
        public MC_Int64(string name = "", string title = "", string text = "", string unit = "", bool enable = true, Int64 def = 0, Int64 min = 0, Int64 max = 100, Int64 inc = 1, Int64 res = 1)
            : base(name, title, text, unit, enable)
        {
            mResolution = res;

            Increment = inc;
            Minimum = min;
            Maximum = max;
            Default = def;

            Value = Default;
            ValuePrevious = Value;
        }

        #endregion

        #region Save, Load and Check

        /// <summary>
        /// Get value in a string format
        /// </summary>
        /// <returns></returns>
        protected override string ValueToString()
        {
            return mValue.ToString();
        }

        /// <summary>
        /// Save values in a xml element
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public override XmlElement save(XmlDocument doc)
        {
            XmlElement node = base.save(doc);

            node.SetAttribute("value", XmlConvert.ToString(mValue));

            return node;
        }

        /// <summary>
        /// Load values from a xml node
        /// </summary>
        /// <param name="node"></param>
        public override void load(XmlNode node)
        {
            base.load(node);

            if (node != null)
            {
                if (this.Type == XMLTools.getAttrib(node, "type", ""))
                {
                    XmlAttributeCollection atts = node.Attributes;

                    // Written directly without clamping or event. XmlConvert.ToInt64 throws on
                    // empty or non-numeric text.
                    mValue = XmlConvert.ToInt64(XMLTools.getAttrib(atts, "value", ""));
                }
            }
        }

        /// <summary>
        /// Check variable
        /// </summary>
        public override void Check()
        {
            _Check(true);
        }

        /// <summary>
        /// Same pass as MC_Int._Check on long values: it adjusts, clamps, writes back changed
        /// fields, and raises an event only when delegate_enabled is true.
        /// </summary>
        private void _Check(bool delegate_enabled)
        {
            long value = mValue;
            long previous = mValuePrevious;
            long default_value = mDefault;
            eChangedWhat mask = eChangedWhat.None;

            value = MC_Base_Tools.Resolution(value, mResolution);
            previous = MC_Base_Tools.Resolution(previous, mResolution);
            default_value = MC_Base_Tools.Resolution(default_value, mResolution);

            if (value < mMinimum) value = mMinimum;
            if (value > mMaximum) value = mMaximum;

            if (previous < mMinimum) previous = mMinimum;
            if (previous > mMaximum) previous = mMaximum;

            if (default_value < mMinimum) default_value = mMinimum;
            if (default_value > mMaximum) default_value = mMaximum;

            if (value != mValue)
            {
                mValue = value;
                mask |= eChangedWhat.DataValue;
            }

            if (previous != mValuePrevious)
            {
                mValuePrevious = previous;
                mask |= eChangedWhat.DataPrevious;
            }

            if (default_value != mDefault)
            {
                mDefault = default_value;
                mask |= eChangedWhat.DataDefault;
            }

            if ((mask != eChangedWhat.None) && delegate_enabled && ValueParams_Changed != null)
            {
                ValueParams_Changed(this, mask);
            }
        }

        #endregion
    }

    /// <summary>
    /// Adds DecimalPlaces, which only shapes the text from Format and ValueToString; clamping and
    /// change detection compare exact double values.
    /// </summary>
    public class MC_Double : MC_Var
    {
        #region Attributes

        private double mValue;
        private double mValuePrevious;

        private double mDefault;

        private double mIncrement = 1;

        private double mResolution = 1;

        private int mDecimalPlaces;

        private double mMinimum;

        private double mMaximum = 100;

        #endregion

        #region Items

        public override string Type
        {
            get { return "MC_Double"; }
        }

        public override object DirectValue
        {
            get
            {
                // Unlike the integer classes, reading does not run _Check, so a value set by load
                // is returned unclamped.
                return mValue;
            }

            set
            {
                try
                {
                    _Check(false);

                    Value = Convert.ToDouble(value);
                }
                catch (Exception ex)
                {
                    // A conversion failure is passed to MainForm.ExcInfo and then rethrown as a
                    // plain Exception carrying only the message, so callers see Exception rather
                    // than the original type.
                    MainForm.ExcInfo(ex);
                    throw new Exception("Error on converting: " + ex.Message);
                }
            }
        }

        public double Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValuePrevious = mValue;
                mValue = value;
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    // Exact comparison: any difference between the clamped new value and the
                    // previous one, however small, raises DataValue.
                    if (mValuePrevious != mValue)
                    {
                        ValueParams_Changed(this, eChangedWhat.DataValue);
                    }
                }
            }
        }

        public double ValuePrevious
        {
            get
            {
                return mValuePrevious;
            }
            set
            {
                mValuePrevious = value;
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    ValueParams_Changed(this, eChangedWhat.DataPrevious);
                }
            }
        }

        public double Default
        {
            get
            {
                return mDefault;
            }
            set
            {
                mDefault = value;
                _Check(false);

                if (ValueParams_Changed != null)
                {
                    ValueParams_Changed(this, eChangedWhat.DataDefault);
                }
            }
        }

        public double Increment
        {
            get
            {
                return mIncrement;
            }
            set
            {
                mIncrement = MC_Base_Tools.Resolution(value, mResolution);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecIncrement);
                }
            }
        }

        public double Resolution
        {
            get
            {
                return mResolution;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return mDecimalPlaces;
            }
            set
            {
                // Not range-checked. Zero or a negative count makes Format return "0", so the
                // value is printed with no decimals.
                mDecimalPlaces = value;

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecDemicalPlaces);
                }
            }
        }

        public double Minimum
        {
            get
            {
                return mMinimum;
            }
            set
            {
                mMinimum = MC_Base_Tools.Resolution(value, mResolution);
                _Check(false);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecMinimum);
                }
            }
        }

        public double Maximum
        {
            get
            {
                return mMaximum;
            }
            set
            {
                mMaximum = MC_Base_Tools.Resolution(value, mResolution);
                _Check(false);

                if (SpecificParams_Changed != null)
                {
                    SpecificParams_Changed(this, eChangedWhat.SpecMaximum);
                }
            }
        }

        #endregion



        #region Constructors

        /// <summary>
        /// Temporary constructor for variable definition (until id has been implemented)
        /// </summary>
        /// <param name="name"></param>
        public MC_Double(string name, string unit, bool enable = true, double def = 0, double min = 0, double max = 100, double inc = 1, double res = 1, int dp = 1)
            : this(name, "", "", unit, enable, def, min, max, inc, res, dp)
        {

        }

        public MC_Double(int id, string name = "", string title = "", string text = "", string unit = "", bool enable = true, double def = 0, double min = 0, double max = 100, double inc = 1, double res = 1, int dp = 1)
            : this(name, title, text, unit, enable, def, min, max, inc, res, dp)
        {

        }

        /// <summary>
        /// Same order as the integer constructors. DecimalPlaces is assigned last, since none of
        /// the setters before it read it.
        /// </summary>
        public MC_Double(string name = "", string title = "", string text = "", string unit = "", bool enable = true, double def = 0, double min = 0, double max = 100, double inc = 1, double res = 1, int dp = 1)
            : base(name, title, text, unit, enable)
        {
            mResolution = res;

            Increment = inc;
            Minimum = min;
            Maximum = max;
            Default = def;

            Value = Default;
            ValuePrevious = Value;

            DecimalPlaces = dp;
        }

        #endregion

        #region Public methods

        public string Format
        {
            get
            {
                // Builds a custom numeric format string: 3 decimal places gives "0.000", so 2.5
                // prints as 2.500 and 1.23456 as 1.235.
                if (DecimalPlaces <= 0) return "0";

                return "0." + (new string('0', DecimalPlaces));
            }
        }

        #endregion

        #region Save, Load and Check

        /// <summary>
        /// Get value in a string format
        /// </summary>
        /// <returns></returns>
        protected override string ValueToString()
        {
            // The invariant culture keeps a dot as decimal separator regardless of system
            // settings. This text is rounded to DecimalPlaces, while save writes the full value.
            return (Value.ToString(Format, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Save values in a xml element
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public override XmlElement save(XmlDocument doc)
        {
            XmlElement node = base.save(doc);

            // XmlConvert writes the double with round-trip precision, independent of
            // DecimalPlaces.
            node.SetAttribute("value", XmlConvert.ToString(mValue));

            return node;
        }

        /// <summary>
        /// Load values from a xml node
        /// </summary>
        /// <param name="node"></param>
        public override void load(XmlNode node)
        {
            base.load(node);

            if (node != null)
            {
                if (this.Type == XMLTools.getAttrib(node, "type", ""))
                {
                    XmlAttributeCollection atts = node.Attributes;

                    mValue = XmlConvert.ToDouble(XMLTools.getAttrib(atts, "value", ""));
                }
            }
        }

        /// <summary>
        /// Check variable
        /// </summary>
        public override void Check()
        {
            _Check(true);
        }

        /// <summary>
        /// Same pass as the integer versions, with the minimum and maximum tests done on exact
        /// double values.
        /// </summary>
        private void _Check(bool delegate_enabled)
        {
            double value = mValue;
            double previous = mValuePrevious;
            double default_value = mDefault;
            eChangedWhat mask = eChangedWhat.None;

            value = MC_Base_Tools.Resolution(value, mResolution);
            previous = MC_Base_Tools.Resolution(previous, mResolution);
            default_value = MC_Base_Tools.Resolution(default_value, mResolution);

            if (value < mMinimum) value = mMinimum;
            if (value > mMaximum) value = mMaximum;

            if (previous < mMinimum) previous = mMinimum;
            if (previous > mMaximum) previous = mMaximum;

            if (default_value < mMinimum) default_value = mMinimum;
            if (default_value > mMaximum) default_value = mMaximum;

            if (value != mValue)
            {
                mValue = value;
                mask |= eChangedWhat.DataValue;
            }

            if (previous != mValuePrevious)
            {
                mValuePrevious = previous;
                mask |= eChangedWhat.DataPrevious;
            }

            if (default_value != mDefault)
            {
                mDefault = default_value;
                mask |= eChangedWhat.DataDefault;
            }

            if ((mask != eChangedWhat.None) && delegate_enabled && ValueParams_Changed != null)
            {
                ValueParams_Changed(this, mask);
            }
        }

        #endregion
    }
}
