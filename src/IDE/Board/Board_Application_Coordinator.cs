/*
 * Builds the catalogue of boards, motors and application types from two XML sources each: a base
 * definitions file, and an update file whose entries are appended onto the base tree. The
 * constructor must load applications and systems first, because both merged roots are passed to
 * the Board_Application constructor. A lookup of MCU-carrying boards by label is then derived from
 * its boards. The list properties hand out fresh copies of the parsed collections, while the
 * lookup dictionary is returned as the shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.Utility;
using System.Xml;
using System.IO;

namespace LORBEREX.IDE.Board 
{
    public class Board_Application_Coordinator
    {
        private XmlElement system;
        private XmlElement apps;

        /// <summary>
        /// Placeholder only; the constructor replaces it with one built from the merged XML.
        /// </summary>
        private Board_Application boardApplications = new Board_Application();
        private  Dictionary<string, ST_Board> _boards_with_MCU_dict = new Dictionary<string, ST_Board>();

        public Board_Application_Coordinator()
        {
            loadApplications();
            loadSystems();

            createBoards_Applications();
        }

        private void createBoards_Applications()
        {
            boardApplications = new Board_Application(system, apps);

            createDictionaryBoards_with_MCU();
        }

        private void createDictionaryBoards_with_MCU()
        {
            try
            {
                // When two boards share a label, the first one found is kept. If anything else
                // throws, the empty catch leaves the dictionary empty, or stale if it was filled before.
                _boards_with_MCU_dict = boardApplications.boards.Values.Where(
                                        b => b is IMCU_INFO && !b.id.Contains("custom")).GroupBy(
                                        el => el.LabelBoard).ToDictionary(
                                        g => g.Key, g => g.First()
                                        );
            }
            catch { }
        }

        /// <summary>
        /// Each call builds a new list, so callers may change it without touching the catalogue.
        /// </summary>
        public List<Motor> motors
        {
            get
            {
                return boardApplications.motors.Values.ToList();
            }
        }

        public List<MC_ApplicationType> applicationType
        {
            get
            {
                return boardApplications.apps.Values.ToList();
            }
        }

        public List<ST_Board> boards
        {
            get
            {
                return boardApplications.boards.Values.ToList();
            }
        }

        public Dictionary<string, ST_Board> boards_with_MCU_dict
        {
            get
            {
                return _boards_with_MCU_dict;
            }
        }

        private void loadSystems()
        {
            XmlElement fromST = loadFile(Config.systemsDefinitionFilePath, "systems");
            XmlElement fromUpdates = loadFile(Config.systemsDefinitionUpdateFilePath, "systems");

            if (fromUpdates != null)
            {

                // Copies every node matched by what in the update tree under the node at where in
                // the base tree. Each xml:base is first made absolute against the update file's
                // own folder, so a relative "x.xml" in an update file in folder D becomes D/x.xml.
                // A node whose copy fails, for instance one lacking xml:base, is skipped on its
                // own.
                AddUpdate addToFromST = delegate(string where, string what)
                {
                    XmlNode target = fromST.SelectSingleNode(where);
                    foreach (XmlNode obsoleted in fromUpdates.SelectNodes(what))
                        try
                        {
                            obsoleted.Attributes["xml:base"].InnerText = Path.Combine(Path.GetDirectoryName(new Uri(obsoleted.BaseURI).LocalPath), obsoleted.Attributes["xml:base"].InnerText);
                            target.AppendChild(fromST.OwnerDocument.ImportNode(obsoleted, true));
                        }
                        catch { }
                };

                //SELECTORS FOR SYSTEMS
                addToFromST("kits", "kits/kit");
                addToFromST("boards/power", "boards/power/board");
                addToFromST("boards/control", "boards/control/board");
                addToFromST("boards/inverter", "boards/inverter/board");
                addToFromST("motors", "motors/motor");
            }
            // When the update source yields no root element, the base tree is used unchanged.
            system = fromST;
        }

        private void loadApplications()
        {
            XmlElement fromST = loadFile(Config.appsDefinitionFilePath, "applications");
            XmlElement fromUpdates = loadFile(Config.appsDefinitionUpdateFilePath, "applications");

            // Application entries are appended as they are, with no xml:base rewriting.
            if (fromUpdates != null)
            {
                foreach (XmlNode child in fromUpdates.SelectNodes("application"))
                    try{
                        fromST.AppendChild(fromST.OwnerDocument.ImportNode(child, true));
                    }
                    catch { }

            }
            apps = fromST;
        }

        private XmlElement loadFile(string file, string xmlElement)
        {
            return XMLTools.loadXMLFile(file, xmlElement).DocumentElement;
        }

        /// <summary>
        /// Only the motor collection is refreshed; the MCU board dictionary is left as it was.
        /// </summary>
        public void updateMotors()
        {
            boardApplications.addMotors();
        }

        public delegate void AddUpdate(string type, string elemTag);
    }
}
