using System.Collections.Generic;
using LORBEREX.IDE.Board;
using LORBEREX.Engine;


namespace LORBEREX.Utility
{
    /// <summary>
    /// Static facade over one lazily created coordinator; the first member touched builds it, and
    /// every later call shares the same instance.
    /// </summary>
    public static class BoardsUtils
    {

        public const string CUSTOM_BOARD = "custom";
        private static Board_Application_Coordinator _apps_Boards = null;

        private static Board_Application_Coordinator apps_Boards
        {
            get
            {
                // Creation is deferred to first use and is not locked, so two threads racing here
                // could each build a coordinator.
                if (_apps_Boards == null)
                {
                    _apps_Boards = new Board_Application_Coordinator();
                }

                return _apps_Boards;
            }
        }

        /// <summary>
        /// Access the MCU in a board given the board name
        /// </summary>
        /// <param name="boardName">the name of the board</param>
        /// <returns>
        /// Return the name of MCU in the input board if the board name
        /// exist. Otherwise it returns an empty string</returns>
        public static string getMCUInBoard(string boardName)
        {
            ST_Board current = ctrlBoard(boardName);

            // Only a non-empty board is cast to IMCU_INFO; the empty fallback makes this method
            // return "" for unknown names.
            if (!current.isEmpty)
            {
                return (current as IMCU_INFO).mcu_CPN;
            }
            return "";
        }


        private static ST_Board ctrlBoard(string boardName)
        {

            // A name that is absent, or whose entry lacks MCU info, falls back to the empty
            // control board rather than throwing.
            if (apps_Boards.boards_with_MCU_dict.ContainsKey(boardName) &&
                apps_Boards.boards_with_MCU_dict[boardName] is IMCU_INFO)
            {
                return apps_Boards.boards_with_MCU_dict[boardName];
            }
            return ST_ControlBoard.emptyControlBoard;
        }

        private static void updateMotors()
        {
            apps_Boards.updateMotors();
        }

        #region API


        /// <summary>
        /// Check if the application is in empty state
        /// </summary>
        public static bool isEmpty
        {
            get
            {
                // True when either list is empty, so a loaded app list with no boards still counts
                // as empty.
                return apps_Boards.applicationType.Count == 0
                       || apps_Boards.boards.Count == 0;
            }
        }

        /// <summary>
        /// Return the structure that is used to handle the types of 
        /// applications supported by the STMC workbench 
        /// </summary>
        public static List<MC_ApplicationType> apps
        {
            get
            {
                // Returns the coordinator's own list, not a copy; edits by callers change shared
                // state.
                return apps_Boards.applicationType;
            }
        }


        /// <summary>
        /// Return the structure that is used to handle the motors loaded 
        /// into STMC workbench
        /// </summary>
        public static List<Motor> motors
        {
            get
            {
                //update the list of motors loaded into the application
                updateMotors();
                return apps_Boards.motors;
            }
        }

        


        #endregion
    }
}
