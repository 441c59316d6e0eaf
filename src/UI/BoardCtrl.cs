/*
 * Shows one board list with the details of the chosen board beside it. The host fills the list
 * with update_dp and then sets the choice with selectBoard. Only changes not made by selectBoard
 * reach the host through SelectedIndexChanged, and the selecting flag enforces this. showBoard
 * alone writes the details, and null clears them, hiding the status and the link. BoardImage and
 * FeaturesText work without the control's state.
 */
using LORBEREX.IDE.Board;
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LORBEREX.UI
{
    /// <summary>
    /// One board choice of the New Project dialog: a caption, the list of boards and the details
    /// (picture, status, description and features) of the board selected.
    /// </summary>
    public class BoardCtrl : UserControl
    {
        private IContainer components = null;
        private Label lblTitle;
        private ComboBox cmbBoards;
        private PictureBox picBoard;
        private BoardStatus boardStatus;
        private Label lblDescription;
        private Label lblFeatures;
        private LinkLabel lnkMoreInfo;
        /// <summary>
        /// Set while selectBoard moves the selection, so showing what the controller already holds
        /// is not reported back to it.
        /// </summary>
        private bool selecting = false;

        public event EventHandler SelectedIndexChanged;

        public BoardCtrl()
        {
            InitializeComponent();
            // Starts with empty details, with the status and link hidden.
            showBoard(null);
        }

        public override string Text
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// Setting the index here is not guarded by selecting, so the change is reported through
        /// SelectedIndexChanged.
        /// </summary>
        public int SelectedIndex
        {
            get { return cmbBoards.SelectedIndex; }
            set { cmbBoards.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return cmbBoards.SelectedItem; }
        }

        /// <summary>
        /// Refills the list and leaves no selection; the controller then selects through
        /// selectBoard.
        /// </summary>
        public void update_dp(List<ST_Board> boards)
        {
            cmbBoards.Items.Clear();
            cmbBoards.Items.AddRange(boards.ToArray());
            showBoard(null);
        }

        /// <summary>
        /// Shows the given board. The empty board, or one not in the list, leaves no selection.
        /// </summary>
        public void selectBoard(ST_Board board)
        {
            // An empty board and a board missing from the list both map to -1, because IndexOf
            // gives -1 for a missing item.
            int idx = (board == null || board.isEmpty) ? -1 : cmbBoards.Items.IndexOf(board);
            selecting = true;
            // The details are refreshed below in either case, even when the index does not change.
            if (cmbBoards.SelectedIndex != idx)
                cmbBoards.SelectedIndex = idx;
            selecting = false;
            // Shows the board passed in; for a found board this may be a different object from the
            // one the list holds as equal.
            showBoard(idx == -1 ? null : board);
        }

        private void cmbBoards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs for every index change, including those from selectBoard, so the details always
            // follow; only the report to the host depends on the flag.
            showBoard(cmbBoards.SelectedIndex == -1 ? null : cmbBoards.SelectedItem as ST_Board);
            if (!selecting && SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        private void showBoard(ST_Board board)
        {
            picBoard.Image = BoardImage(board == null ? "" : board.imgUrl);
            boardStatus.Visible = (board != null);
            if (board != null)
                boardStatus.obsoleted = board.obsoleted;
            lblDescription.Text = (board == null) ? "" : board.description;
            lblFeatures.Text = (board == null) ? "" : FeaturesText(board.Features);
            lnkMoreInfo.Visible = (board != null) && !string.IsNullOrEmpty(board.moreInfo);
            // The link is kept in Tag so the click handler can open it later; it is null when no
            // board is shown.
            lnkMoreInfo.Tag = (board == null) ? null : board.moreInfo;
        }

        /// <summary>
        /// Board pictures are looked for in the image folder of the update catalogue first, then in
        /// the installed one; a missing file shows no picture.
        /// </summary>
        internal static Image BoardImage(string imgUrl)
        {
            if (string.IsNullOrEmpty(imgUrl))
                return null;
            // The update folder is tried first, so a file with the same name there is shown in
            // place of the installed one.
            foreach (string dir in new string[] { Config.baseUpdateImgDir, Config.baseImgDir })
            {
                string path = Path.Combine(dir, imgUrl);
                if (File.Exists(path))
                    return Image.FromFile(path);
            }
            return null;
        }

        /// <summary>
        /// One "name: description" line for each feature.
        /// </summary>
        internal static string FeaturesText(List<IFeatures> features)
        {
            // Null gives an empty string; two features A and B give "A: a" and "B: b" on two
            // lines.
            List<string> lines = new List<string>();
            if (features != null)
                features.ForEach(f => lines.Add(string.Format("{0}: {1}", f.name, f.description)));
            return string.Join(Environment.NewLine, lines.ToArray());
        }

        private void lnkMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string link = lnkMoreInfo.Tag as string;
            // Process.Start hands the link to the shell, which opens it in the default program; an
            // empty Tag opens nothing.
            if (!string.IsNullOrEmpty(link))
                Process.Start(link);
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
        /// Controls sit at fixed positions: the title, list, status and link down the left, the
        /// picture at x 205 and the two text labels at x 298.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.cmbBoards = new ComboBox();
            this.picBoard = new PictureBox();
            this.boardStatus = new BoardStatus();
            this.lblDescription = new Label();
            this.lblFeatures = new Label();
            this.lnkMoreInfo = new LinkLabel();
            ((ISupportInitialize)(this.picBoard)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(0, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(120, 13);
            this.lblTitle.TabIndex = 0;
            // 
            // cmbBoards
            // 
            this.cmbBoards.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBoards.DisplayMember = "LabelBoard";
            this.cmbBoards.FormattingEnabled = true;
            this.cmbBoards.Location = new Point(0, 24);
            this.cmbBoards.Name = "cmbBoards";
            this.cmbBoards.Size = new Size(194, 21);
            this.cmbBoards.TabIndex = 1;
            this.cmbBoards.SelectedIndexChanged += new EventHandler(this.cmbBoards_SelectedIndexChanged);
            // 
            // boardStatus
            // 
            this.boardStatus.Location = new Point(0, 52);
            this.boardStatus.Name = "boardStatus";
            this.boardStatus.TabIndex = 2;
            // 
            // lnkMoreInfo
            // 
            this.lnkMoreInfo.AutoSize = true;
            this.lnkMoreInfo.Location = new Point(0, 74);
            this.lnkMoreInfo.Name = "lnkMoreInfo";
            this.lnkMoreInfo.Size = new Size(54, 13);
            this.lnkMoreInfo.TabIndex = 3;
            this.lnkMoreInfo.TabStop = true;
            this.lnkMoreInfo.Text = "More info";
            this.lnkMoreInfo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkMoreInfo_LinkClicked);
            // 
            // picBoard
            // 
            this.picBoard.Location = new Point(205, 6);
            this.picBoard.Name = "picBoard";
            this.picBoard.Size = new Size(85, 85);
            this.picBoard.SizeMode = PictureBoxSizeMode.Zoom;
            this.picBoard.TabIndex = 4;
            this.picBoard.TabStop = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(298, 6);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(305, 28);
            this.lblDescription.TabIndex = 5;
            // 
            // lblFeatures
            // 
            this.lblFeatures.Location = new Point(298, 36);
            this.lblFeatures.Name = "lblFeatures";
            this.lblFeatures.Size = new Size(305, 58);
            this.lblFeatures.TabIndex = 6;
            // 
            // BoardCtrl
            // 
            // Scaled with the dialog only, so the content keeps fitting the size the dialog gives.
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmbBoards);
            this.Controls.Add(this.boardStatus);
            this.Controls.Add(this.lnkMoreInfo);
            this.Controls.Add(this.picBoard);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblFeatures);
            this.Name = "BoardCtrl";
            this.Size = new Size(608, 97);
            ((ISupportInitialize)(this.picBoard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
