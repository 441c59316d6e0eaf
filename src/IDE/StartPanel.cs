/*
 * Turns a static start page into two events. The constructor builds the controls in code, then
 * gives every link and both grids their handlers, each lambda holding its own command string.
 * RiempiGrid may be called again at any time to replace the grid rows. Each row keeps its full
 * source array in its Tag, and hover and click read the path and copy flag from there, not from
 * the shown cells. The grids never show a selection; a hover colour, set and reset per row, takes
 * its place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.IDE {
	/// <summary>
	/// Start page shown while no project is open. The left column holds the commands (new project,
	/// open, motor profiler, help, about), the right column the recent projects and the examples.
	/// A click raises onRowClick with the command ("newPrj", "load", "mp", "help", "about",
	/// "recentPrj", "examplePrj"), the project path and the example's copy-all flag; hovering raises
	/// onRowMouseOver with a text for the status bar ("" when the mouse leaves).
	/// </summary>
	public class StartPanel : UserControl {
		public delegate void startPanelRowMouseOver(string param);
		public delegate void startPanelRowClickEvent(string cmd, string path, bool example_copy_all_files);

		public event startPanelRowMouseOver onRowMouseOver;
		public event startPanelRowClickEvent onRowClick;

		// Row arrays from MainForm and Examples_utils: name, type, version, MCU, control board,
		// power board, motors, path, copy-all flag.
		private const int COL_PATH = 7;
		/// <summary>
		/// Columns 7 and 8 are not shown, so their values reach the handlers only through the row
		/// Tag.
		/// </summary>
		private const int COL_COPY_ALL = 8;
		private static readonly Color HOVER_COLOR = Color.FromArgb(220, 240, 250);
		/// <summary>
		/// With the name column these make seven columns, one for each of the values 0 to 6 that
		/// fillGrid adds per row, so both must change together.
		/// </summary>
		private static readonly string[] COLUMNS = { "Type", "Version", "MCU", "Control board", "Power board", "Motor" };

		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tableMain;
		private Panel pnlCommands;
		private PictureBox picStart;
		private Label lblStart;
		private FlowLayoutPanel flowCommands;
		public LinkLabel lblNewProject;
		private LinkLabel lblLoad;
		public LinkLabel lblMP;
		private LinkLabel lblHelp;
		private LinkLabel lblAbout;
		private Label lblRecent;
		private DataGridView gridRecent;
		private Label lblExamples;
		private DataGridView gridExamples;

		/// <summary>
		/// InitializeComponent must run first, because setupCommand and setupGrid attach handlers
		/// to the controls it creates.
		/// </summary>
		public StartPanel() {
			InitializeComponent();
			setupCommand(lblNewProject, "newPrj", "Create a new project");
			setupCommand(lblLoad, "load", "Open an existing project");
			setupCommand(lblMP, "mp", "Start the Motor Profiler");
			setupCommand(lblHelp, "help", "Open the help");
			setupCommand(lblAbout, "about", "About this application");
			setupGrid(gridRecent, "Project", "recentPrj");
			setupGrid(gridExamples, "Example", "examplePrj");
		}

		/// <summary>
		/// Called when no help is installed: the help command is disabled.
		/// </summary>
		public void noHelpAvailable() {
			lblHelp.Enabled = false;
		}

		/// <summary>
		/// Refills both tables. Files that no longer exist have already been dropped by the caller.
		/// </summary>
		public void RiempiGrid(List<string[]> examples, List<string[]> recent) {
			fillGrid(gridExamples, examples);
			fillGrid(gridRecent, recent);
		}

		private void fillGrid(DataGridView grid, List<string[]> rows) {
			// Layout is held back while the rows are replaced, and runs once at the end.
			grid.SuspendLayout();
			grid.Rows.Clear();
			rows.ForEach(el => {
				// Board and motor lists come one item a line: they are shown on one line.
				int idx = grid.Rows.Add(Array.ConvertAll(new string[] { el[0], el[1], el[2], el[3], el[4], el[5], el[6] }, c => (object)c.Replace("\n", ", ")));
				// The hover and click handlers read the path and copy flag back from this Tag.
				grid.Rows[idx].Tag = el;
				grid.Rows[idx].Cells[0].ToolTipText = el[COL_PATH];
			});
			// Drops any selection that adding rows brought, so no row starts out marked.
			grid.ClearSelection();
			grid.ResumeLayout();
		}

		/// <summary>
		/// The null check covers an event with no subscriber yet.
		/// </summary>
		private void raiseMouseOver(string text) {
			if (onRowMouseOver != null)
				onRowMouseOver(text);
		}

		private void raiseClick(string cmd, string path, bool example_copy_all_files) {
			if (onRowClick != null)
				onRowClick(cmd, path, example_copy_all_files);
		}

		/// <summary>
		/// Commands carry no path and a false copy flag, and leaving a link clears the status text.
		/// </summary>
		private void setupCommand(LinkLabel link, string cmd, string hint) {
			link.LinkClicked += (s, e) => raiseClick(cmd, "", false);
			link.MouseEnter += (s, e) => raiseMouseOver(hint);
			link.MouseLeave += (s, e) => raiseMouseOver("");
		}

		private void setupGrid(DataGridView grid, string firstColumn, string cmd) {
			grid.Columns.Add("colName", firstColumn);
			for (int i = 0; i < COLUMNS.Length; i++)
				grid.Columns.Add("col" + i, COLUMNS[i]);
			// The first column gets FillWeight 180 against the default 100 of the six others, so
			// in Fill mode it takes 180 of 780 parts, about 23% of the width.
			grid.Columns[0].FillWeight = 180;
			// Rows are never selected: the row under the mouse is highlighted instead.
			grid.SelectionChanged += (s, e) => grid.ClearSelection();
			grid.CellMouseEnter += (s, e) => {
				// RowIndex -1 is the header row; it and rows without a Tag get the default cursor
				// and clear the status text.
				string[] row = e.RowIndex >= 0 ? grid.Rows[e.RowIndex].Tag as string[] : null;
				grid.Cursor = row != null ? Cursors.Hand : Cursors.Default;
				if (row != null)
					grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = HOVER_COLOR;
				raiseMouseOver(row != null ? row[COL_PATH] : "");
			};
			// The range check keeps a leave event for an index no longer in the grid from
			// throwing; Color.Empty lets the row fall back to the grid's own style.
			grid.CellMouseLeave += (s, e) => {
				if (e.RowIndex >= 0 && e.RowIndex < grid.Rows.Count)
					grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
			};
			// Leaving the whole grid also covers leaving over a header or an empty area, where no
			// cell event resets the cursor and the text.
			grid.MouseLeave += (s, e) => {
				grid.Cursor = Cursors.Default;
				raiseMouseOver("");
			};
			grid.CellClick += (s, e) => {
				string[] row = e.RowIndex >= 0 ? grid.Rows[e.RowIndex].Tag as string[] : null;
				if (row == null)
					return;
				bool copyAll;
				// A flag that is not "true" or "false", in any letter case, leaves copyAll false;
				// for example "True" gives true and "" gives false.
				bool.TryParse(row[COL_COPY_ALL], out copyAll);
				raiseClick(cmd, row[COL_PATH], copyAll);
			};
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a command link with the common look; tabIndex 0 to 4 sets the keyboard order down
		/// the column.
		/// </summary>
		private static LinkLabel newCommand(string name, string text, int tabIndex) {
			LinkLabel link = new LinkLabel();
			link.ActiveLinkColor = Color.FromArgb(0, 176, 240);
			link.AutoSize = true;
			link.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			link.LinkBehavior = LinkBehavior.HoverUnderline;
			link.LinkColor = Color.FromArgb(3, 35, 75);
			link.Margin = new Padding(8, 6, 3, 6);
			link.Name = name;
			link.TabIndex = tabIndex;
			link.TabStop = true;
			link.Text = text;
			return link;
		}

		/// <summary>
		/// The grids are read-only and allow no row editing. The selection colours equal the normal
		/// white and black, so a selection that slips through shows nothing. Fill mode makes the
		/// FillWeight set in setupGrid share out the width.
		/// </summary>
		private static DataGridView newGrid(string name, int tabIndex) {
			DataGridView grid = new DataGridView();
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			grid.BackgroundColor = Color.White;
			grid.BorderStyle = BorderStyle.None;
			grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grid.DefaultCellStyle.SelectionBackColor = Color.White;
			grid.DefaultCellStyle.SelectionForeColor = Color.Black;
			grid.Dock = DockStyle.Fill;
			grid.MultiSelect = false;
			grid.Name = name;
			grid.ReadOnly = true;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.TabIndex = tabIndex;
			return grid;
		}

		/// <summary>
		/// The main table has a fixed 230-pixel command column and a second column taking the rest.
		/// Its four rows are a 32-pixel caption, a half-height grid, another caption and a grid,
		/// and the command panel spans all four. In the command panel the last added control docks
		/// first, so the picture sits at the top, the caption below it, and the links fill what is
		/// left.
		/// </summary>
		private void InitializeComponent() {
			this.tableMain = new TableLayoutPanel();
			this.pnlCommands = new Panel();
			this.picStart = new PictureBox();
			this.lblStart = new Label();
			this.flowCommands = new FlowLayoutPanel();
			this.lblNewProject = newCommand("lblNewProject", "New Project", 0);
			this.lblLoad = newCommand("lblLoad", "Load Project", 1);
			this.lblMP = newCommand("lblMP", "Motor Profiler", 2);
			this.lblHelp = newCommand("lblHelp", "Help", 3);
			this.lblAbout = newCommand("lblAbout", "About", 4);
			this.lblRecent = new Label();
			this.gridRecent = newGrid("gridRecent", 5);
			this.lblExamples = new Label();
			this.gridExamples = newGrid("gridExamples", 6);
			((System.ComponentModel.ISupportInitialize)(this.picStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridRecent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridExamples)).BeginInit();
			this.tableMain.SuspendLayout();
			this.pnlCommands.SuspendLayout();
			this.flowCommands.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableMain
			// 
			this.tableMain.ColumnCount = 2;
			this.tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
			this.tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableMain.Controls.Add(this.pnlCommands, 0, 0);
			this.tableMain.Controls.Add(this.lblRecent, 1, 0);
			this.tableMain.Controls.Add(this.gridRecent, 1, 1);
			this.tableMain.Controls.Add(this.lblExamples, 1, 2);
			this.tableMain.Controls.Add(this.gridExamples, 1, 3);
			this.tableMain.Dock = DockStyle.Fill;
			this.tableMain.Name = "tableMain";
			this.tableMain.Padding = new Padding(10);
			this.tableMain.RowCount = 4;
			this.tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			this.tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			this.tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableMain.SetRowSpan(this.pnlCommands, 4);
			// 
			// pnlCommands
			// 
			this.pnlCommands.Controls.Add(this.flowCommands);
			this.pnlCommands.Controls.Add(this.lblStart);
			this.pnlCommands.Controls.Add(this.picStart);
			this.pnlCommands.Dock = DockStyle.Fill;
			this.pnlCommands.Name = "pnlCommands";
			// 
			// picStart
			// 
			this.picStart.Dock = DockStyle.Top;
			this.picStart.Image = Properties.Resources.StartPage_Img;
			this.picStart.Name = "picStart";
			this.picStart.Size = new Size(210, 120);
			this.picStart.SizeMode = PictureBoxSizeMode.Zoom;
			this.picStart.TabStop = false;
			// 
			// lblStart
			// 
			this.lblStart.Dock = DockStyle.Top;
			this.lblStart.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblStart.ForeColor = Color.FromArgb(3, 35, 75);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new Size(210, 36);
			this.lblStart.Text = "Start";
			this.lblStart.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// flowCommands
			// 
			this.flowCommands.Controls.Add(this.lblNewProject);
			this.flowCommands.Controls.Add(this.lblLoad);
			this.flowCommands.Controls.Add(this.lblMP);
			this.flowCommands.Controls.Add(this.lblHelp);
			this.flowCommands.Controls.Add(this.lblAbout);
			this.flowCommands.Dock = DockStyle.Fill;
			this.flowCommands.FlowDirection = FlowDirection.TopDown;
			this.flowCommands.Name = "flowCommands";
			this.flowCommands.WrapContents = false;
			// 
			// lblRecent
			// 
			this.lblRecent.Dock = DockStyle.Fill;
			this.lblRecent.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblRecent.ForeColor = Color.FromArgb(3, 35, 75);
			this.lblRecent.Name = "lblRecent";
			this.lblRecent.Text = "Recent projects";
			this.lblRecent.TextAlign = ContentAlignment.BottomLeft;
			// 
			// lblExamples
			// 
			this.lblExamples.Dock = DockStyle.Fill;
			this.lblExamples.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblExamples.ForeColor = Color.FromArgb(3, 35, 75);
			this.lblExamples.Name = "lblExamples";
			this.lblExamples.Text = "Examples";
			this.lblExamples.TextAlign = ContentAlignment.BottomLeft;
			// 
			// StartPanel
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.tableMain);
			this.Name = "StartPanel";
			this.Size = new Size(1184, 637);
			((System.ComponentModel.ISupportInitialize)(this.picStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridRecent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridExamples)).EndInit();
			this.flowCommands.ResumeLayout(false);
			this.flowCommands.PerformLayout();
			this.pnlCommands.ResumeLayout(false);
			this.tableMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
