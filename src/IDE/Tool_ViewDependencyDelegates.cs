/*
 * Shows a log window that lists rows passed in by other code, each prefixed with a running number
 * and a time of day, and lets the user clear the rows, reposition the window or export the rows.
 * The Instance property hands out one shared form and creates a new one once the previous form is
 * disposed. Add appends a row and scrolls to it. Clearing empties the list and resets the counter,
 * so numbering restarts at 0. Export copies the headers and rows into a string table, then writes
 * them as a padded text log, a separated-values file or an HTML table, and opens the result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace LORBEREX.IDE
{
    public class Tool_ViewDependencyDelegates : Form
    {
        /// <summary>
        /// The shared form returned by Instance; it is replaced whenever it is null or disposed.
        /// </summary>
        static private Tool_ViewDependencyDelegates mInstance = null;

        /// <summary>
        /// Number shown in the Num column of the next row; it is incremented only after a row is
        /// added without error, and reset to 0 by clear.
        /// </summary>
        private int             mCount = 0;  

        #region Singleton - no public constructor
        /// <summary>
        /// Protected, so outside code goes through Instance. ResizeWindow runs after
        /// InitializeComponent, so the screen-based bounds replace the designer size.
        /// </summary>
        protected Tool_ViewDependencyDelegates()
        {
            InitializeComponent();
            ResizeWindow();
        }
        public static Tool_ViewDependencyDelegates Instance
        {
            get
            {
                // IsDisposed is checked because closing a form disposes it; returning the old
                // object would hand callers a form that can no longer be shown.
                if (mInstance == null || mInstance.IsDisposed)
                {
                    mInstance = new Tool_ViewDependencyDelegates();
                }
                return mInstance;
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Fills the columns after Num and Timestamp with the items in order, writing "null" for
        /// null entries. For example, with mCount at 3, Add(new object[]{"Load", null}) adds the
        /// cells "3", the time, "Load", "null". Any exception goes to MainForm.ExcInfo, and the
        /// counter is left unchanged.
        /// </summary>
        public void Add(object[] items)
        {
            try
            {
                List<string> list = new List<string>();              
                list.Add(mCount.ToString());
                // "hh" is the 12-hour hour and the format has no AM/PM marker, so 14:05:09 appears
                // as 02:05:09.
                list.Add(DateTime.Now.ToString("hh:mm:ss"));
                list.AddRange(Array.ConvertAll(items, item => item == null ? "null" : item.ToString()));          
                listView1.Items.Add(new ListViewItem(list.ToArray()));            
                // Scrolls to the row just added, so the newest entry stays in view.
                listView1.EnsureVisible(listView1.Items.Count - 1);
                mCount++;               
            }
            catch (Exception ex) { MainForm.ExcInfo(ex); }          
        }
        /// <summary>
        /// Uses the bounds of the screen that holds the form: the window becomes the full width
        /// less 40 and 300 high, with its left edge at 20 and its top 350 above the screen bottom.
        /// For a 1920x1080 screen that gives 1880x300 at (20, 730), which leaves 50 pixels below
        /// the window.
        /// </summary>
        public void ResizeWindow()
        {
            // check screen size           
            Rectangle screenSize = Screen.FromControl(this).Bounds;
            // y is computed from the full height before Height is overwritten with 300.
            int y = screenSize.Height - 350;
            screenSize.Height = 300;
            screenSize.Width -= 40;

            // set pos and size of log window
            Bounds = screenSize;

            // set window location
            Location = new Point(20, y);
        }
        #endregion
        #region Event handlers

        // on window load
        private void Tool_ViewDependencyDelegates_Load(object sender, EventArgs e)
        {
        }

        // on window click
        private void Tool_ViewDependencyDelegates_Click(object sender, EventArgs e)
        {
        }
            
        // on clear log
        private void toolStripButtonClear_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context menu item both call this handler.
            Cursor = Cursors.WaitCursor;
            listView1.Items.Clear();
            mCount = 0;
            Cursor = Cursors.Default;
        }

        // on resize log window
        private void toolStripButtonResizeWindow_Click(object sender, EventArgs e)
        {
            ResizeWindow();
        }

        // on export log
        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // With AddExtension set, a name typed without an extension receives the extension of
            // the selected filter.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.AddExtension = true;
            saveFileDialog.Filter = "log (*.log)|*.log|csv (*.csv)|*.csv|html (*.html)|*.html";
            saveFileDialog.FileName = "lorberex_dependency.log";
            saveFileDialog.OverwritePrompt = true;
            if(saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                int ext = -1;
                // The comparison is case-sensitive, so ".LOG" falls through to the unsupported
                // message. ".htm" is accepted even though the filter lists only ".html".
                string fileExt = Path.GetExtension(saveFileDialog.FileName).Trim();
                if (fileExt == ".log")
                {
                    ext = 0;
                }
                else if (fileExt == ".csv")
                {
                    ext = 1;
                }
                else if ((fileExt == ".html") || (fileExt == ".htm"))
                {
                    ext = 2;
                }
                else
                {
                    MessageBox.Show("Export " + fileExt + " file is not supported");
                }
                if(ext >= 0)
                {
                    StreamWriter sw = null;
                    try
                    {
                        // If the file cannot be opened, the error is reported and sw stays null.
                        // The first Write below then throws, and that exception reaches the
                        // "Export failed" handler.
                        sw = new StreamWriter(saveFileDialog.FileName,false);
                    }
                    catch (Exception ex) { MainForm.ExcInfo(ex); }                                        
                    string line = "";

                    // get listview
                    ListView listView = listView1;

                    // convert to stringlist
                    try
                    {
                        // Row 0 holds the column header texts, and each later row holds one list
                        // item's subitem texts. All three formats read from this table.
                        List<List<string>> table = new List<List<string>>();

                        List<string> listRow = null;
                        table.Add(listRow = new List<string>());                        
                        int r = 0;
                        int c = 0;
                        foreach (ColumnHeader column in listView.Columns)
                        {                            
                            listRow.Add(column.Text);
                            c++;
                        }
                        r++;
                        foreach (ListViewItem item in listView.Items)
                        {
                            table.Add(listRow = new List<string>());
                            c = 0;
                            foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                            {
                                listRow.Add(subItem.Text);
                                c++;
                            }
                            r++;
                        }

                        switch (ext)
                        {
                            case 0:     // log
                                // Every format starts with a short header block: the app name, the
                                // export time and the chosen path.
                                line = "App: LORBEREX" + "\r\n" + "Time: " + DateTime.Now.ToString() + "\r\n" + "Filename: " + saveFileDialog.FileName + "\r\n" + "\n";
                                sw.Write(line);
                                // Only the first four columns are padded to these widths. Later
                                // columns are appended with no padding and no separator.
                                int[] colWidth = { 6, 10, 8, 5 };
                                r = 0;
                                foreach (List<string> row in table)
                                {   
                                    line = "";
                                    c = 0;
                                    foreach (string col in row){
                                        // PadRight never truncates, so a value longer than its
                                        // width shifts every column after it. For example, "12"
                                        // becomes "12" followed by four spaces, while a
                                        // 12-character timestamp keeps all 12 characters.
                                        line += c < colWidth.Length ? col.PadRight(colWidth[c]) : col;
                                        c++;
                                    }
                                    line += "\r\n";                                    
                                    sw.Write(line);
                                }
                                break;

                            case 1:     // csv                           
                                line = "App, LORBEREX" + "\r\n" + "Time, " + DateTime.Now.ToString() + "\r\n" + "Filename, " + saveFileDialog.FileName + "\r\n";
                                line += "\n";
                                sw.Write(line);
                                // The separator comes from the current culture, such as "," for
                                // en-US or ";" for de-DE. Cell text is written without quoting.
                                string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                                r = 0;
                                foreach (List<string> row in table)
                                {
                                    line = "";                                    
                                    c = 0;
                                    foreach (string col in row)
                                    {
                                        line += c == 0 ? col : separator + col;
                                        c++;
                                    }
                                    line += "\r\n";
                                    sw.Write(line);
                                }
                                break;

                            case 2:     // html
                                // Cell text and the file name are inserted into the markup as they
                                // are.
                                line = "<html><head><title>" + saveFileDialog.FileName + " log file</title></head><body>";
                                sw.Write(line);
                                line = "App: LORBEREX</br>\n" + "Time: " + DateTime.Now.ToString() + "</br>\n" + "Filename: " + saveFileDialog.FileName + "</br>\n";
                                line += "</hr>\n";
                                line += "<table cellpadding='4' cellspacing='0' border='1'>\n";
                                sw.Write(line);                                
                                r = 0;
                                foreach (List<string> row in table)
                                {
                                    line = "";
                                    // Only here is r advanced per row, so the first row (the
                                    // headers) is wrapped in thead and uses th cells instead of
                                    // td.
                                    if(r == 0){ line += "\t<thead>\n"; }
                                    line += "\t<tr>\n";                                    
                                    c = 0;
                                    foreach (string col in row)
                                    {
                                        line += r == 0 ? "\t\t<th>" + col + "</th>\n" : "\t\t<td>" + col + "</td>\n";
                                        c++;
                                    }                                                                       
                                    line += "\t</tr>\n";
                                    if (r == 0) { line += "\t</thead>\n"; }
                                    sw.Write(line);
                                    r++;
                                }
                                line = "</table></body></html>";
                                sw.Write(line);
                                break;
                        }
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("Export failed: " + ex.Message);
                    }
                    // Reached after success or a caught failure, so an opened writer is always
                    // closed before the file is opened.
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    // Passes the path to Process.Start whenever the file exists, including after a
                    // failed export that left a partial file.
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            Cursor = Cursors.Default;
        }        
        #endregion    

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the context menu strip, which is disposed through components in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ListView listView1;
        private ColumnHeader colFN;
        private ColumnHeader colIT;
        private ColumnHeader colDP;
        private ColumnHeader colWH;
        private ColumnHeader colPR;
        private ColumnHeader colTS;
        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonClear;
        private ToolStripButton toolStripButtonResizeWindow;
        private ContextMenuStrip contextMenuStripLog;
        private ToolStripMenuItem toolStripMenuItemClear;
        private ToolStripMenuItem toolStripMenuItemExport;
        private ColumnHeader colCN;
        private ToolStripButton toolStripButtonExport;
        private ToolStripMenuItem toolStripMenuItemResizeWindow;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The columns are created in the order Num, Timestamp, Func, Item, Dep, What, Param, which
        /// is the order in which Add fills the cells. Clear, Resize window and Export appear on
        /// both the toolbar and the context menu, each pair wired to the same handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tool_ViewDependencyDelegates));
            this.listView1 = new ListView();
            this.colCN = new ColumnHeader();
            this.colTS = new ColumnHeader();
            this.colFN = new ColumnHeader();
            this.colIT = new ColumnHeader();
            this.colDP = new ColumnHeader();
            this.colWH = new ColumnHeader();
            this.colPR = new ColumnHeader();
            this.contextMenuStripLog = new ContextMenuStrip(this.components);
            this.toolStripMenuItemClear = new ToolStripMenuItem();
            this.toolStripMenuItemResizeWindow = new ToolStripMenuItem();
            this.toolStripMenuItemExport = new ToolStripMenuItem();
            this.toolStripContainer1 = new ToolStripContainer();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonClear = new ToolStripButton();
            this.toolStripButtonResizeWindow = new ToolStripButton();
            this.toolStripButtonExport = new ToolStripButton();
            this.contextMenuStripLog.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.colCN,
            this.colTS,
            this.colFN,
            this.colIT,
            this.colDP,
            this.colWH,
            this.colPR});
            this.listView1.ContextMenuStrip = this.contextMenuStripLog;
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(1184, 341);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            // 
            // colCN
            // 
            this.colCN.Text = "Num";
            this.colCN.Width = 80;
            // 
            // colTS
            // 
            this.colTS.Text = "Timestamp";
            this.colTS.Width = 80;
            // 
            // colFN
            // 
            this.colFN.Text = "Func";
            this.colFN.Width = 200;
            // 
            // colIT
            // 
            this.colIT.Text = "Item";
            this.colIT.Width = 400;
            // 
            // colDP
            // 
            this.colDP.Text = "Dep";
            this.colDP.Width = 400;
            // 
            // colWH
            // 
            this.colWH.Text = "What";
            this.colWH.Width = 120;
            // 
            // colPR
            // 
            this.colPR.Text = "Param";
            this.colPR.Width = 180;
            // 
            // contextMenuStripLog
            // 
            this.contextMenuStripLog.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemClear,
            this.toolStripMenuItemResizeWindow,
            this.toolStripMenuItemExport});
            this.contextMenuStripLog.Name = "contextMenuStripLog";
            this.contextMenuStripLog.Size = new Size(152, 70);
            // 
            // toolStripMenuItemClear
            // 
            this.toolStripMenuItemClear.Image = ((Image)(resources.GetObject("toolStripMenuItemClear.Image")));
            this.toolStripMenuItemClear.Name = "toolStripMenuItemClear";
            this.toolStripMenuItemClear.Size = new Size(151, 22);
            this.toolStripMenuItemClear.Text = "Clear";
            this.toolStripMenuItemClear.Click += new EventHandler(this.toolStripButtonClear_Click);
            // 
            // toolStripMenuItemResizeWindow
            // 
            this.toolStripMenuItemResizeWindow.Image = ((Image)(resources.GetObject("toolStripMenuItemResizeWindow.Image")));
            this.toolStripMenuItemResizeWindow.Name = "toolStripMenuItemResizeWindow";
            this.toolStripMenuItemResizeWindow.Size = new Size(151, 22);
            this.toolStripMenuItemResizeWindow.Text = "Resize window";
            this.toolStripMenuItemResizeWindow.Click += new EventHandler(this.toolStripButtonResizeWindow_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.Image = ((Image)(resources.GetObject("toolStripMenuItemExport.Image")));
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new Size(151, 22);
            this.toolStripMenuItemExport.Text = "Export";
            this.toolStripMenuItemExport.Click += new EventHandler(this.toolStripButtonExport_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.listView1);
            this.toolStripContainer1.ContentPanel.Size = new Size(1184, 341);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(1184, 366);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonClear,
            this.toolStripButtonResizeWindow,
            this.toolStripButtonExport});
            this.toolStrip1.Location = new Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(112, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButtonClear
            // 
            this.toolStripButtonClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClear.Image = ((Image)(resources.GetObject("toolStripButtonClear.Image")));
            this.toolStripButtonClear.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonClear.Name = "toolStripButtonClear";
            this.toolStripButtonClear.Size = new Size(23, 22);
            this.toolStripButtonClear.Text = "Clear";
            this.toolStripButtonClear.Click += new EventHandler(this.toolStripButtonClear_Click);
            // 
            // toolStripButtonResizeWindow
            // 
            this.toolStripButtonResizeWindow.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonResizeWindow.Image = ((Image)(resources.GetObject("toolStripButtonResizeWindow.Image")));
            this.toolStripButtonResizeWindow.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonResizeWindow.Name = "toolStripButtonResizeWindow";
            this.toolStripButtonResizeWindow.Size = new Size(23, 22);
            this.toolStripButtonResizeWindow.Text = "Resize window";
            this.toolStripButtonResizeWindow.Click += new EventHandler(this.toolStripButtonResizeWindow_Click);
            // 
            // toolStripButtonExport
            // 
            this.toolStripButtonExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExport.Image = ((Image)(resources.GetObject("toolStripButtonExport.Image")));
            this.toolStripButtonExport.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Size = new Size(23, 22);
            this.toolStripButtonExport.Text = "toolStripButton3";
            this.toolStripButtonExport.Click += new EventHandler(this.toolStripButtonExport_Click);
            // 
            // Tool_ViewDependencyDelegates
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 366);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "Tool_ViewDependencyDelegates";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.WindowsDefaultBounds;
            this.Text = "Tool : View Dependency Delegates";
            this.Load += new EventHandler(this.Tool_ViewDependencyDelegates_Load);
            this.Click += new EventHandler(this.Tool_ViewDependencyDelegates_Click);
            this.contextMenuStripLog.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
