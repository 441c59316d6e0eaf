/*
 * Builds the project XML for the choices held in a NewProjectModel. In each mode it takes the
 * power and control board XML from the selected inverter, or else from the chosen power and
 * control boards, which an equivalent inverter's XML replaces when one matches. It then clones the
 * application's drive XML, applies the motor profile and the board values to it, and passes
 * everything to a single or dual generator. errString is a static field that each call sets to the
 * caller's list and passes to changeDataFromMP.
 */
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace LORBEREX.IDE.Board
{
    public class ProjectGenerationFromBoard
    {
        private static List<string> errString;

        public static XmlDocument generate(NewProjectModel m, 
                                           string filename, 
                                           string version, 
                                           List<string> err)
        {
            IProjectGenerationFromBoard generator;
            
            XmlNode powerBoard;
            XmlNode controlBoard;
            string kitName = "";
            errString = err;
            
            bool needToResetSpeedRegulationGains;
            if (m.singleSystem)
            {
                XmlNode driveTag;
                // A selected inverter takes precedence over a kit or a power and control pair.
                // isEmpty identifies the placeholder board.
                if (!m.selectedInverter.isEmpty)
                {
                    // Power and drive nodes are cloned, so any edits made through the helper calls
                    // apply to copies. Control nodes are passed without cloning.
                    powerBoard = m.selectedInverter.single.xmlPower.Clone();
                    controlBoard = m.selectedInverter.single.xmlControl;
                }
                else
                {
                    // A kit contributes only its name here. Its boards were already copied into
                    // selectedPower_1 and selectedControl by the kit setter.
                    if (!m.selectedKit.isEmpty)
                        kitName = m.selectedKit.LabelBoard;

                    powerBoard = m.selectedPower_1.xmlPower.Clone();
                    controlBoard = m.selectedControl.singleControl.xmlControl;
                    // An inverter from the model's list that matches the chosen power and control
                    // boards supplies the XML in their place.
                    ST_InverterBoard inv_eqv = getEquivalentInverter(m);
                    if (inv_eqv != null)
                    {
                        powerBoard = inv_eqv.single.xmlPower.Clone();
                        controlBoard = inv_eqv.single.xmlControl;
                    }
                }

                driveTag = m.selectedApplication.single.xmlDrive.Clone();

                // The returned flag is passed to the generator to decide whether the speed
                // regulation gains are reset.
                needToResetSpeedRegulationGains = Utils.changeDataFromMP(m.selectedMotor_1, driveTag, powerBoard, errString);
                Utils.adjustDriveFromBoardValues(driveTag, powerBoard);
                // With no inverter selected, the id compared is that of
                // ST_InverterBoard.emptyInverterBoard.
                Utils.setTrickEscBoard_newPrj(m.selectedInverter.id == "STEVAL-ESC001V1");

                generator = new SingleProjectGenerationFromBoard(m.libraryUsed.version, m.selectedMotor_1.xmlMotor, powerBoard, controlBoard, driveTag, kitName);
            }
            else
            {
                XmlNode powerBoardMotor2;
                if (!m.selectedInverter.isEmpty)
                {
                    powerBoard = m.selectedInverter.dual.xmlPower_1.Clone();
                    controlBoard = m.selectedInverter.dual.xmlControl;
                    // If the inverter has mcConnector, motor 2's power comes from the user's
                    // selectedPower_2; otherwise it comes from the inverter's second power XML.
                    powerBoardMotor2 = (m.selectedInverter.mcConnector) ? m.selectedPower_2.xmlPower.Clone() : m.selectedInverter.dual.xmlPower_2.Clone();
                }
                else
                {
                    if (!m.selectedKit.isEmpty)
                        kitName = m.selectedKit.LabelBoard;

                    powerBoard = m.selectedPower_1.xmlPower.Clone();
                    powerBoardMotor2 = m.selectedPower_2.xmlPower.Clone();
                    controlBoard = m.selectedControl.dualControl.xmlControl;

                    ST_InverterBoard inv_eqv = getEquivalentInverter(m);
                    if (inv_eqv != null)
                    {
                        powerBoard = inv_eqv.dual.xmlPower_1.Clone();
                        controlBoard = inv_eqv.dual.xmlControl;

                        powerBoardMotor2 = (inv_eqv.mcConnector) ? m.selectedPower_2.xmlPower.Clone() : 
                                                                   inv_eqv.dual.xmlPower_2.Clone();
                    }
                }
                
                XmlNode driveTag_m1 = m.selectedApplication.dual.drive_motor_1.Clone();
                XmlNode driveTag_m2 = m.selectedApplication.dual.drive_motor_2.Clone();

                needToResetSpeedRegulationGains = Utils.changeDataFromMP(m.selectedMotor_1, driveTag_m1, powerBoard, errString);
                // The non-short-circuit |= always runs the second call, and the gains are reset if
                // either motor requires it.
                needToResetSpeedRegulationGains |= Utils.changeDataFromMP(m.selectedMotor_2, driveTag_m2, powerBoardMotor2, errString);

                Utils.adjustDriveFromBoardValues(driveTag_m1, powerBoard);
                Utils.adjustDriveFromBoardValues(driveTag_m2, powerBoardMotor2);

                generator = new DualProjectGenerationFromBoard(m.libraryUsed.version, 
                                                               m.selectedMotor_1.xmlMotor, 
                                                               m.selectedMotor_2.xmlMotor, 
                                                               powerBoard, 
                                                               powerBoardMotor2, 
                                                               controlBoard, 
                                                               driveTag_m1, 
                                                               driveTag_m2, kitName);
            }

            return generator.generate(filename, Config.mc_versionStr, needToResetSpeedRegulationGains);
        }

        /// <summary>
        /// An inverter matches when its power and control labels are contained in the chosen
        /// boards' labels and compareBoard_by_name_and_code_id accepts both XML nodes. It searches
        /// the model's unfiltered list, so inverters hidden from the dialog can still match.
        /// </summary>
        private static ST_InverterBoard getEquivalentInverter(NewProjectModel m)
        {
            if (m.singleSystem)
            {
                return m.board_for_InverterLst.Cast<ST_InverterBoard>()
                              .FirstOrDefault(el => m.selectedPower_1.LabelBoard.Contains(el.single.getPowerLabel) 
                                                    && m.selectedControl.LabelBoard.Contains(el.single.getControlLabel)
                                                    && m.selectedPower_1.compareBoard_by_name_and_code_id(el.single.xmlPower)
                                                    && m.selectedControl.compareBoard_by_name_and_code_id(el.single.xmlControl, true));
            }
            else 
            {
                ST_InverterBoard inv = m.board_for_InverterLst.Cast<ST_InverterBoard>()
                                          .FirstOrDefault(el => m.selectedPower_1.LabelBoard.Contains(el.dual.getPowerLabel)
                                                        && m.selectedControl.LabelBoard.Contains(el.dual.getControlLabel)
                                                        && m.selectedPower_1.compareBoard_by_name_and_code_id(el.dual.xmlPower)
                                                        && m.selectedControl.compareBoard_by_name_and_code_id(el.dual.xmlControl,false));
                // For an inverter with mcConnector the second power board is the user's own
                // choice, so it is not checked. Otherwise the second power board must also match,
                // or no inverter is returned.
                if ((inv != null) && (!inv.mcConnector))
                {
                    if (!m.selectedPower_2.LabelBoard.Contains(inv.dual.getPower2Label) || 
                        !m.selectedPower_2.compareBoard_by_name_and_code_id(inv.dual.xmlPower_2) || 
                        !m.selectedControl.compareBoard_by_name_and_code_id(inv.dual.xmlControl, false))
                            inv = null;
                }
                return inv;
            }
        }
    }
}
