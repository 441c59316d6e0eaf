/*
 * Describes one application type: its single and dual drive systems and the boards linked to it.
 * Board lists are filtered from it by kind, configuration and connection interface through one
 * shared selector.
 */
using System;
using System.Collections.Generic;

namespace LORBEREX.IDE.Board
{
    /// <summary>
    /// the application type builder
    /// </summary>
    public class MC_ApplicationType
    {
        /// <summary>
        /// Board ids are kept unique by addBoard, which selectBoards relies on because
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        List<ST_Board> boardList;
        private SystemsType _systemType;

        public string id 
        {
            get;
            private set;
        }

        public string label
        {
            get;
            private set;
        }

        public bool forSingleSystem
        {
            get
            {
                return systemType == SystemsType.SINGLE || systemType == SystemsType.BOTH;
            }
        }

        public bool forDualSystem
        {
            get
            {
                return systemType == SystemsType.DUAL || systemType == SystemsType.BOTH;
            }
        }

        /// <summary>
        /// Recomputed on each read: single alone gives SINGLE, dual alone DUAL, and both BOTH. With
        /// neither, the stored value is returned unchanged.
        /// </summary>
        private SystemsType systemType
        {
            get
            {
                if (this.single != null)
                    this._systemType = SystemsType.SINGLE;
                if (this.dual != null)
                    this._systemType = (this._systemType == SystemsType.SINGLE ? SystemsType.BOTH : SystemsType.DUAL);

                return this._systemType;
            }
        }

        public DriveSystem single;

        public DualDriveSystem dual;

        public MC_ApplicationType(string ID, string _label, DriveSystem s, DualDriveSystem d)
        {
            // Lowercased so that lookups from the board XML, which also lowercase, match
            // regardless of case.
            id = ID.ToLower();
            label = _label;
            single = s;
            dual = d;
            boardList = new List<ST_Board>();
        }

        /// <summary>
        /// Its non-null drive systems make it accept both configurations while holding no boards,
        /// so every selection on it returns an empty dictionary.
        /// </summary>
        public static MC_ApplicationType emptyApp = new MC_ApplicationType("empty", "", new DriveSystem(), new DualDriveSystem());

        public Dictionary<string, ST_Board> inverter_boards(bool single)
        {
            return selectBoards(new Func<ST_Board, bool>(b => b.isInverterBoardFor(single)));
        }
        public Dictionary<string, ST_Board> power_boards(C_Interface c_interface)
        {
            return selectBoards(new Func<ST_Board, bool>(b => b.isPowerBoardFor(c_interface)));
        }
        public Dictionary<string, ST_Board> control_boards(bool single, C_Interface c_interface)
        {
            return selectBoards(new Func<ST_Board, bool>(b => b.isControlBoardFor(single, c_interface)));
        }

        public Dictionary<string, ST_Board> kits_boards(bool single)
        {
            return selectBoards(new Func<ST_Board, bool>(b => b.isKitBoardFor(single)));
        }

        private Dictionary<string, ST_Board> selectBoards(Func<ST_Board, bool> f)
        {
            Dictionary<string, ST_Board> ret= new Dictionary<string, ST_Board>();
            boardList.ForEach(b =>
            {
                if (f(b))
                {
                    ret.Add(b.id, b);
                }
            });
            return ret;
        }

        public void addBoard(ST_Board ST_Board)
        {
            // A board whose id is already present replaces the existing one only if its
            // overwriteFromUpdate is set; otherwise the first one stays.
            if (boardList.Exists(x => x.id == ST_Board.id))
            {
                if (ST_Board.overwriteFromUpdate)
                {
                    boardList.Remove(boardList.Find(x => x.id == ST_Board.id)); // presume that there is only one Board with this id
                    boardList.Add(ST_Board);
                }
            }
            else
            {
                boardList.Add(ST_Board);
            }
        }
    }
}
