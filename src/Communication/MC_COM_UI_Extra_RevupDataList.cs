using Bin2XML;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.IDE;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LORBEREX.Communication
{
    /// <summary>
    /// User Control Class handling Motor Control Protocol Revup Registers 
    /// </summary>
    public partial class MC_COM_UI_Extra_RevupDataList : UserControl
    {
        #region Private Fields

        /// <summary>
        /// List taken from the bound manager. It stays null while unbound, which makes Connected
        /// false and stops any edit from being written.
        /// </summary>
        private MC_COM_RevupDataList mRevupDataList;

        /// <summary>
        /// Communication object of the bound manager whose events this control is subscribed to.
        /// </summary>
        private MC_COM_Communication mCommunication;
        

        /// <summary>
        /// Edit tracking. The row and column are set when a cell enters edit, and -1 means no edit
        /// is in progress. A write happens only when CellEndEdit sees the same cell and this flag
        /// is set.
        /// </summary>
        private bool mConfirmedEditing = false;
        private int mRowIndexEditing = -1;
        private int mColIndexEditing = -1;


        #endregion

        #region Public Methods

        /// <summary>
        /// Get value indicating if the user control is connected to a manager and live updating
        /// </summary>
        public bool Connected => (mRevupDataList != null ? mRevupDataList.Connected : false);

        /// <summary>
        /// Default constructor
        /// </summary>
        public MC_COM_UI_Extra_RevupDataList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clear binding of the user control to the Motor Control Manager
        /// </summary>
        /// <returns>Return true if the binding has been cleared!</returns>
        public bool Unbind()
        {
            return Bind(null);
        }


        /// <summary>
        /// Bind the user control with the Motor Control Manager registers
        /// </summary>
        /// <param name="manager">Motor Control Manager </param>
        /// <returns>Return true if the binding has been successfully done </returns>
        public bool Bind(MC_COM_Manager manager = null)
        {
            bool ret = false;

            if (manager != null)
            {
                // unbinds actual manager if any
                // Detach from the previous list and communication before replacing them, so
                // their events stop updating this grid.
                DetachEvents();

                // set a new manager
                mRevupDataList = manager.RevupDataList;

                // A manager without a revup list leaves the control unbound, and Bind returns
                // false.
                if (mRevupDataList != null)
                {
                    // bind to events
                    mCommunication = manager.Communication;
                    manager.Communication.Connection_Changed += Connection_Changed;
                    manager.Communication.AcquisitionEnable_Changed += AcquisitionEnable_Changed;
                    mRevupDataList.Changed += RevupDataList_Changed;
                    ret = true;
                }
            }
            else
            {
                // set manager as empty
                DetachEvents();
                mRevupDataList = null;
            }

            // Runs on both paths so the grid's enabled state matches the new binding.
            UpdateControl();
            return ret;
        }

        /// <summary>
        /// Remove the event subscriptions made on the currently bound list and communication
        /// </summary>
        private void DetachEvents()
        {
            if (mRevupDataList != null)
            {
                mRevupDataList.Changed -= RevupDataList_Changed;
            }

            if (mCommunication != null)
            {
                mCommunication.Connection_Changed -= Connection_Changed;
                mCommunication.AcquisitionEnable_Changed -= AcquisitionEnable_Changed;
                mCommunication = null;
            }
        }


        /// <summary>
        /// check the user control connection status and update controls
        /// </summary>
        public void UpdateControl()
        {
            bool connect = Connected;
            bool enable = true;
            // The grid is always visible but editable only while connected and the list is
            // enabled.
            bool read = connect;

            if (mRevupDataList != null)
            {
                read &= mRevupDataList.Enable;

                if (connect)
                {
                    // Items are recreated and read from the device before Grid_Populate, so the
                    // rebuilt rows show the values just read.
                    mRevupDataList.Create(-1);
                    mRevupDataList.Read();
                }
            }
            RevupDataGrid.Visible = enable;
            RevupDataGrid.Enabled = read;
            // When unbound, Grid_Populate does nothing and the existing rows stay on screen,
            // disabled.
            Grid_Populate();
        }

        #endregion

        #region Private Methods - Managing Events

        /// <summary>
        /// Event handling on Motor Control Manager object: connection/disconnection
        /// </summary>
        /// <param name="sender">MC_COM_Communication sender object</param>
        /// <param name="connected">True if connected, false if not</param>
        private void Connection_Changed(MC_COM_Communication sender, bool connected)
        {
            if (InvokeRequired)
            {
                // Communication events can arrive off the UI thread. BeginInvoke re-posts the call
                // to the UI thread without blocking the sender.
                BeginInvoke(new MC_COM_Communication.MC_COM_Connection_Changed(Connection_Changed), sender, connected);
                return;
            }

            UpdateControl();
        }

        /// <summary>
        /// update control on acquisition enable changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="acquisition_enabled"></param>
        private void AcquisitionEnable_Changed(MC_COM_Communication sender, bool acquisition_enabled)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MC_COM_Communication.MC_COM_Acquisition_Changed(AcquisitionEnable_Changed), sender, acquisition_enabled);
                return;
            }

            UpdateControl();
        }

        /// <summary>
        /// event handling on update of one or more revup list settings
        /// </summary>
        /// <param name="sender">revup data list object</param>
        /// <param name="index">-2 for all the revup stage data changed</param>
        /// <param name="ev">One of the revup stage register associated event</param>
        /// <param name="what">value/minimum/maximum</param>
        private void RevupDataList_Changed(
            MC_COM_RevupDataList sender,
            int index,
            RegEvent ev,
            MC_COM_RevupData.What what
            )
        {
            if (sender != null)
            {
                switch (ev)
                {
                    case RegEvent.All:
                        Visible = sender.Visible;
                        break;

                    case RegEvent.ValuePrevious:
                        break;

                    case RegEvent.Value:
                    case RegEvent.Minimum:
                    case RegEvent.Maximum:
                        // -2 means every stage changed. Any other value is used directly as an
                        // index into Items.
                        if (index != -2)
                        {
                            Grid_Row_Update(sender.Items[index], false);
                        }
                        else
                        {
                            Grid_Row_UpdateAll(sender.Items);
                        }
                        break;

                    case RegEvent.Enable:
                        Enabled = sender.Enable;
                        break;

                    case RegEvent.Visible:
                        Visible = sender.Visible;
                        break;
                }
            }
        }
        #endregion

        #region Grid and List Management Functions


        /// <summary>
        /// Init and Update Start Current and Start Frequency Grid Object
        /// </summary>
        public void Grid_Populate()
        {
            if (mRevupDataList != null)
            {
                // Rows are rebuilt from scratch. Each added row gets its item as Tag and
                // subscribes to the item's Changed event.
                RevupDataGrid.Rows.Clear();

                foreach (var item in mRevupDataList.Items)
                {
                    Grid_Row_Update(item);
                }
            }
        }


        /// <summary>
        /// Handler for data changed evento on a single revup data item
        /// </summary>
        /// <param name="sender">Revup data object</param>
        /// <param name="ev">Which register event to manage</param>
        /// <param name="what">which register type to manage</param>
        public void Grid_Update_DataChanged(MC_COM_RevupData sender, RegEvent ev, MC_COM_RevupData.What what)
        {
            Grid_Row_Update(sender, false);
        }

        /// <summary>
        /// Update single grid row providing a revup data object
        /// </summary>
        /// <param name="item">revup data item to be updated</param>
        /// <param name="add_new_row">to add a new row or not, default is add</param>
        private void Grid_Row_Update(
            MC_COM_RevupData item,
            bool add_new_row = true
            )
        {
            string datetime_lawcase_read = "";
            string datetime_lawcase_write = "";
            string[] data = null;
            DataGridViewRow row = null;

            if (item != null)
            {
                // DateTime.MinValue marks a time that was never set, shown as "never". Other times
                // keep milliseconds, e.g. "2024-01-05 14:03:07.250".
                datetime_lawcase_read = (item.LastRead != DateTime.MinValue) ?
                    item.LastRead.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    : "never";

                datetime_lawcase_write = (item.LastWrite != DateTime.MinValue) ?
                    item.LastWrite.ToString("yyyy-MM-dd HH:mm:ss.fff")
                    : "never";

                // The order must match the designer columns: Num, Final Speed, Final Torque,
                // Duration, Last read, Last write. Stage is zero-based, so stage 0 shows as "1".
                data = new string[6];
                data[0] = (item.Stage + 1).ToString();
                data[1] = item.FinalSpeed_Value.ToString();
                data[2] = item.FinalTorque_Value.ToString();
                data[3] = item.Duration_Value.ToString();
                data[4] = datetime_lawcase_read;
                data[5] = datetime_lawcase_write;


                // add a new row
                if (add_new_row)
                {
                    // create new grid row
                    row = new DataGridViewRow();
                    row.CreateCells(RevupDataGrid, data);
                    row.Tag = item;

                    // add to the grid
                    RevupDataGrid.Rows.Add(row);

                    // add event change management
                    item.Changed += Grid_Update_DataChanged;
                }
                else
                {
                    // update existing row
                    for (int i = 0; (i < RevupDataGrid.Rows.Count) && (row == null); i++)
                    {
                        // Rows are matched by item reference through Tag. If no row holds the
                        // item, nothing is updated.
                        if (RevupDataGrid.Rows[i].Tag == item)
                        {
                            row = RevupDataGrid.Rows[i];
                            row.SetValues(data);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update all row with provided revup stage items
        /// </summary>
        /// <param name="items">List of revup stage data items</param>
        private void Grid_Row_UpdateAll(
            List<MC_COM_RevupData> items
            )
        {
            // update only if is visible
            if (Visible)
            {
                // Only rows already in the grid are refreshed. No rows are added here.
                foreach (var item in items)
                {
                    Grid_Row_Update(item, false);
                }
            }
        }

        #endregion

        #region Grid Managemente Functions
        /// <summary>
        /// Manage first call of edit mode for any cell
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="e">event parameters</param>
        private void RevupDataGrid_CellBeginEdit(
            object sender,
            DataGridViewCellCancelEventArgs e
            )
        {
            mRowIndexEditing = e.RowIndex;
            mColIndexEditing = e.ColumnIndex;
        }

        /// <summary>
        /// Manage, generally on checkbox, value changed event, it is assumed that it when user move mouse away 
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="e">event parameters</param>
        private void RevupDataGrid_CellValueChanged(
            object sender,
            DataGridViewCellEventArgs e
            )
        {
            // Set only when the value change belongs to the cell that entered edit. Leaving a cell
            // without changing its value keeps this false, so nothing is written.
            mConfirmedEditing = ((mRowIndexEditing == e.RowIndex)
                                    && (mColIndexEditing == e.ColumnIndex)
                                );
        }

        /// <summary>
        /// manage end of cell edit
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="e">event parameters</param>
        private void RevupDataGrid_CellEndEdit(
            object sender,
            DataGridViewCellEventArgs e
            )
        {
            try
            {
                if (!RevupDataGrid.Rows[e.RowIndex].IsNewRow
                    && (mRevupDataList != null)
                    && mConfirmedEditing
                    && (mRowIndexEditing == e.RowIndex)
                    && (mColIndexEditing == e.ColumnIndex)
                    )
                {
                    // extract the grid row
                    DataGridViewRow row = RevupDataGrid.Rows[e.RowIndex];

                    // now checks if tag in the row contains revup stage items
                    if (row.Tag != null && row.Tag is MC_COM_RevupData)
                    {
                        // get data from grid
                        MC_COM_RevupData item = row.Tag as MC_COM_RevupData;
                        // Text that is not an integer throws here. The catch below reports it and
                        // the item keeps its old value.
                        int value = Convert.ToInt32(RevupDataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        bool enable_write = mRevupDataList.Connected;
                        ushort reply = 0;

                        // depending on column, update related data in the associated param object
                        if (item != null)
                        {
                            // Column indices follow the designer order. Only 1 to 3 are editable,
                            // and any other column never triggers a write.
                            switch (e.ColumnIndex)
                            {
                                case 1: // Final Speed
                                    enable_write = enable_write && true;
                                    // The item is updated even when disconnected. Only the device
                                    // write is skipped.
                                    item.FinalSpeed_Value = value;
                                    break;

                                case 2: // Final Torque
                                    enable_write = enable_write && true;
                                    item.FinalTorque_Value = value;
                                    break;

                                case 3: // Duration
                                    item.Duration_Value = value;
                                    enable_write = enable_write && true;
                                    break;

                                default:
                                    enable_write = false;
                                    break;
                            }
                        }

                        // only if a connection is established, try to write data in device
                        if (enable_write)
                        {
                            // write items into device
                            reply = item.Write();

                            // check on error
                            if (!MC_COM_Error.MajorCheck(reply, 0))
                            {
                                // A reply failing MajorCheck is logged with its description. The
                                // item and the grid keep the edited value.
                                MC_Log.Error("Monitor", -1, "Revup data write failed, " + MC_COM_Error.GetErrorDescription(reply), "");
                            }
                        }
                    }
                    else
                    {
                        MC_Log.Error("Monitor", -1, "Revup data not found in the tag cell");
                    }

                    // reset editing values
                    mRowIndexEditing = -1;
                    mColIndexEditing = -1;
                    mConfirmedEditing = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported and swallowed so a bad edit cannot escape the grid event
                // handler.
                MainForm.ExcInfo(ex);
                MC_COM_Tools.MyDebug(ex);
            }
        }

        /// <summary>
        /// Handling button click to reload the user control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReload_Click(object sender, EventArgs e)
        {
            // UpdateControl recreates and reads the items on the UI thread, so the wait cursor
            // covers that time.
            Cursor = Cursors.WaitCursor;
            UpdateControl();
            Cursor = Cursors.Default;
        }

        #endregion
    }
}
