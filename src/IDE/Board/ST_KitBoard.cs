/*
 * A kit bundles ready-made board objects: one power board and one control board for single-motor
 * use, and two power boards with a control board for dual use, plus default motor names taken from
 * default_motor1 and default_motor2. The kit checks delegate to those component boards, so a kit's
 * abilities are those of its parts.
 */
using LORBEREX.Utility;
using System.Xml;

namespace LORBEREX.IDE.Board 
{
    public class ST_KitBoard : ST_Board
    {
        private ST_PowerBoard _single_power1;
        private ST_ControlBoard _single_control;

        private ST_PowerBoard _dual_power1;
        private ST_PowerBoard _dual_power2;
        private ST_ControlBoard _dual_control;

        public string defaultMotor1 { get; private set; }
        public string defaultMotor2 { get; private set; }

        /// <summary>
        /// Parameterless form: no XML, and a placeholder component board in every slot.
        /// </summary>
        public ST_KitBoard() : this(null, 
                                    new ST_PowerBoard(), new ST_ControlBoard(),
                                    new ST_PowerBoard(), new ST_PowerBoard(), new ST_ControlBoard())
        { }

        public ST_KitBoard(XmlNode xml_src,
                            ST_PowerBoard s_p1, ST_ControlBoard s_c, 
                            ST_PowerBoard d_p1, ST_PowerBoard d_p2,ST_ControlBoard d_c) : base(xml_src)
        {
            _single_power1 = s_p1;
            _single_control = s_c;

            _dual_power1 = d_p1;
            _dual_power2 = d_p2;
            _dual_control = d_c;

            defaultMotor1 = XMLTools.getAttrib(xml_src, "default_motor1", "");
            defaultMotor2 = XMLTools.getAttrib(xml_src, "default_motor2", "");
        }

        public ST_PowerBoard single_power1
        {
            get
            {
                return _single_power1;
            }
        }

        public ST_ControlBoard single_control
        {
            get
            {
                return _single_control;
            }
        }

        public ST_PowerBoard dual_power1
        {
            get
            {
                return _dual_power1;
            }
        }
        public ST_PowerBoard dual_power2
        {
            get
            {
                return _dual_power2;
            }
        }

        public ST_ControlBoard dual_control
        {
            get
            {
                return _dual_control;
            }
        }


        /// <summary>
        /// Querying with ALL makes each interface test pass whatever type the part has, so the
        /// check reduces to every slot being filled and the control board having a stage for the
        /// mode. Traced on the parameterless kit, both modes give true, since its placeholder
        /// control board holds both stages.
        /// </summary>
        public override bool isKitBoardFor(bool single)
        {
            if (single)
                return single_power1 != null && single_power1.isPowerBoardFor(C_Interface.ALL) &&
                        single_control != null && single_control.isControlBoardFor(single, C_Interface.ALL);
            else
                return dual_power1 != null && dual_power1.isPowerBoardFor(C_Interface.ALL) &&
                        dual_power2 != null && dual_power2.isPowerBoardFor(C_Interface.ALL) &&
                        dual_control != null && dual_control.isControlBoardFor(single, C_Interface.ALL);
        }

        /// <summary>
        /// Power boards ignore the flag. Passing single through to the control board makes it
        /// consult its dual control stage in dual mode, while the single branch relies on the
        /// default argument true.
        /// </summary>
        public override bool isMP_supported(bool single = true)
        {
            if (single)
                return single_power1 != null && single_power1.isMP_supported() &&
                        single_control != null && single_control.isMP_supported();
            else
                return dual_power1 != null && dual_power1.isMP_supported(single) &&
                        dual_power2 != null && dual_power2.isMP_supported(single) &&
                        dual_control != null && dual_control.isMP_supported(single);
        }

        /// <summary>
        /// Shared placeholder kit used wherever an empty kit is needed.
        /// </summary>
        public static ST_KitBoard emptyKitBoard = new ST_KitBoard();
    }
}
