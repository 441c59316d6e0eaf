/*
 * Drives a new-project dialog through a controller and model pair. The model stores the
 * application, the single or dual system choice, the motors, the board selections and the
 * candidate board lists. The controller writes to the model and then tells the form to refresh.
 * Picking a system mode refreshes the form, selects the first motors, rebuilds the board lists
 * from the selected application and selects default boards for the current board type. Selecting a
 * control board rebuilds the power list for its connection interface, and selecting a kit selects
 * that kit's control board, power boards and default motors. The model's selection getters
 * substitute shared empty placeholders for null.
 */
using LORBEREX.UI;
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using LORBEREX.Engine.Libraries;

namespace LORBEREX.IDE.Board
{
    #region NewProjectController
    /// <summary>
    /// Every setter here stores into the model before notifying the view, so view handlers read the
    /// new value.
    /// </summary>
    public class NewProjectController
    {
        #region Member
        private NewProjectForm _view;
        private NewProjectModel model;
        #endregion
        public NewProjectController(NewProjectModel m, NewProjectForm v)
        {
            this.model = m;
            this._view = v;
        }
        #region Memeber_Function
        public NewProjectForm view { get { return _view; } }

        public List<MC_ApplicationType> apps { get { return model.apps; } }
        public List<Motor> motors1_lst { get { return model.motors1_lst; } }
        public List<Motor> motors2_lst { get { return model.motors2_lst; } }

        /// <summary>
        /// The motor is removed from both model lists, and the motor dropdown is refreshed before
        /// the first remaining motors are reselected.
        /// </summary>
        public void removeMotor(Motor m)
        {
            model.removeMotor(m);
            this.view.updateMotor_dp(); selectFirstMotor();
        }
        #endregion

        #region MCApp_Box
        /*****************************************************************
         *  APPLICATION SELECTED
         *****************************************************************/
        public MC_ApplicationType selectedApplication { get { return model.selectedApplication; }
            // Setting the application refreshes panels but does not rebuild the board lists; that
            // happens only through setSingleSystem or setDualSystem.
            set
            {
                model.selectedApplication = value;
                view.onApplicationSelected();
                view.updateSystemsPanel();
            }
        }
        #endregion
        #region System_Box
        /*****************************************************************
         *  SYSTEMS SELECTED
         *****************************************************************/
        internal void setDualSystem() { model.singleSystem = false; onSystemSelected(); }
        internal void setSingleSystem() { model.singleSystem = true; onSystemSelected(); }
        private void selectFirstMotor()
        {
            // An empty list assigns null, which the model getter later turns into
            // Motor.emptyMotor. In single mode the second motor keeps whatever it held before.
            this.selectedMotor_1 = (motors1_lst.Count > 0) ? motors1_lst[0] : null;
            if (!this.isSingleSystem) this.selectedMotor_2 = (motors2_lst.Count > 0) ? motors2_lst[0] : null;
        }

        private void onSystemSelected()
        {
            // singleSystem is already written to the model at this point, so the motor reselection
            // and the board-list rebuild below use the new mode.
            this.view.onSystemSelected();
            this.selectFirstMotor();
            view.updateMotorsPanel();
            this.updateBoard_dp();
        }

        //INPUT
        internal bool isSingleSystem { get { return model.singleSystem; } }
        #endregion
        #region Motor_Box
        /*****************************************************************
         *  MOTOR SELECTED
         *****************************************************************/
        public Motor selectedMotor_1 { get { return model.selectedMotor_1; } set { model.selectedMotor_1 = value; view.onMotorSelected(1); } }
        public Motor selectedMotor_2 { get { return model.selectedMotor_2; }
            set
            {
                model.selectedMotor_2 = value;
                view.onMotorSelected(2);
            }
        }
        #endregion
        #region BoardType_Box
        /*****************************************************************
         *  BOARD TYPE SELECTED
         *****************************************************************/
        public BoardType boardTypeSelected { get { return model.boardTypeSelected; }
            set 
            {
                // Switching the type reselects the first board of each list that belongs to the
                // new type.
                model.boardTypeSelected = value;
                this.setSelectedBoards(); 
                view.updateBoardTypeCtrl();
            }
        }

        private void updateBoard_dp()
        {
            // The model lists are rebuilt first so that the view refresh and the count checks
            // below see the current application and mode.
            model.updateBoard_dp();

            this.view.updateBoard_dp();

            // If the type is INVERTER or KIT but its list is empty, the type falls back to
            // POWER_CTRL. That assignment goes through the setter, which already calls
            // setSelectedBoards, so setSelectedBoards runs twice on this path. The inverter count
            // uses the visibleInDialog-filtered list.
            if ((this.boardTypeSelected == BoardType.INVERTER && board_for_InverterLst.Count <= 0)
              || (this.boardTypeSelected == BoardType.KIT && boards_for_kitLst.Count <= 0)) boardTypeSelected = BoardType.POWER_CTRL;

            setSelectedBoards();

            view.updateBoardTypeVisibility();
        }
        
        private void setSelectedBoards()
        {
            // Assigning selectedControl, even to null, rebuilds the power list and clears both
            // power selections. That is why the POWER_CTRL case sets the power boards after the
            // control board. The KIT case clears only the inverter, because the kit setter fills
            // the control, power and motor selections itself.
            switch (boardTypeSelected)
            {
                case BoardType.INVERTER:

                    selectedInverter = (board_for_InverterLst.Count > 0) ? (ST_InverterBoard)board_for_InverterLst[0] : null;
                    selectedKit = null;
                    selectedControl = null;
                    selectedPower_1 = null; selectedPower_2 = null;
                    break;
                case BoardType.KIT:
                    selectedKit = (boards_for_kitLst.Count > 0) ? (ST_KitBoard)boards_for_kitLst[0] : null;
                    selectedInverter = null;
                    break;
                case BoardType.POWER_CTRL:

                    selectedControl = (boards_for_controlLst.Count > 0) ? (ST_ControlBoard)boards_for_controlLst[0] : null;
                    selectedPower_1 = (boards_for_powerLst1.Count > 0) ? (ST_PowerBoard)boards_for_powerLst1[0] : null;
                    // In single mode the second power board stays at the null set by the control
                    // setter, which reads back as the empty placeholder.
                    if (!isSingleSystem) selectedPower_2 = (boards_for_powerLst2.Count > 0) ? (ST_PowerBoard)boards_for_powerLst2[0] : null;
                    selectedInverter = null;
                    selectedKit = null;
                    break;
            }
        }
        //INPUT
        public List<ST_Board> board_for_InverterLst
        {
            // Builds a new filtered list on each read. The other lists are returned as the model
            // hands them out.
            get { return model.board_for_InverterLst.Where(el => el.visibleInDialog == true).ToList(); }
        }

        public List<ST_Board> boards_for_powerLst1
        {
            get { return model.boards_for_powerLst1; }
        }

        public List<ST_Board> boards_for_powerLst2
        {
            get { return model.boards_for_powerLst2; }
        }

        public List<ST_Board> boards_for_controlLst
        {
            get { return model.boards_for_controlLst; }
        }

        public List<ST_Board> boards_for_kitLst
        {
            get { return model.boards_for_kitLst; }
        }
        //OUTPUT
        public ST_PowerBoard selectedPower_1 { get { return model.selectedPower_1; } set { model.selectedPower_1 = value; view.onPowerSelected(1); } }
        public ST_PowerBoard selectedPower_2 { get { return model.selectedPower_2; } set { model.selectedPower_2 = value; view.onPowerSelected(2); } }
        public ST_ControlBoard selectedControl { get { return model.selectedControl; }
            set
            {
                model.selectedControl = value;

                //in questo modo forzo la selezione della power compatibile con il control-power
                model.updatePowerBoard_dp(selectedControl.connectionInterfaceType);
                view.updatePowerBoard_dp();

                // Cleared after the rebuild so that power boards chosen for a previous interface
                // are not kept.
                selectedPower_1 = null;
                selectedPower_2 = null;

                view.onControlSelected();
            }
        }
        public ST_KitBoard selectedKit { get { return model.selectedKit; }
            set
            {
                model.selectedKit = value;

                // A null kit skips the linking but still notifies the view. An id with no match
                // makes Find return null, which the model getters map to placeholders.
                if (value != null)
                {
                    if (this.isSingleSystem)
                    {
                        // Control is assigned before power because the control setter clears the
                        // power selections.
                        this.selectedControl = (ST_ControlBoard)model.boards_for_controlLst.Find(x => x.id == this.selectedKit.single_control.id);
                        this.selectedPower_1 = (ST_PowerBoard)model.boards_for_powerLst1.Find(x => x.id == this.selectedKit.single_power1.id);
                        // If the kit's default motor id is not in the list, the current selection
                        // is kept.
                        selectedMotor_1 = getKitMotor(motors1_lst, selectedKit.defaultMotor1, selectedMotor_1);
                    }
                    else
                    {
                        this.selectedControl = (ST_ControlBoard)model.boards_for_controlLst.Find(x => x.id == this.selectedKit.dual_control.id);
                        this.selectedPower_1 = (ST_PowerBoard)model.boards_for_powerLst1.Find(x => x.id == this.selectedKit.dual_power1.id);
                        this.selectedPower_2 = (ST_PowerBoard)model.boards_for_powerLst2.Find(x => x.id == this.selectedKit.dual_power2.id);

                        selectedMotor_1 = getKitMotor(motors1_lst, selectedKit.defaultMotor1, selectedMotor_1);
                        selectedMotor_2 = getKitMotor(motors2_lst, selectedKit.defaultMotor2, selectedMotor_2);
                    }
                }
                view.onKitSelected();
            }
        }

        public ST_InverterBoard selectedInverter { get { return model.selectedInverter; }
            set 
            {
                model.selectedInverter = value;
                view.onInverterSelected();
            }
        }
        #endregion

        /// <summary>
        /// For example, if the kit names a motor id that is missing from the list, selectedM is
        /// returned unchanged.
        /// </summary>
        private Motor getKitMotor(List<Motor> from, string what, Motor selectedM)
        {
            Motor mot = from.Find(x => x.id == what);
            return mot != null ? mot : selectedM;
        }
    }
    #endregion

    #region NewProjectModel
    /// <summary>
    /// Holds the dialog state. Selection getters lazily store and return placeholders in place of
    /// null.
    /// </summary>
    public class NewProjectModel
    {
        #region Memeber
        private MC_ApplicationType _selectedApplication;

        private Motor _selectedMotor_1;
        private Motor _selectedMotor_2;

        private ST_PowerBoard _selectedPower_1;
        private ST_PowerBoard _selectedPower_2;

        private ST_ControlBoard _selectedControl;
        private ST_KitBoard _selectedKit;
        private ST_InverterBoard _selectedInverter;

        private BoardType _boardTypeSelected;

        private List<MC_ApplicationType> _appsLst = new List<MC_ApplicationType>();

        private List<Motor> _motorsLst1 = new List<Motor>();
        private List<Motor> _motorsLst2 = new List<Motor>();

        private List<ST_Board> _board_for_InverterLst = new List<ST_Board>();
        private List<ST_Board> _boards_for_powerLst = new List<ST_Board>();
        private List<ST_Board> _boards_for_controlLst = new List<ST_Board>();
        private List<ST_Board> _boards_for_kitLst = new List<ST_Board>();
        #endregion
        #region Constructor
        /// <summary>
        /// The two motor lists are separate shallow copies of the input, so removeMotor leaves the
        /// caller's list unchanged while the Motor objects stay shared.
        /// </summary>
        public NewProjectModel(List<MC_ApplicationType> apps, List<Motor> motors)
        {
            this._appsLst = new List<MC_ApplicationType>(apps);
            this._motorsLst1 = new List<Motor>(motors);
            this._motorsLst2 = new List<Motor>(motors);

            this._boardTypeSelected = BoardType.POWER_CTRL;
        }
        public NewProjectModel()
        {
            this._appsLst = new List<MC_ApplicationType>();
            this._motorsLst1 = new List<Motor>();
            this._motorsLst2 = new List<Motor>();

            this._boardTypeSelected = BoardType.POWER_CTRL;
        }
        #endregion
        #region Member_Function
        public List<MC_ApplicationType> apps { get { return _appsLst; } }

        public List<Motor> motors1_lst { get { return _motorsLst1; } }
        public List<Motor> motors2_lst { get { return _motorsLst2; } }

        public void removeMotor(Motor m)
        {
            this.motors1_lst.Remove(m);
            this.motors2_lst.Remove(m);
        }

        /// <summary>
        /// A static instance built with empty application and motor lists.
        /// </summary>
        public static NewProjectModel emptyModel = new NewProjectModel();
        #endregion
        #region MCApp_Box
        //INPUT
        public MC_ApplicationType selectedApplication
        {
            // A null application is replaced by MC_ApplicationType.emptyApp, which is stored and
            // then returned.
            get { if (_selectedApplication == null) _selectedApplication = MC_ApplicationType.emptyApp; return _selectedApplication; }
            set { this._selectedApplication = value; }
        }
        #endregion
        #region System_Box
        //INPUT
        public Boolean singleSystem { get { return _singleSystem; } set { _singleSystem = value; } }
        /// <summary>
        /// Starts in single-system mode.
        /// </summary>
        private Boolean _singleSystem = true;
        #endregion
        #region Motor_Box
        //OUTPUT
        public Motor selectedMotor_1 { get { if (_selectedMotor_1 == null) _selectedMotor_1 = Motor.emptyMotor; return _selectedMotor_1; } set { _selectedMotor_1 = value; } }
        public Motor selectedMotor_2 { get { if (_selectedMotor_2 == null) _selectedMotor_2 = Motor.emptyMotor; return _selectedMotor_2; } set { _selectedMotor_2 = value; } }
        #endregion
        #region BoardType_Box
        //OUTPUT
        public BoardType boardTypeSelected
        {
            // The enum's default value is treated as unset and replaced by POWER_CTRL, so a member
            // equal to default(BoardType) cannot stay selected.
            get { if (this._boardTypeSelected == default(BoardType)) _boardTypeSelected = BoardType.POWER_CTRL; return _boardTypeSelected; }
            set { this._boardTypeSelected = value; }
        }

        //INPUT
        public List<ST_Board> board_for_InverterLst {  get { return _board_for_InverterLst; } }
        public List<ST_Board> boards_for_powerLst1 { get { return _boards_for_powerLst; } }
        /// <summary>
        /// The power list for motor 2 is a new copy on each read, holding the same boards as the
        /// list for motor 1, so changes to the returned list do not reach the model.
        /// </summary>
        public List<ST_Board> boards_for_powerLst2 { get { return new List<ST_Board>(_boards_for_powerLst); } }
        public List<ST_Board> boards_for_controlLst { get { return _boards_for_controlLst; } }
        public List<ST_Board> boards_for_kitLst { get { return _boards_for_kitLst; } }

        internal void updateBoard_dp()
        {
            // The inverter, control and kit lists depend on the selected application and mode. The
            // power list is rebuilt only in updatePowerBoard_dp, when a control board is chosen.
            _board_for_InverterLst = new List<ST_Board>(selectedApplication.inverter_boards(this.singleSystem).Values);
            _boards_for_controlLst = new List<ST_Board>(selectedApplication.control_boards(this.singleSystem, C_Interface.ALL).Values);
            _boards_for_kitLst = new List<ST_Board>(selectedApplication.kits_boards(this.singleSystem).Values);
        }

        internal void updatePowerBoard_dp(C_Interface c_interface)
        {
            // Power boards are chosen by interface only, regardless of singleSystem.
            _boards_for_powerLst = new List<ST_Board>(selectedApplication.power_boards(c_interface).Values);
        }

        //OUTPUT
        public ST_PowerBoard selectedPower_1 { get { if (_selectedPower_1 == null) _selectedPower_1 = ST_PowerBoard.emptyPowerBoard; return _selectedPower_1; } set { _selectedPower_1 = value; } }
        public ST_PowerBoard selectedPower_2 { get { if (_selectedPower_2 == null) _selectedPower_2 = ST_PowerBoard.emptyPowerBoard; return _selectedPower_2; } set { _selectedPower_2 = value; } }
        public ST_ControlBoard selectedControl { get { if (_selectedControl == null) _selectedControl = ST_ControlBoard.emptyControlBoard; return _selectedControl; } set { _selectedControl = value; } }
        public ST_KitBoard selectedKit { get { if (_selectedKit == null) _selectedKit = ST_KitBoard.emptyKitBoard; return _selectedKit; } set { _selectedKit = value; } }
        public ST_InverterBoard selectedInverter { get { if (_selectedInverter == null) _selectedInverter = ST_InverterBoard.emptyInverterBoard; return _selectedInverter; } set { _selectedInverter = value; } }
        #endregion

        public MC_Library libraryUsed
        {
            // Passes 1 for a single system and 2 for a dual system.
            get { return Utils.libraryUsed(this.singleSystem ? 1 : 2); }
        }
    }
    #endregion
}
