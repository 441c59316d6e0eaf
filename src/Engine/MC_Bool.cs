/*
 * Holds a boolean value together with its default and the value it had before the last real
 * change. Assignments go through the Value setter, which records the old value and raises
 * ValueParams_Changed only when the value differs. The base constructor has already hooked
 * Internal_Changed to that delegate, so these events also set Modified. The value is stored in the
 * "value" attribute of the element built by the base save and load.
 */
using System;
using System.Xml;

using LORBEREX.Engine;
using LORBEREX.Utility;

namespace LORBEREX.Engine
{
    /// <summary>   Implements a boolean child object of the <see cref="MC_Var" /> class.
    ///             Used like a boolean, but with a string representation. 
    ///             Is based on <see cref="System.Boolean" />.   </summary>
    ///
    /// <seealso cref="MC_Var"/>
    public class MC_Bool : MC_Var
    {
        #region Class variables
        /// <summary> Raw variable. </summary>
        private Boolean mValue = false;

        /// <summary>
        /// Value before the most recent real change; the Value setter leaves it alone when the same
        /// value is assigned again.
        /// </summary>
        private Boolean mValuePrevious = false;

        private Boolean mDefault = false;

        #endregion

        #region Class attributes

        public override string Type
        {
            get
            {
                return ("MC_Bool");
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
                // Only a boxed Boolean is accepted, and it goes through Value so the previous
                // value and change event are handled; a string such as "true" or an int throws.
                if (value is Boolean)
                    Value = Convert.ToBoolean(value);
                else
                    throw new System.Exception("Type is not correct, require a " + mValue.GetType().ToString());
            }
        }

        public Boolean Value
        {
            get
            {
                return mValue;
            }
            set
            {
                // True only when the value actually differs: with mValue false, assigning true
                // stores false as previous and raises DataValue, while assigning true a second
                // time changes nothing and raises nothing.
                Boolean NewValue = (!(mValue == value));

                if (NewValue)
                    mValuePrevious = mValue;

                mValue = value;

                if ((ValueParams_Changed != null) & NewValue)
                    ValueParams_Changed(this, eChangedWhat.DataValue);
            }
        }

        public Boolean ValuePrevious
        {
            get
            {
                return mValuePrevious;
            }
            set
            {
                Boolean NewValue = (!(mValuePrevious == value));
                mValuePrevious = value;

                if ((ValueParams_Changed != null) & NewValue)
                    ValueParams_Changed(this, eChangedWhat.DataPrevious);
            }
        }

        public Boolean Default
        {
            get
            {
                return mDefault;
            }
            set
            {
                // Unlike Value, the default raises DataDefault on every assignment, even when the
                // value is unchanged.
                mDefault = value;
                if (ValueParams_Changed != null)
                    ValueParams_Changed(this, eChangedWhat.DataDefault);
            }
        }

        #endregion

        #region Constructors
        public MC_Bool(String name, String unit, Boolean enable = true, Boolean def = true) : this(name, "", "", unit, enable, def)
        {
        }

        public MC_Bool(int id, String name = "", String title = "", String text = "", String unit = "", Boolean enable = true, Boolean def = true)
            : this(name, title, text, unit, enable, def)
        {

        }

        public MC_Bool(String name = "", String title = "", String text = "", String unit = "", Boolean enable = true, Boolean def = true)
            : base(name, title, text, unit, enable)
        {
            // Order matters: Default first, then Value copied from it, then ValuePrevious from
            // Value, so all three end equal to def. The Default assignment always raises
            // ValueParams_Changed, so a new instance starts with Modified set.
            Default = def;
            Value = Default;
            ValuePrevious = Value;
        }
        #endregion

        protected override string ValueToString()
        {
            return (mValue == false ? "false" : "true");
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

            // Written to the field directly, so loading raises no event, leaves ValuePrevious
            // untouched and does not set Modified.
            mValue = XmlConvert.ToBoolean(XMLTools.getAttrib(atts, "value", ""));
        }
        #endregion

        public override void Check()
        {

        }
    }
}
