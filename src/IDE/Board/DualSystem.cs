/*
 * Extends the one-power-one-control system with a second power stage for dual-motor boards; the
 * inherited power stage serves as the first.
 */
using System.Xml;
using LORBEREX.Utility;


namespace LORBEREX.IDE.Board
{
    public class DualSystem :  SingleSystem
    {
        private PowerSystem power_2;

        public DualSystem() : this(new PowerSystem(), new PowerSystem(), new ControlSystem())
        { }
        
        public DualSystem(PowerSystem p1, PowerSystem p2, ControlSystem c) : base(p1, c)
        {
            power_2 = p2;
        }
        public DualSystem(XmlNode p1, XmlNode p2, XmlNode c): base(p1, c)
        {
            power_2 = new PowerSystem(p2);
        }

        public XmlNode xmlPower_1
        {
            get { return xmlPower; }
        }

        public XmlNode xmlPower_2
        {
            get { return power_2.xmlPower; }
        }

        /// <summary>
        /// Empty string when the second stage's XML has no board_name.
        /// </summary>
        public string getPower2Label
        {
            get { return XMLTools.getString(xmlPower_2, "board_name", ""); }
        }

        /// <summary>
        /// True only when the inherited check passes and the second power stage also reports
        /// mp_supported.
        /// </summary>
        override public bool isMP_supported()
        {
            return base.isMP_supported() && power_2 != null && power_2.isMP_supported;
        }
    }
}
