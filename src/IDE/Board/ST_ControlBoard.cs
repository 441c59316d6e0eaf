/*
 * A control board with separate control-stage XML for single- and dual-motor use, an interface
 * type, and an MCU part number and package read from the cpn and package attributes. It answers
 * whether it can drive a given interface in single or dual mode, whether the chosen stage reports
 * mp_supported, and whether that stage matches another node by board name and code id.
 */
using LORBEREX.Utility;
using System.Xml;

namespace LORBEREX.IDE.Board
{
    public class ST_ControlBoard : ST_Board, IMCU_INFO
    {
        private ControlSystem single_control;
        private ControlSystem dual_control;
        private ConnectionInterface connectionInterface;

        public string mcu_CPN { get; set; }
        public string mcu_package { get; set; }

        /// <summary>
        /// Placeholder board: no XML, two placeholder control stages and interface NONE.
        /// </summary>
        public ST_ControlBoard() : this(null, new ControlSystem(), new ControlSystem(), C_Interface.NONE)
        { }

        /// <summary>
        /// When the caller gives no interface, MC_CONNECTOR is assumed.
        /// </summary>
        public ST_ControlBoard(XmlNode xml_src, 
                                            ControlSystem singleCtrl, ControlSystem dualCtrl, C_Interface c_interface = C_Interface.MC_CONNECTOR) : base(xml_src)
        {
            single_control = singleCtrl;
            dual_control = dualCtrl;

            mcu_CPN = XMLTools.getAttrib(xml_src, "cpn", "");
            mcu_package = XMLTools.getAttrib(xml_src, "package", "");

            connectionInterface = new ConnectionInterface(c_interface);

            if (xml_src != null)
                // get supported features
                features = new CtrlBoardFeature(xml_src.SelectSingleNode("features"));
        }

        public C_Interface connectionInterfaceType { 
            get{ 
                return connectionInterface.interfaceType;
            }
        }

        /// <summary>
        /// Strict test, unlike isControlBoardFor: a board typed ALL matches only a query for ALL.
        /// </summary>
        public bool isThisConnectionInterfaceType(C_Interface type)
        {
            return connectionInterface.isThisType(type, true);
        }

        /// <summary>
        /// Non-strict interface test, plus a control stage present for the requested mode.
        /// </summary>
        public override bool isControlBoardFor(bool single, C_Interface _connectionInterface)
        {
            return connectionInterface.isThisType(_connectionInterface)
                    && (single
                        ? this.singleControl != null
                        : this.dualControl != null
                       );
        }

        public ControlSystem singleControl
        {
            get
            {
                return single_control;
            }
        }

        public ControlSystem dualControl
        {
            get
            {
                return dual_control;
            }
        }

        public override bool isMP_supported(bool single = true)
        {
            return (single ? singleControl : dual_control).isMP_supported;
        }

        /// <summary>
        /// A board_name or code_id missing on both sides reads as "" on both, and so counts as
        /// equal.
        /// </summary>
        public bool compareBoard_by_name_and_code_id(XmlNode compareTo, bool single)
        {
            if (single)
                return
                    XMLTools.getString(singleControl.xmlControl, "board_name", "") == XMLTools.getString(compareTo, "board_name", "") &&
                    XMLTools.getString(singleControl.xmlControl, "code_id", "") == XMLTools.getString(compareTo, "code_id", "");
            else
                return
                    XMLTools.getString(dualControl.xmlControl, "board_name", "") == XMLTools.getString(compareTo, "board_name", "") &&
                    XMLTools.getString(dualControl.xmlControl, "code_id", "") == XMLTools.getString(compareTo, "code_id", "");
        }

        /// <summary>
        /// One shared placeholder instance for every user.
        /// </summary>
        public static ST_ControlBoard emptyControlBoard = new ST_ControlBoard();
    }
}
