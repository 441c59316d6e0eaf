/*
 * Pairs one power stage with one control stage, as held by inverter boards, and reads their board
 * names as labels.
 */
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.IDE.Board
{
    public class SingleSystem
    {
        protected PowerSystem power;
        protected ControlSystem control;

        public SingleSystem() : this(new PowerSystem(), new ControlSystem())
        { }

        public SingleSystem(PowerSystem p, ControlSystem c)
        {
            power = p;
            control = c;
        }
        /// <summary>
        /// Null nodes are allowed; each wrapper then builds its placeholder on first read.
        /// </summary>
        public SingleSystem(XmlNode p, XmlNode c)
        {
            power = new PowerSystem(p);
            control = new ControlSystem(c);
        }

        public XmlNode xmlPower
        {
            get { return power.xmlPower; }
        }
        public XmlNode xmlControl
        {
            get { return control.xmlControl; }
        }
        public string getControlLabel
        {
            get { return XMLTools.getString(xmlControl, "board_name", ""); }
        }

        /// <summary>
        /// Empty string when board_name is absent, which includes placeholder stages.
        /// </summary>
        public string getPowerLabel
        {
            get { return XMLTools.getString(xmlPower, "board_name", ""); }
        }

        /// <summary>
        /// Overridden by DualSystem, which adds the second power stage to the test.
        /// </summary>
        virtual public bool isMP_supported()
        {
            return power != null && power.isMP_supported  && control != null && control.isMP_supported;
        }
    }
}
