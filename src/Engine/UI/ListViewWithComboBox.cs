using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.Engine.UI
{
    /// <summary>
    /// Details list of the pin assignment: one row per enabled pin, grouped by function. The cell
    /// of column ColEditable is edited through ComboBoxData, a combo box owned by the parent form
    /// that is moved over the cell and filled with the pins allowed for that row.
    /// </summary>
    public class ListViewWithComboBox : ListView
    {
        private ComboBox mComboBox = null;
        private int mColEditable = -1;
        private ListViewItem mEditedItem = null;

        [Category("MC Workbench")]
        [DefaultValue(-1)]
        public int ColEditable
        {
            get { return mColEditable; }
            set { mColEditable = value; }
        }

        [Category("MC Workbench")]
        public ComboBox ComboBoxData
        {
            get { return mComboBox; }
            set
            {
                if (mComboBox != null)
                {
                    mComboBox.SelectionChangeCommitted -= ComboBox_SelectionChangeCommitted;
                    mComboBox.Leave -= ComboBox_Leave;
                    mComboBox.KeyDown -= ComboBox_KeyDown;
                }
                mComboBox = value;
                if (mComboBox != null)
                {
                    // The combo box is shown only while a cell is edited.
                    mComboBox.Visible = false;
                    mComboBox.SelectionChangeCommitted += ComboBox_SelectionChangeCommitted;
                    mComboBox.Leave += ComboBox_Leave;
                    mComboBox.KeyDown += ComboBox_KeyDown;
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows. Pins left disabled by the last generation are not shown. The columns
        /// are: blank, pin function, selected port/pin, available ports, shared.
        /// </summary>
        public void Populate(MC_Pin[] pins)
        {
            HideComboBox();
            BeginUpdate();
            Items.Clear();
            Groups.Clear();
            foreach (MC_Pin pin in pins)
            {
                if (!pin.Enable)
                    continue;

                ListViewGroup grp = Groups[pin.Group];
                if (grp == null)
                    grp = Groups.Add(pin.Group, pin.Group);

                ListViewItem item = new ListViewItem(new string[] { "", pin.PINFunction, pin.SelectedPin, pin.Details, pin.Shared ? "Yes" : "" }, grp);
                item.Tag = pin;
                item.UseItemStyleForSubItems = false;
                // Read-only pins are shown grey; the others can be changed here.
                if (pin.ReadOnly)
                    item.SubItems[2].ForeColor = SystemColors.GrayText;
                Items.Add(item);
            }
            EndUpdate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            ListViewHitTestInfo hit = HitTest(e.Location);
            if (hit.Item == null || hit.SubItem == null)
                return;
            if (hit.Item.SubItems.IndexOf(hit.SubItem) != mColEditable)
                return;

            MC_Pin pin = hit.Item.Tag as MC_Pin;
            if (pin == null || pin.ReadOnly || pin.PinList.Count == 0)
                return;

            ShowComboBox(hit.Item, pin);
        }

        private void ShowComboBox(ListViewItem item, MC_Pin pin)
        {
            if (mComboBox == null || mComboBox.Parent == null)
                return;

            mEditedItem = item;

            Rectangle cell = item.SubItems[mColEditable].Bounds;
            Point location = mComboBox.Parent.PointToClient(PointToScreen(cell.Location));

            mComboBox.Items.Clear();
            mComboBox.Items.AddRange(pin.PinList.ToArray());
            mComboBox.SelectedItem = pin.SelectedPin;
            mComboBox.SetBounds(location.X, location.Y, Columns[mColEditable].Width, cell.Height);
            mComboBox.Visible = true;
            mComboBox.BringToFront();
            mComboBox.Focus();
        }

        private void HideComboBox()
        {
            mEditedItem = null;
            if (mComboBox != null)
                mComboBox.Visible = false;
        }

        /// <summary>
        /// The pin takes the chosen value; the cell shows what the pin kept, since MC_Pin falls
        /// back to its default for a value not in its list.
        /// </summary>
        private void ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (mEditedItem != null)
            {
                MC_Pin pin = mEditedItem.Tag as MC_Pin;
                if (pin != null && mComboBox.SelectedItem != null)
                {
                    pin.SelectedPin = mComboBox.SelectedItem as string;
                    mEditedItem.SubItems[mColEditable].Text = pin.SelectedPin;
                }
            }
            HideComboBox();
            Focus();
        }

        private void ComboBox_Leave(object sender, EventArgs e)
        {
            HideComboBox();
        }

        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                HideComboBox();
                Focus();
            }
        }

        protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
        {
            HideComboBox();
            base.OnColumnWidthChanging(e);
        }
    }
}
