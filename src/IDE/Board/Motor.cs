/*
 * Holds one motor's identity, its parameter XML through a MotorSystem, and its operating
 * conditions, and exposes display features built from that XML. The constructors chain: the
 * XmlNode constructor builds a MotorSystem, the MotorSystem constructor replaces the default
 * system and collects features, and the basic constructor installs an empty operation condition.
 * As a result, fromMP stays false until a real profile node is supplied. Operating values are
 * forwarded to the condition object, and motor parameters are read by XPath from the system's XML.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using LORBEREX.Utility;

namespace LORBEREX.IDE.Board
{
    public class Motor : IFeaturesBoard
    {
        private String _id;
        private String label;
        public String description;
        private String _imgUrl;
        private Boolean _byUser;
        public String filePath; 

        private MotorSystem motor_sys;
        private MP_operationCondition mp_OP;
        private List<IFeatures> features = new List<IFeatures>();

        public Motor(string ID, string n, string desc, string img = "", bool bu = false)
        {
            this._id = ID;
            // A null or empty name becomes "noName".
            this.label = (String.IsNullOrEmpty(n)) ? "noName" : n;
            this.description = desc;
            this._imgUrl = img;
            this._byUser = bu;
            this.motor_sys = new MotorSystem();
            // This placeholder is replaced only by the XmlNode constructor, and only when its
            // profile node is non-null.
            this.mp_OP = new MP_emptyOperationCondition();
        }

        /// <summary>
        /// Runs only from the MotorSystem constructor, so motors built with the basic constructor,
        /// including emptyMotor, have an empty Features list. Each feature receives the XmlNode
        /// found for its var, which is null when that var is absent.
        /// </summary>
        private void collectFeatures()
        {
            features.Add(new MotorStringFeatures("Magnetic structure", magneticStructure));
            features.Add(new MotorIntValueFeatures("Pole Pairs", xmlMotor.SelectSingleNode("vars/var[@name='Pole Pairs']"), ""));
            features.Add(new MotorIntValueFeatures("Nominal Speed", xmlMotor.SelectSingleNode("vars/var[@name='Max Rated Speed']"), "rpm"));
            features.Add(new MotorDoubleValueFeatures("Nominal Voltage", xmlMotor.SelectSingleNode("vars/var[@name='Nominal DC Voltage']"), 1, "V"));
            features.Add(new MotorDoubleValueFeatures("Nominal Current", xmlMotor.SelectSingleNode("vars/var[@name='Nominal Current']"), 2, "Apk"));
        }

        public bool fromMP { get { return !(mp_OP is MP_emptyOperationCondition); } }

        /// <summary>
        /// Runs after both chained constructors, so the system and features are already set before
        /// the profile condition replaces the empty one.
        /// </summary>
        public Motor(String ID, String n, String desc, XmlNode param, XmlNode _xmlMP, String img = "", Boolean bu = false)
            : this(ID, n, desc, new MotorSystem(param), img, bu)
        {
            if (_xmlMP != null)
            {
                this.mp_OP = new MP_operationCondition(_xmlMP);
            }
        }
        public Motor(String ID, String n, String desc, MotorSystem param, String img = "", Boolean bu = false)
            : this(ID, n, desc, img, bu)
        {
            this.motor_sys = param;
            this.collectFeatures();
        }

        /// <summary>
        /// A shared static placeholder, returned by NewProjectModel's motor getters in place of
        /// null.
        /// </summary>
        public static Motor emptyMotor = new Motor("empty", "", "", "", false);

        public String id { get { return _id; } }
        public String LabelMotor { get { return label; } }
        public XmlNode xmlMotor { get { return motor_sys.xmlparameter; } }
        public Boolean byUser { get { return _byUser; } }

        /** Motor PARAMETERS **/
        public String magneticStructure
        {
            get
            {
                // The var's value attribute is a zero-based index into its items. For example, a
                // value of 1 selects items/item[2], because XPath positions start at 1. The text "
                // PMSM" is then removed from that item's text.
                XmlNode n = xmlMotor.SelectSingleNode("vars/var[@name='I/SM-PMSM']");
                if (n == null) return "";
                int v = XMLTools.getAttrib(n, "value", 0);
                return XMLTools.getAttrib(n.SelectSingleNode(string.Format("items/item[{0}]", v + 1)), "text", "").Replace(" PMSM", "");
            }
        }
        /// <summary>
        /// 0.1 is the fallback value handed to XMLTools.getAttrib for both nominal values.
        /// </summary>
        public double nominalVoltage { get { return XMLTools.getAttrib(xmlMotor.SelectSingleNode("vars/var[@name='Nominal DC Voltage']"), "value", 0.1); } }
        public double nominalCurrent { get { return XMLTools.getAttrib(xmlMotor.SelectSingleNode("vars/var[@name='Nominal Current']"), "value", 0.1); } }

        public int maxSpeedStartUp { get { return mp_OP.maxSpeedStartUp; } }
        public int pwmFrequency { get { return mp_OP.pwmFrequency; } }
        public int cutoffFrequency { get { return mp_OP.cutoffFrequency; } }
        public int focRate { get { return mp_OP.focRate; } }
        public double acceleration { get { return mp_OP.acceleration; } }


        public List<IFeatures> Features { get { return features; } }
    }
}
