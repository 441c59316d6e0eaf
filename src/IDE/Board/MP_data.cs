/*
 * Reads motor operating values from an XML profile node and falls back to fixed defaults when a
 * value is missing or a lookup throws. The base class wraps a node that is passed in, or lazily
 * creates a bare "Mp" element so that XPath queries always have a node to run against. The empty
 * subclass ignores XML entirely and returns constants, and Motor uses that subclass to tell a
 * profile-backed motor from one without a profile.
 */
using LORBEREX.Utility;
using System.Xml;

namespace LORBEREX.IDE.Board
{
    public class MP_operationCondition
    {
        /// <summary>
        /// Backing node, null until it is assigned or first read through xmlMP.
        /// </summary>
        private XmlNode _xmlMP;

        public MP_operationCondition()
        {
        }

        public MP_operationCondition(XmlNode _xml)
        {
            xmlMP = _xml;
        }

        protected XmlNode xmlMP
        {
            get
            {
                // The lazily created element has no children, so every "profile_data/..." query
                // against it yields a null node and the caller gets the default it passed in.
                if (_xmlMP == null)
                {
                    XmlDocument xd = new XmlDocument();
                    _xmlMP = xd.AppendChild(xd.CreateElement("Mp"));
                }
                return _xmlMP;
            }
            set { _xmlMP = value; }
        }

        public virtual int pwmFrequency
        {
            get
            {
                // Any exception raised during the lookup collapses to the same 20000 that is
                // passed as the fallback value.
                try
                {
                    return XMLTools.getInt(xmlMP.SelectSingleNode("profile_data/operation_condition"), "pwm_frequency", 20000);
                }
                catch
                {
                    return 20000;
                }
            }
        }

        public virtual int cutoffFrequency
        {
            get
            {
                try
                {
                    return XMLTools.getInt(xmlMP.SelectSingleNode("profile_data/operation_condition"), "cutoff_frequency", 5000);
                }
                catch
                {
                    return 5000;
                }
            }
        }

        public virtual int focRate
        {
            get
            {
                try
                {
                    return XMLTools.getInt(xmlMP.SelectSingleNode("profile_data/operation_condition"), "foc_rate", 1);
                }
                catch
                {
                    return 1;
                }
            }
        }

        public virtual double acceleration
        {
            get
            {
                try
                {
                    // Read from the motors/mechanical section rather than operation_condition, as
                    // is maxSpeedStartUp.
                    return XMLTools.getDouble(xmlMP.SelectSingleNode("profile_data/motors/mechanical"), "acceleration", 1.00);
                }
                catch
                {
                    return 1.00;
                }
            }
        }

        public virtual int maxSpeedStartUp
        {
            get
            {
                // This getter has no try/catch, so an exception from the lookup reaches the caller
                // instead of producing the 1000 default.
                return XMLTools.getInt(xmlMP.SelectSingleNode("profile_data/motors/mechanical"), "max_speed_startup", 1000);
            }
        }
    }

    /// <summary>
    /// Returns constants that match the base defaults, except maxSpeedStartUp, which is 1 here
    /// against 1000 in the base class.
    /// </summary>
    public class MP_emptyOperationCondition : MP_operationCondition
    {
        public MP_emptyOperationCondition()
            : base()
        { }

        public override double acceleration
        { get { return 1.00; } }

        public override int maxSpeedStartUp
        { get { return 1; } }

        public override int pwmFrequency
        { get { return 20000; } }

        public override int cutoffFrequency
        { get { return 5000; } }

        public override int focRate
        { get { return 1; } }
    }
}
