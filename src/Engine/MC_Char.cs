/*
 * Holds a single character with a default and a previous value, following the same pattern as the
 * boolean variable. Change events go out through ValueParams_Changed, and the value is stored in
 * the "value" attribute of the base XML element. It differs in two ways: the previous value is
 * overwritten on every assignment, and a parameterless constructor leaves all three values at
 * EMPTY_CHAR with Enable off.
 */
using System;
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.Engine
{
    public class MC_Char : MC_Var
    {
        /// <summary>
        /// The NUL character, used as the initial value of all three fields and as the default of
        /// the three-argument constructor.
        /// </summary>
        public const char EMPTY_CHAR = '\0';

        #region Class variables
        /// <summary> Raw variable. </summary>
        private char mValue = EMPTY_CHAR;

        private char mValuePrevious = EMPTY_CHAR;

        private char mDefault = EMPTY_CHAR;

        #endregion

        #region Class attributes

        public override string Type
        {
            get
            {
                return ("MC_Char");
            }
        }

        public override object DirectValue
        {
            get
            {
                return mValue;
            }
            set
            {
                if (value is char)
                    Value = Convert.ToChar(value);
                else
                    throw new System.Exception("Type is not correct, require a " + mValue.GetType().ToString());
            }
        }

        public char Value
        {
            get
            {
                return mValue;
            }
            set
            {
                // Previous is overwritten even when the same character is assigned, so after
                // setting 'a' twice both Value and ValuePrevious are 'a'; the event still fires
                // only when the character differs.
                mValuePrevious = mValue;
                mValue = value;

                if ((ValueParams_Changed != null) && (mValuePrevious != mValue))
                    ValueParams_Changed(this, eChangedWhat.DataValue);
            }
        }

        public char ValuePrevious
        {
            get
            {
                return mValuePrevious;
            }
            set
            {
                mValuePrevious = value;
                // Raises DataPrevious on every assignment, changed or not.
                if (ValueParams_Changed != null)
                    ValueParams_Changed(this, eChangedWhat.DataPrevious);
            }
        }

        public char Default
        {
            get
            {
                return mDefault;
            }
            set
            {
                mDefault = value;
                if (ValueParams_Changed != null)
                    ValueParams_Changed(this, eChangedWhat.DataDefault);
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Runs none of the Default, Value and ValuePrevious assignments, so no change event is
        /// raised; Activator.CreateInstance in MC_Var.Clone needs such a public parameterless
        /// constructor.
        /// </summary>
        public MC_Char() : base("", "", "", "", false)
        {

        }

        public MC_Char(String name, String unit, bool enable) : this(name, "", "", unit, enable, EMPTY_CHAR)
        {
        }

        public MC_Char(String name, String unit, bool enable, char def) : this(name, "", "", unit, enable, def)
        {
        }

        public MC_Char(String name, String title, String text, String unit, bool enable, char def)
            : base(name, title, text, unit, enable)
        {
            Default = def;
            Value = Default;
            ValuePrevious = Value;
        }
        #endregion

        protected override string ValueToString()
        {
            return (mValue.ToString());
        }

        #region Save & Load
        public override System.Xml.XmlElement save(XmlDocument doc)
        {
            XmlElement node = base.save(doc);

            node.SetAttribute("value", XmlConvert.ToString(mValue));

            return node;
        }

        public override void load(System.Xml.XmlNode node)
        {
            base.load(node);

            if (node == null) { return; }
            if (Type != XMLTools.getAttrib(node, "type", "")) { return; }

            XmlAttributeCollection atts = node.Attributes;

            // XmlConvert.ToChar requires a string of exactly one character and throws otherwise;
            // the field is set directly, so no event fires and Modified is not set.
            mValue = XmlConvert.ToChar(XMLTools.getAttrib(atts, "value", ""));
        }
        #endregion

        public override void Check()
        {

        }
    }
}
