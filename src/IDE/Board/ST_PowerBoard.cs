/*
 * A power board wrapping one power-stage XML node and an interface type, with features parsed from
 * the node's features child when XML is given.
 */
using LORBEREX.Utility;
using System.Xml;

namespace LORBEREX.IDE.Board
{
    public class ST_PowerBoard : ST_Board
    {
        private PowerSystem power_motor;
        private ConnectionInterface connectionInterface;

        public ST_PowerBoard() : this(null, new PowerSystem(), C_Interface.NONE)
        { }

        public ST_PowerBoard(XmlNode xml_src, PowerSystem powerStage, C_Interface c_interface) : base(xml_src)
        {
            power_motor = powerStage;
            connectionInterface = new ConnectionInterface(c_interface);

            if (xml_src != null)
                // get supported features
                features = new PwBoardFeature(xml_src.SelectSingleNode("features"));
        }

        /// <summary>
        /// Non-strict, so a query of ALL passes, as does any type whose flags this board's type
        /// contains.
        /// </summary>
        public override bool isPowerBoardFor(C_Interface _connectionInterface)
        {
            return connectionInterface.isThisType(_connectionInterface);
        }

        public XmlNode xmlPower
        {
            get { return power_motor.xmlPower; }
        }

        /// <summary>
        /// The mode flag is ignored; the one stage serves both modes.
        /// </summary>
        public override bool isMP_supported(bool single = true)
        {
            return power_motor.isMP_supported;
        }


        public bool isThisConnectionInterfaceType(C_Interface type)
        {
            return connectionInterface.isThisType(type, true);
        }

        /// <summary>
        /// Missing values read as "" on both sides, so two nodes that both lack board_name and
        /// code_id compare equal.
        /// </summary>
        public bool compareBoard_by_name_and_code_id(XmlNode compareTo)
        {
            return
                XMLTools.getString(xmlPower, "board_name", "") == XMLTools.getString(compareTo, "board_name", "") &&
                XMLTools.getString(xmlPower, "code_id", "") == XMLTools.getString(compareTo, "code_id", "");
        }

        /// <summary>
        /// Shared placeholder with interface NONE and a placeholder power stage.
        /// </summary>
        public static ST_PowerBoard emptyPowerBoard = new ST_PowerBoard();
    }
}
