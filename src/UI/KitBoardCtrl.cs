using LORBEREX.IDE.Board;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.UI
{
    /// <summary>
    /// The kit choice of the New Project dialog: the list of kits, the details of the kit
    /// selected and the control and power boards it brings.
    /// </summary>
    public class KitBoardCtrl : UserControl
    {
        private IContainer components = null;
        private Label lblTitle;
        private ComboBox cmbKits;
        private PictureBox picKit;
        private BoardStatus kitStatus;
        private Label lblDescription;
        private Label lblFeatures;
        private GroupBox grpBoards;
        private Label lblControlCaption;
        private Label lblControl;
        private PictureBox picControl;
        private Label lblPower1Caption;
        private Label lblPower1;
        private PictureBox picPower1;
        private Label lblPower2Caption;
        private Label lblPower2;
        private PictureBox picPower2;
        /// <summary>
        /// Set while selectBoard moves the selection, so showing what the controller already holds
        /// is not reported back to it.
        /// </summary>
        private bool selecting = false;

        public event EventHandler SelectedIndexChanged;

        public KitBoardCtrl()
        {
            InitializeComponent();
            showKit(null);
            // The control starts with the kit details empty and all three board parts hidden.
            showBoards(null, null, null);
        }

        public override string Text
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public int SelectedIndex
        {
            get { return cmbKits.SelectedIndex; }
            set { cmbKits.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return cmbKits.SelectedItem; }
        }

        public void update_dp(List<ST_Board> kits)
        {
            cmbKits.Items.Clear();
            cmbKits.Items.AddRange(kits.ToArray());
            showKit(null);
        }

        /// <summary>
        /// Shows the kit and the boards the controller chose for it; the second power board is
        /// shown only when it is a real board.
        /// </summary>
        public void selectBoard(ST_KitBoard kit, ST_ControlBoard control, ST_PowerBoard power1, ST_PowerBoard power2)
        {
            // This follows the same selection rule as BoardCtrl.selectBoard: an empty kit, or one
            // not in the list, leaves no selection.
            int idx = (kit == null || kit.isEmpty) ? -1 : cmbKits.Items.IndexOf(kit);
            // Setting SelectedIndex runs the handler at once; the flag keeps that change from
            // being reported to the controller.
            selecting = true;
            if (cmbKits.SelectedIndex != idx)
                cmbKits.SelectedIndex = idx;
            selecting = false;
            showKit(idx == -1 ? null : kit);
            // Without a selected kit, the boards are hidden even when they are given.
            showBoards(idx == -1 ? null : control, idx == -1 ? null : power1, idx == -1 ? null : power2);
        }

        private void cmbKits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the kit details follow a change in the list; the boards shown change only
            // through selectBoard.
            showKit(cmbKits.SelectedIndex == -1 ? null : cmbKits.SelectedItem as ST_KitBoard);
            if (!selecting && SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        private void showKit(ST_KitBoard kit)
        {
            picKit.Image = BoardCtrl.BoardImage(kit == null ? "" : kit.imgUrl);
            kitStatus.Visible = (kit != null);
            if (kit != null)
                kitStatus.obsoleted = kit.obsoleted;
            lblDescription.Text = (kit == null) ? "" : kit.description;
            lblFeatures.Text = (kit == null) ? "" : BoardCtrl.FeaturesText(kit.Features);
        }

        private void showBoards(ST_ControlBoard control, ST_PowerBoard power1, ST_PowerBoard power2)
        {
            showPart(lblControlCaption, lblControl, picControl, control);
            showPart(lblPower1Caption, lblPower1, picPower1, power1);
            showPart(lblPower2Caption, lblPower2, picPower2, power2);
        }

        private static void showPart(Label caption, Label name, PictureBox pic, ST_Board board)
        {
            // A null or empty board hides its caption, name and picture together. This is how a
            // kit with one power board shows no second one.
            bool show = (board != null && !board.isEmpty);
            caption.Visible = show;
            name.Visible = show;
            pic.Visible = show;
            name.Text = show ? board.LabelBoard : "";
            pic.Image = show ? BoardCtrl.BoardImage(board.imgUrl) : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three parts sit 204 pixels apart (10, 214, 418). With labels 190 wide, the last one
        /// ends at 608, inside the 623-wide group.
        /// </summary>
        private static void SetupPart(Label caption, Label name, PictureBox pic, int left, string captionText, string ctrlName)
        {
            caption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            caption.Location = new Point(left, 20);
            caption.Name = "lbl" + ctrlName + "Caption";
            caption.Size = new Size(190, 13);
            caption.Text = captionText;
            name.Location = new Point(left, 36);
            name.Name = "lbl" + ctrlName;
            name.Size = new Size(190, 28);
            pic.Location = new Point(left, 66);
            pic.Name = "pic" + ctrlName;
            pic.Size = new Size(120, 90);
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.TabStop = false;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.cmbKits = new ComboBox();
            this.picKit = new PictureBox();
            this.kitStatus = new BoardStatus();
            this.lblDescription = new Label();
            this.lblFeatures = new Label();
            this.grpBoards = new GroupBox();
            this.lblControlCaption = new Label();
            this.lblControl = new Label();
            this.picControl = new PictureBox();
            this.lblPower1Caption = new Label();
            this.lblPower1 = new Label();
            this.picPower1 = new PictureBox();
            this.lblPower2Caption = new Label();
            this.lblPower2 = new Label();
            this.picPower2 = new PictureBox();
            ((ISupportInitialize)(this.picKit)).BeginInit();
            ((ISupportInitialize)(this.picControl)).BeginInit();
            ((ISupportInitialize)(this.picPower1)).BeginInit();
            ((ISupportInitialize)(this.picPower2)).BeginInit();
            this.grpBoards.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(0, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(194, 13);
            this.lblTitle.TabIndex = 0;
            // 
            // cmbKits
            // 
            this.cmbKits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKits.DisplayMember = "LabelBoard";
            this.cmbKits.FormattingEnabled = true;
            this.cmbKits.Location = new Point(0, 24);
            this.cmbKits.Name = "cmbKits";
            this.cmbKits.Size = new Size(194, 21);
            this.cmbKits.TabIndex = 1;
            this.cmbKits.SelectedIndexChanged += new EventHandler(this.cmbKits_SelectedIndexChanged);
            // 
            // kitStatus
            // 
            this.kitStatus.Location = new Point(0, 52);
            this.kitStatus.Name = "kitStatus";
            this.kitStatus.TabIndex = 2;
            // 
            // picKit
            // 
            this.picKit.Location = new Point(205, 6);
            this.picKit.Name = "picKit";
            this.picKit.Size = new Size(160, 160);
            this.picKit.SizeMode = PictureBoxSizeMode.Zoom;
            this.picKit.TabIndex = 3;
            this.picKit.TabStop = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(373, 6);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(250, 56);
            this.lblDescription.TabIndex = 4;
            // 
            // lblFeatures
            // 
            this.lblFeatures.Location = new Point(373, 66);
            this.lblFeatures.Name = "lblFeatures";
            this.lblFeatures.Size = new Size(250, 100);
            this.lblFeatures.TabIndex = 5;
            // 
            // grpBoards
            // 
            SetupPart(this.lblControlCaption, this.lblControl, this.picControl, 10, "Control", "Control");
            SetupPart(this.lblPower1Caption, this.lblPower1, this.picPower1, 214, "Power", "Power1");
            SetupPart(this.lblPower2Caption, this.lblPower2, this.picPower2, 418, "Power 2", "Power2");
            this.grpBoards.Controls.Add(this.lblControlCaption);
            this.grpBoards.Controls.Add(this.lblControl);
            this.grpBoards.Controls.Add(this.picControl);
            this.grpBoards.Controls.Add(this.lblPower1Caption);
            this.grpBoards.Controls.Add(this.lblPower1);
            this.grpBoards.Controls.Add(this.picPower1);
            this.grpBoards.Controls.Add(this.lblPower2Caption);
            this.grpBoards.Controls.Add(this.lblPower2);
            this.grpBoards.Controls.Add(this.picPower2);
            this.grpBoards.Location = new Point(0, 176);
            this.grpBoards.Name = "grpBoards";
            this.grpBoards.Size = new Size(623, 170);
            this.grpBoards.TabIndex = 6;
            this.grpBoards.TabStop = false;
            this.grpBoards.Text = "Boards in the kit";
            // 
            // KitBoardCtrl
            // 
            // Scaled with the dialog only, so the content keeps fitting the size the dialog gives.
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmbKits);
            this.Controls.Add(this.kitStatus);
            this.Controls.Add(this.picKit);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblFeatures);
            this.Controls.Add(this.grpBoards);
            this.Name = "KitBoardCtrl";
            this.Size = new Size(628, 363);
            ((ISupportInitialize)(this.picKit)).EndInit();
            ((ISupportInitialize)(this.picControl)).EndInit();
            ((ISupportInitialize)(this.picPower1)).EndInit();
            ((ISupportInitialize)(this.picPower2)).EndInit();
            this.grpBoards.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
