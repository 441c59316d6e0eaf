/*
 * An inverter board that carries both power and control on one board, described as a single
 * system, a dual system or both, plus MCU part data and an mc_connector flag.
 */
using LORBEREX.Utility;
using System.Xml;

namespace LORBEREX.IDE.Board 
{
    public class ST_InverterBoard : ST_Board, IMCU_INFO
    {
        private SingleSystem _single;
        private DualSystem _dual;
        private bool _mcConnector;

        public string mcu_CPN { get; set; }
        public string mcu_package { get; set; }
        public bool mcConnector { get { return _mcConnector; } }

        public ST_InverterBoard() : this(null, new SingleSystem(), new DualSystem())
        { }

        public ST_InverterBoard(XmlNode xml_src, SingleSystem s, DualSystem d) : base(xml_src)
        {
            mcu_CPN = XMLTools.getAttrib(xml_src, "cpn", "");
            mcu_package = XMLTools.getAttrib(xml_src, "package", "");
            _single = s;
            _dual = d;

            _mcConnector = XMLTools.getAttrib(xml_src, "mc_connector", false);

            if (xml_src != null)
                // get supported features
                features = new InvtBoardFeature(xml_src.SelectSingleNode("features"));
        }

        public SingleSystem single { get { return _single; }  }
        public DualSystem dual { get { return _dual; } }

        /// <summary>
        /// Reads the single system when present, else the dual one.
        /// </summary>
        public string getControlLabel
        {
            get
            {
                return single == null ? dual.getControlLabel : single.getControlLabel;
            }
        }

        public string getPowerLabel
        {
            get
            {
                return single != null ? single.getPowerLabel : dual.getPowerLabel;
            }
        }

        /// <summary>
        /// Dual mode accepts a real dual system, or a single system when the board has mc_connector
        /// set; for example, a board with only a single system and mc_connector="true" gives true
        /// for both modes.
        /// </summary>
        public override bool isInverterBoardFor(bool _single)
        {
            if (_single)
                return single != null;
            else
                return (dual != null || (single != null && mcConnector));
        }

        /// <summary>
        /// Each mode needs its own system present, with every stage in it reporting support.
        /// </summary>
        public override bool isMP_supported(bool s = true)
        {
            if (s)
                return single != null && single.isMP_supported();
            else
                return dual != null && dual.isMP_supported();
        }

        /// <summary>
        /// Shared placeholder built from no XML, with placeholder single and dual systems.
        /// </summary>
        public static ST_InverterBoard emptyInverterBoard = new ST_InverterBoard();
    }
}
