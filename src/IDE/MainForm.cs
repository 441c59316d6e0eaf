using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Bin2XML;
using System.Text;
using System.Xml;
using LORBEREX.Communication;
using LORBEREX.Engine;
using LORBEREX.Engine.UI;
using LORBEREX.IDE.Board;
using LORBEREX.IDE.LoadSave;
using LORBEREX.Properties;
using LORBEREX.IDE.Splash;
using LORBEREX.Utility;
using LORBEREX.Utility.support;
using LORBEREX.IDE.Examples;
using LORBEREX.Engine.UI.Controls;
using LORBEREX.Engine.Libraries;
using LORBEREX.UI.SDK_OBJ;
using LORBEREX.IDE.Docs;
using LORBEREX.IDE.About;
using LORBEREX.UI;
using System.ComponentModel;


namespace LORBEREX.IDE {
	/// <summary>
	/// Holds at most one project in mProject; opening, creating and exiting all call closePrj
	/// first, which may ask to save and then clears mProject.
	/// </summary>
	public class MainForm : Form {
		/// <summary>
		/// Created on first use by pinAssignmentItem_Click; PinAssignmentClose tears it down when a
		/// project is closed or initialized, so it does not keep the previous project's control
		/// stage.
		/// </summary>
		private LORBEREX.Engine.UI.MC_PinAssignmentTool mPinAssignmentTool;
		/// <summary>
		/// Created once in MainForm_Load; its port, baud rate and fault-acknowledge values come
		/// from application settings and go back to them in MainForm_FormClosing, while a loaded
		/// project may replace its Manager.
		/// </summary>
		private MC_COM_Container2 mCommunicationContainer;
		/// <summary>
		/// Backing field for mruMenu, filled on first access.
		/// </summary>
		private MruStripMenu _mruMenu;
		/// <summary>
		/// Set in the constructor when the command line asks for generation; in this mode message
		/// boxes become console lines, closePrj does not prompt, and commandLine closes the window
		/// with an exit code.
		/// </summary>
		public bool fromCmd = false;
		private Engine.MC_Project mProject;
		private string[] mArgs;
		/// <summary>
		/// True for a project made by the New Project dialog until save() succeeds; it makes both
		/// isProjectToBeSaved and needSaveAs true.
		/// </summary>
		private bool mNewProject;
		/// <summary>
		/// Flipped by the monitor command; Application_Idle applies it to the communication
		/// container and the main panel on the next idle pass.
		/// </summary>
		private bool mMonitorVisible;
		/// <summary>
		/// Panel that receives the monitor toolstrip while the monitor is shown; set the first time
		/// the monitor opens and re-read from the toolstrip's parent on hide.
		/// </summary>
		private Control mtoolStripParent;
		private Examples_utils examples;
		/// <summary>
		/// Modal while a child process starts; Process_OutputDataReceived closes it from the UI
		/// thread.
		/// </summary>
		private SpinnerForm spinnerForm = null;
		/// <summary>
		/// Maps a variable label to one entry per motor chain; list order is chain order, which
		/// gives the column order Motor 1, Motor 2 in the variable table.
		/// </summary>
		private Dictionary<string, List<VariableProperty>> VariableProperty_Dict;
		/// <summary>
		/// True while the start page should show; cleared once a project opens and set again after
		/// a successful close.
		/// </summary>
		private bool initialPageVisible = true;

		public MruStripMenu mruMenu {
			// MRUFile_Init also refreshes the start page grid, so the first read of this property
			// can rebuild that grid.
			get { if (_mruMenu == null) MRUFile_Init();  return _mruMenu; }
		}

		public MC_PinAssignmentTool PinAssignmentTool {
			get { return mPinAssignmentTool; }
		}

		public Engine.MC_Project ProjectUser{
            // Null whenever no project is open.
            get { return mProject; }
		}

		private string AppTitle {
			get { return Resources.ApplicationTitle; }
		}

		/// <summary>
		/// Used in the caption and as the base name for log exports.
		/// </summary>
		private string projectName {
			get {
				if (mProject == null)
					return Resources.ApplicationEmptyFile;
				return mProject.name;
			}
		}

		/// <summary>
		/// Example: title "App", project "demo", unsaved gives "App [demo]*"; with no project the
		/// caption is just the title.
		/// </summary>
		private void setCaption() {
			this.Text = mProject != null ? string.Format("{0} [{1}]{2}", AppTitle, projectName, isProjectToBeSaved ? "*" : "") : AppTitle;
		}

		/// <summary>
		/// Reads mProject.Saved, so callers test mProject first; Application_Idle guards it with
		/// ProjectAvailable and closePrj returns early when mProject is null.
		/// </summary>
		private bool isProjectToBeSaved {
			get { return mNewProject || !mProject.Saved; }
		}

		/// <summary>
		/// Set in commandLine to "form shown" for -new_win starts and written to stdout by
		/// MainForm_Shown; the parent process waits for a line containing it.
		/// </summary>
		private string msgAfterShow = "";
		/// <summary>
		/// Replaced in the constructor by a parser over the real arguments, so it is not null when
		/// Load and Shown read it.
		/// </summary>
		private WB_CommandLine.WB_CommandLine cli = new WB_CommandLine.WB_CommandLine(new string[0]);

		public MainForm(string[] args) {
			// Designer controls must exist before the startPanel events below are subscribed.
			InitializeComponent();
            examples = new Examples_utils();
            // All toolbar, menu and panel state is recomputed in this handler; MainForm_FormClosed
            // unsubscribes it.
            Application.Idle += new EventHandler(Application_Idle);

            // Motor save requests raised elsewhere reach SaveMotor through this handler.
            Utility.SaveMotorEvent.Event +=new EventHandler<MotorEventArgs>(SaveMotorEvent_Event);
            startPanel.onRowMouseOver += new StartPanel.startPanelRowMouseOver(onStartPageMouseOver);
            startPanel.onRowClick += new StartPanel.startPanelRowClickEvent(onStartPageClick);

            mArgs = args;

			// convert old user_motor files
			convertOldUserMotorFile( );
			// Only a valid command line can turn on headless mode or the splash; an invalid one is
			// reported later by commandLine.
			cli = new WB_CommandLine.WB_CommandLine( mArgs);
			if ( cli.verifyCli) {
				// Either generate option makes this process headless.
				if ( cli.generateDefined || cli.generate_devDefined) {
					fromCmd = true;
				}
                // The splash shows only for interactive starts that are not spawned child windows
                // and only while the setting is on.
                if (!fromCmd && !cli.newWinDefined && Properties.Settings.Default.show_splash) {
					// The first three version numbers are joined with dots for the splash text.
					int[]	vers = Utils.getVersionNumbers( Config.mc_versionStr);
					using ( LORBEREX.IDE.Splash.SplashFrm splashDlg = new LORBEREX.IDE.Splash.SplashFrm( string.Format("{0}.{1}.{2}",vers[0],vers[1],vers[2]))) {
                        splashDlg.Text = AppTitle;
                        splashDlg.ShowDialog( );
					}
				}
			}
		}

		/// <summary>
		/// Converts the old user motor file into one file for each motor
		/// </summary>
		private void convertOldUserMotorFile( ){
			// The existence of the per-motor folder marks the conversion as done, so later starts
			// return here at once.
			if ( Directory.Exists( Config.userMotorsPath)){
				return;
			}
			// The folder is created before reading the legacy file, so even a legacy file with no
			// motor entries is not read again.
			Directory.CreateDirectory(Config.userMotorsPath);
			// Reads the legacy single file whose root is "motors"; each "motor" child becomes its
			// own file named from its label.
			XmlDocument	doc = XMLTools.loadXMLFile( Path.Combine(Config.userDocumentDir,Config.xmlUserMotorUntil4_2),"motors");
			XmlNodeList	lst = doc.DocumentElement.SelectNodes( "motor");
			foreach( XmlNode node in lst){
				// Missing label or description attributes become empty strings; the nested
				// system/motor node is the data handed to the saver.
				SaveOldUserMotor saver = new SaveOldUserMotor( XMLTools.getAttrib(node,"label",""), XMLTools.getAttrib(node,"description",""),node.SelectSingleNode( "system/motor"));
				saver.save( Utils.generate_MotorFileName(XMLTools.getAttrib(node,"label","" )));
			}
		}



		private void SaveMotorEvent_Event(object sender, MotorEventArgs e) {
			// A param1 of "M2" saves motor 2; any other value saves motor 1.
			SaveMotor(e.param1 == "M2" ? 2 : 1, true);
		}
		private	bool	ProjectAvailable {
			get{ return mProject != null;}
		}
		/// <summary>
		/// A read-only project file makes needSaveAs true, so saving goes through Save As.
		/// </summary>
		private bool isReadOnly {
			get {
				return ProjectAvailable && File.Exists(mProject.filePath) && (File.GetAttributes(mProject.filePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
			}
		}

		/// <summary>
		/// Runs on every idle pass, so changes to the state fields show up once the current event
		/// finishes.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e) {
            bool firstCheck;
            // The previous start-page visibility is kept so the grid refresh below runs only when
            // the page turns visible.
            firstCheck = startPanel.Visible;
            // Drive selector buttons appear only for a dual project in edit view with the monitor
            // hidden.
            toolStripSepDrive1.Visible = toolStripSepDrive2.Visible = toolStrip_drive2.Visible = toolStrip_drive1.Visible = (!initialPageVisible && ProjectAvailable && !mMonitorVisible && mProject.Type == Engine.MC_Project.eType.DUAL);
			ToolbarMainForm.Visible = !initialPageVisible;
			// Mono keeps the toolbar row's height while the toolbar is hidden and does not lay the
			// content out again when it shows: the panel is shown and hidden with the toolbar.
			toolStripContainer1.TopToolStripPanelVisible = !initialPageVisible;
			pictureBox1.Visible = !initialPageVisible && ProjectAvailable && !mMonitorVisible;
			// New Project is disabled while no boards are available.
			newProjectItem.Enabled = newProjectToolStrip.Enabled = !BoardsUtils.isEmpty;
			MainSplitContainer.Visible = !initialPageVisible && ProjectAvailable;
			// The start page needs the start-page flag set and no open project.
			startPanel.Visible = initialPageVisible && !ProjectAvailable;
            if ( startPanel.Visible && firstCheck!=startPanel.Visible ){
                updateStartPage();
            }

			// These commands all need an open project.
			closeProjectItem.Enabled = saveProjectAsItem.Enabled = propertiesProjectItem.Enabled = generationProjectItem.Enabled = generation_IOC_Btn.Enabled = clearLogItem.Enabled = exportLogItem.Enabled = logClearToolStrip.Enabled = ProjectAvailable;
			// Save is enabled only when there is something to save.
			saveProjectItem.Enabled = saveProjectToolStrip.Enabled = ProjectAvailable && isProjectToBeSaved;
			pinAssignmentItem.Enabled = pinAssignmentToolStrip.Enabled = ProjectAvailable;
			// The monitor needs both a project and the communication container.
			monitorItem.Enabled = monitorToolStrip.Enabled = ProjectAvailable && mCommunicationContainer != null;
			// The container's visibility is read before mMonitorVisible is applied; a difference
			// means the monitor toolstrip must be attached or detached.
			bool visible = mCommunicationContainer != null && CommunicationContainer.Visible;
			monitorItem.Checked = monitorToolStrip.Checked = mMonitorVisible;
			if (CommunicationContainer != null)
				CommunicationContainer.Visible = mMonitorVisible;
			pnlMain.Visible = !mMonitorVisible;
			if (visible != mMonitorVisible)
				monitorUpdateControlsStatus();

            showInfoMessageEveryTimeMenuItem.Checked = Properties.Settings.Default.show_splash;
            if (monitorItem.Enabled) {
                // The tooltip follows the monitor state only while the command is enabled.
                monitorToolStrip.ToolTipText = monitorItem.ToolTipText = mMonitorVisible ? "Click to close Monitor" : "Click to open Monitor";
            }
			setCaption();
			// On the start page the label keeps the hover text written by onStartPageMouseOver.
			if (!initialPageVisible)
				statusLabel.Text = "";  // Clear left text area of status bar
		}
        private void onStartPageMouseOver(string param) {
            statusLabel.Text = param;
        }
        /// <summary>
        /// Maps start-page commands to the same toolbar and menu actions; unknown commands do
        /// nothing, and for a recent file the menu index is looked up so a missing file can be
        /// removed.
        /// </summary>
        private void onStartPageClick(string cmd, string path, bool example_copy_all_files) {
            switch (cmd){
                case "newPrj":
                    newProjectToolStrip.PerformClick();
                    break;
                case "load":
                    openProjectToolStrip.PerformClick();
                    break;
                case "help":
                    contentToolStrip.PerformClick();
                    break;
                case "about":
                    aboutToolStrip.PerformClick();
                    break;
                case "recentPrj":
                    MRUFile_OnOpen(mruMenu.FindFilenameMenuIndex(path), path);
                    break;
                case "examplePrj":
                    __openProject(path, example_copy_all_files);
                    break;
                case "mp":
                    try {
                        // Starts the external tool; any failure to start it is ignored.
                        Process.Start(Config.mp_toolPath);
                    } catch { }
                    break;
            }
        }

        /// <summary>
        /// Every open from the UI goes through a new process.
        /// </summary>
        private void __openProject(String filename, bool example_copy_all_files = false, bool isNewProject=false) {
            openProject_newIstance(filename, example_copy_all_files, isNewProject);
        }

        private void OnGetInfo(object sender, EventArgs e) {
			// DocsMng stores each menu item's URL in its Tag; items without one do nothing and
			// open failures are ignored.
			ToolStripItem menu = sender as ToolStripItem;
			if (menu != null) {
				string url = (menu.Tag as string);
				if (!string.IsNullOrEmpty(url))
					try {
						BaseLink.open(url);
					} catch { }

			}
		}

        public static void ExcInfo(Exception ex) { }

		/// <summary>
		/// Hands the file to a fresh process: returns if closePrj is refused, saves window
		/// placement and the recent list for the child, starts the child, blocks on the spinner
		/// until the child prints its ready line, then closes this window.
		/// </summary>
		private void openProject_newIstance(string filename, bool example_copy_all_files, bool isNewProject) {
			// closePrj leaves mProject null, so the Close at the end does not prompt again in
			// MainForm_FormClosing.
			if (!closePrj()) return;
			saveAppLocation( );
			// The recent list is written before the child starts.
			MRUFile_Save();	// the new process reads the recent list when it starts
			//  unique project workspace -> one process for each project
			Process p = new Process();
			p.StartInfo.FileName = Application.ExecutablePath;
			// Example: file demo.stmcx opened as a new project gives -new_win -f "demo.stmcx"
			// -new_prj; an unused flag leaves only an extra space.
			p.StartInfo.Arguments = String.Format("-new_win -f \"{0}\" {1} {2}", filename, (example_copy_all_files? "-example_copy_all_files":""), (isNewProject ? "-new_prj" : ""));
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.StartInfo.RedirectStandardError = true;
			// Both streams go to one handler, so the ready line is found on either.
			p.OutputDataReceived += Process_OutputDataReceived;  // stdout
            p.ErrorDataReceived += Process_OutputDataReceived;   // stderr
			spinnerForm = new SpinnerForm();
			p.Start();
			p.BeginOutputReadLine();
			p.BeginErrorReadLine();
            // ShowDialog blocks here until Process_OutputDataReceived closes the spinner.
            spinnerForm.ShowDialog();

            // Handlers are removed before this form closes so later output lines do not reach it.
            p.OutputDataReceived -= Process_OutputDataReceived;   // stdout
            p.ErrorDataReceived -= Process_OutputDataReceived;
            this.Close();
        }

		/// <summary>
		/// Runs on a worker thread, so closing the spinner is marshalled to the UI thread with
		/// Invoke.
		/// </summary>
		private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e) {
			if (e.Data != null && e.Data.Contains(msgAfterShow)) {
				this.Invoke(new MethodInvoker(() => { spinnerForm.Close(); }));
			}
        }

		/// <summary>
		/// Set location and state to saved value
		/// </summary>
		private	void	loadAppLocation( ){
			// A zero stored width makes Settings.Upgrade copy values from a previous application
			// version's settings.
			if ( Settings.Default.F_Size.Width == 0) {
				Settings.Default.Upgrade( );	// sometimes loadAppLocation starts before than resize therefore location and size are 0
			}
			// Placement is applied only when some size was stored; otherwise the designer's
			// centered default stays.
			if ( Settings.Default.F_Size.Width != 0 || Settings.Default.F_Size.Height != 0) {
				WindowState = Settings.Default.F_State;
				if ( WindowState == FormWindowState.Minimized) {
					WindowState = FormWindowState.Normal;	// reset Windowstate to Normal to block minimized window at startup
				}
				Location = Settings.Default.F_Location;
				Size = Settings.Default.F_Size;
			}
		}

		/// <summary>
		/// Save actual location and state of the form
		/// </summary>
		private void		saveAppLocation( ){
			// For maximized or minimized windows RestoreBounds is stored, so the normal-state size
			// is the one remembered.
			Settings.Default.F_State = WindowState;
			if ( WindowState == FormWindowState.Normal) {
				Settings.Default.F_Location = Location;
				Settings.Default.F_Size = Size;
			}
			else {
				Settings.Default.F_Location = RestoreBounds.Location;
				Settings.Default.F_Size = RestoreBounds.Size;
			}
			Settings.Default.Save();
		}

		/// <summary>
		/// In-process load used by commandLine, which a spawned child also runs; it handles three
		/// cases: an example copied into a new unsaved project, a temporary file from the New
		/// Project dialog, and a regular project file.
		/// </summary>
		private	bool	openProject( string filename, bool example_copy_all_files, bool isNewProject= false) {
			// ask to save if need
			if ( !closePrj( ))
				return false;
			mProject = null;
			// Clicking the log's Clear item empties the message log before the new project logs
			// anything.
			clearToolStripMenuItem.PerformClick( );
			if ( loadProject( filename)) {
				mNewProject = false;
				// The control stage is the object whose UID is "CS".
				MC_ControlStage cs = mProject.MC_Objects.Find( obj => obj.UID == "CS") as MC_ControlStage;
                // An example is detached from its file: empty path and not saved, so the next save
                // needs Save As; the example path is kept for copying its extra files.
                if (mProject.examplePrj) {   // example creation
                    mProject.original_path_example_file = filename;
                    mProject.isMCSDKExample = example_copy_all_files;
                    mProject.filePath = "";
                    mProject.examplePrj = false;            // set new project for serialization
                    mProject.Saved = false;
                    mProject.converted = false;
					if ( fromCmd) {
						// Headless runs place the copy in the current directory, e.g. example
						// demo.stmcx becomes demo.<extension> there.
						mProject.filePath = Path.Combine( Environment.CurrentDirectory,	String.Format("{0}.{1}",Path.GetFileNameWithoutExtension(filename), Resources.ApplicationExt));
						consoleMsg(String.Format("The project {0} has been created as copy of the example project {1}",mProject.name, Path.GetFileNameWithoutExtension(filename)));
					}
					else {
                        MC_Log.Information("Open project", -1, String.Format("The new project {0} ( to be saved ) has been created as copy of the example project {1}", mProject.name, Path.GetFileNameWithoutExtension(filename)), "");
                        // The readme is opened only for examples whose extra files are copied, and
                        // the box shows only if opening it succeeded.
                        if ( mProject.isMCSDKExample && examples.open_ReadMeFile( mProject.original_path_example_file)) {
                            MessageBox.Show("For the example you loaded, the \"Readme.txt\" file describing how to proceed has been opened.\r\nPlease, read it carefully before to continue.", AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				else if ( isNewProject) {
					// The file is the temporary XML written by loadProject_From_NewProject; it is
					// deleted once loaded and the project gets no path.
					DeleteTemporaryFile(mProject.filePath);
					mProject.name = "Noname";
					mProject.filePath = "";
					mProject.Saved = false;
				}
				else {
					// Only regular files join the recent list and set the working folder.
					MRUFile_Project_Add();
					setWorkingFolder(filename);
					if ( !mProject.converted) {
                        mProject.Saved = true;
                    } else {
                        mProject.Saved = true;
                        mProject.converted = true;
					}
				}
				// For dual projects clicking Drive 1 fires CheckedChanged and selectDrive; single
				// projects just refresh their one diagram.
				if (mProject.Type == Engine.MC_Project.eType.DUAL)
					toolStrip_drive1.PerformClick();
				else
					mProject.blockDiagram_drive1.UpdateControls();
				Utils.setTrickEscBoard( cs);
				initialPageVisible = false;
				return true;
			}
			return false;
		}

		private void DeleteTemporaryFile(string tmpFile) {
			// Delete failures are ignored; the project is already in memory.
			try {
				if (File.Exists(tmpFile))
					File.Delete(tmpFile);
			} catch (Exception ) {
			}
		}

        private void WorkingFolderInitialize()
        {
            try
            {
                // Uses the saved folder, or the user documents folder when none is saved; if
                // setting it throws, the current directory stays as it was.
                Environment.CurrentDirectory = string.IsNullOrEmpty(Properties.Settings.Default.workingFolder) ?
                    Config.userDocumentDir : Properties.Settings.Default.workingFolder;
            }
            catch (Exception ex)
            {
                ExcInfo(ex);
            }
        }

		/// <summary>
		/// Order matters: the log handler is hooked first so load messages reach the list, and the
		/// communication container exists before commandLine because project initialization resets
		/// it.
		/// </summary>
		private void MainForm_Load(object t_oSender, EventArgs t_e) {
			MC_Log.OnLog_Generate += new MC_Log.Log_Delegate(Log_Add);
			Var_Link.varOpenAction += new Action<int, string, MC_Ctrl_Var>(OnVarOpenAction);
			Var_Link.varOpenActionFromName += new Action<int, string, string>(OnVarOpenActionFromName);
			Form_Link.OpenForm_Action += new Action<int, string, string>(OnOpenForm_Action);
			startPageInitialization();
			DocsMng docMng = new DocsMng(Config.executablePath);
			// documentation menu
			docMng.addMenuDocumentation(documentationToolStripMenuItem, new EventHandler(OnGetInfo), Config.docsRoot);
			// The Documentation menu is hidden when DocsMng added no items.
			documentationToolStripMenuItem.Visible = documentationToolStripMenuItem.DropDownItems.Count > 0;
			// help window
			docMng.addMenuHelp(helpToolStripMenuItem, new EventHandler(OnGetInfo), Config.helpRoot);
			// Without help the button is disabled and its Tag emptied; otherwise the Tag holds the
			// URL that contentToolStrip_Click opens.
			if (!docMng.isHelpAvailable()) {
                startPanel.noHelpAvailable();
				contentToolStrip.Enabled = false;
				contentToolStrip.Tag = "";
			} else {
				contentToolStrip.Tag = docMng.helpUrl;
			}
            WorkingFolderInitialize();

            // Communication init
            mCommunicationContainer = new MC_COM_Container2(false);
            mCommunicationContainer.Dock = DockStyle.Fill;
            mCommunicationContainer.CloseMonitorClicked += MCommunicationContainer_CloseMonitorClicked;
            mCommunicationContainer.Manager.PData.ComPort = Properties.Settings.Default.ComPort;
			mCommunicationContainer.Manager.PData.ComBaudRate = Properties.Settings.Default.ComBaudRate;
			mCommunicationContainer.Manager.PData.FaultAck = Properties.Settings.Default.ComAutoFaultAck;
			mCommunicationContainer.SyncPersistentData();

			// Any argument runs commandLine, including the -new_win start of a spawned child.
			if ( mArgs.Length > 0){
				commandLine();
			}
		}

        /// <summary>
        /// Two routes: board, motor or application options create a new project, otherwise a file
        /// is opened with optional output overrides. Return codes are 0 on success and -1 on
        /// failure or exception; only headless runs set the exit code and close.
        /// </summary>
        private void commandLine() {
            if (!cli.verifyCli) {
                consoleMsg(String.Format("\nLORBEREX  -- CommandLine: bad arguments.\n\n"));
                Environment.ExitCode = -1;
                return;
            }
            int returnCode = 0;
            try {
                // Set here, during Load, before MainForm_Shown prints it.
                msgAfterShow= cli.newWinDefined? "form shown":"";
                if (cli.applicationDefined || cli.controlDefined || cli.power_1Defined || cli.power_2Defined || cli.motor_1Defined || cli.motor_2Defined || cli.kitDefined || cli.inverterDefined) {
                    returnCode = createProjectFromCLI();
                    
                } else {
                    if (openProject(cli.getFileName, cli.example_copy_all_files, cli.newPrjDefined)) {
                        // Name, location and toolchain options override the loaded output settings
                        // in memory only.
                        if (cli.projectNameDefined) { mProject.outPrjSetting.projectName = cli.getProjectName; }
                        if (cli.projectLocationDefined) { mProject.outPrjSetting.projectLocation = cli.getProjectLocation; }
                        if (cli.toolchainDefined) { mProject.outPrjSetting.toolchain = cli.getToolchain; }
                        
                        if (fromCmd) {
                            returnCode = generateFromCmd(cli.argsUsed_onlyBy_WB_to_MX(), cli.generateDefined);
                        }
                    }
                    else
                        returnCode = -1;
                }
            } catch {
                returnCode = -1;
            }

            // Interactive child windows stay open after loading.
            if (fromCmd ) {
                Environment.ExitCode = returnCode;
				this.Close();
			}
		}

		/// <summary>
		/// Both missing-option messages are collected before returning -1; on success the generator
		/// may add notes to lst, printed after creation.
		/// </summary>
		private int createProjectFromCLI() {
			List<string> lst= new List<string>();

			if (!cli.projectLocationDefined || string.IsNullOrEmpty(cli.getProjectLocation)) {
				lst.Add("ProjectLocation must be set creating a project by commandLine");
			}
			if (!cli.projectNameDefined || string.IsNullOrEmpty(cli.getProjectName)) {
				lst.Add("ProjectName must be set creating a project by commandLine");
			}
			if ( lst.Count > 0) {
				lst.ForEach(el=> consoleMsg(el));
				return -1;
			}
			NewProjectByCLI newProject = new NewProjectByCLI();
			// An empty result means success; any other text is the error printed to the console.
			string result = createProjectFromXMLDoc( newProject.generate(cli, lst));
            if (!string.IsNullOrEmpty(result))
            {
				consoleMsg( result);
				return -1;
			}
			lst.ForEach(el=> consoleMsg( el));

			if ( mProject != null && fromCmd) {
				mProject.Saved = true;
				mNewProject = false;
				// Example: location C:\w and name m1 give C:\w\m1.stmcx; with a path set and the
				// flags cleared, generateFromCmd does not treat it as a new project that needs a
				// save.
				mProject.filePath=String.Format( "{0}.stmcx", Path.Combine( cli.getProjectLocation, cli.getProjectName));
				return generateFromCmd( cli.argsUsed_onlyBy_WB_to_MX(), cli.generateDefined);
			}
			return -1;
		}

		/// <summary>
		/// Loads an in-memory XML project and installs it with conversion type 0; returns an empty
		/// string on success or an error text.
		/// </summary>
		private string createProjectFromXMLDoc(XmlDocument doc)
		{
			Engine.MC_Project		prj = null;
			MC_COM_Manager			communication = null;

			CLoadSave	loader = new CLoadSave("");
			if (!loader.load(doc, out prj, out communication)) {
				return "Project creation failed!";
			}
			initializeProject(prj.filePath,prj,communication,0);
			MC_ControlStage cs = prj.MC_Objects.Find( obj => obj.UID == "CS") as MC_ControlStage;
			mProject.blockDiagram_drive1.UpdateControls();
			Utils.setTrickEscBoard( cs);
			return "";
		}

		private static void _saveTempXMLFile(XmlDocument doc, string fileTemp = "") {
			// Without a path the file goes to temp.xml in the user documents folder.
			if (string.IsNullOrEmpty(fileTemp)) {
				fileTemp = Path.Combine(Config.userDocumentDir, "temp.xml");
			}
			XmlWriter wr = XmlWriter.Create(fileTemp, Utils.writerSettings);
			doc.Save(wr);
			wr.Flush();
			wr.Close();
		}

		/// <summary>
		/// The monitor's own close button reuses the menu item so the toggle lives in one place.
		/// </summary>
		private void MCommunicationContainer_CloseMonitorClicked(object sender, System.EventArgs e) {
			monitorItem.PerformClick();
		}

		private void startPageInitialization() {
            MRUFile_Init();
			initialPageVisible = true;
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
			// Application.Idle is static, so the handler is removed to stop calls on a closed
			// form.
			Application.Idle -= new EventHandler(Application_Idle);
            startPanel.onRowClick -= new StartPanel.startPanelRowClickEvent(onStartPageClick);
            startPanel.onRowMouseOver -= new StartPanel.startPanelRowMouseOver(onStartPageMouseOver);
		}

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The recent list is saved before the close prompt; cancelling that prompt cancels the
            // close.
            MRUFile_Save();
            e.Cancel = !closePrj();
			if (!e.Cancel) {
				try {

                    Properties.Settings.Default.ComPort = mCommunicationContainer.Manager.PData.ComPort;
					Properties.Settings.Default.ComBaudRate = mCommunicationContainer.Manager.PData.ComBaudRate;
					Properties.Settings.Default.ComAutoFaultAck = mCommunicationContainer.Manager.PData.FaultAck;
					// The working folder is stored so WorkingFolderInitialize restores it next
					// start.
					Properties.Settings.Default.workingFolder = Environment.CurrentDirectory;
					Properties.Settings.Default.Save();
				} catch (Exception ex) {
					ExcInfo(ex);
				}
			}
		}

		/// <summary>
		/// number is the entry's menu index, used to remove it when the file no longer exists.
		/// </summary>
		void MRUFile_OnOpen(int number, string filename) {
			if (File.Exists(filename)) {
				__openProject(filename);
			}
			else {
				if (MessageBox.Show("The file " + filename + " doesn't exist.\nDo you want remove the item from MRU list?", AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					removeMRU_File(number);
				}
			}
		}

		/// <summary>
		/// Refreshes the start page: entries whose file is gone are dropped, then each remaining
		/// path becomes a row of nine texts: name, type, version, MCU, control board, power board,
		/// motors, path and the copy-all flag as "True" or "False".
		/// </summary>
		private void updateStartPage() {
			startPanel.lblMP.Enabled = File.Exists(Config.mp_toolPath);
            startPanel.lblNewProject.Enabled = !BoardsUtils.isEmpty;
            // Removes nonexistent file from the list
            mruMenu.Filenames.FindAll(str => !File.Exists(str)).ForEach(el => mruMenu.RemoveFile(el));
			// builds the list of PrjInfo objects and create a list of string[] representing the list (which after, is translated in a table)
            List<string[]> lst = mruMenu.Filenames.ConvertAll(el => { PrjInfo info = MC_Project_Tool.getPrjInfo(el);
				return new string[] { info.name, info.type, info.wbVer, info.mcu, Utils.compatta(info.controlBoard, false), Utils.compatta(info.powerBoard, false), Utils.compatta(info.motors, false), info.path, Convert.ToString(info.example_copy_all_files) };
			}
			);
			startPanel.RiempiGrid(examples.lstExample, lst);
		}

		private void removeMRU_File(int number) {
			mruMenu.RemoveFile(number);
			updateStartPage();
		}

		private void MRUFile_Init() {
			// Entries are read from the registry key below the configured MRU root.
			_mruMenu = new MruStripMenu(recentListItem, MRUFile_OnOpen, Config.mruRegKey + "\\MRU", true, 8);
            // Eliminates not .stmc projects from Recent List on the registry
            mruMenu.Filenames.FindAll(str => !str.Contains(".stmc")).ForEach(el => mruMenu.RemoveFile(el));
            updateStartPage();
        }

		private void MRUFile_Save() {
			mruMenu.SaveToRegistry();
		}

		private void MRUFile_Clear() {
			// false means a missing key does not throw.
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(Config.mruRegKey + "\\MRU", false);
			mruMenu.RemoveAll();
			updateStartPage();
		}

		private void MRUFile_Project_Add() {
			// Projects with no path, such as new ones, are not added.
			if (ProjectAvailable && !string.IsNullOrEmpty(mProject.filePath))
				mruMenu.AddFile(mProject.filePath);
		}

		private void recentListDelete_Click(object sender, EventArgs e) {
			// The wait cursor is set after the question box closes.
			var answer = MessageBox.Show("Do you confirm to delete the recent file list?", AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);			this.Cursor = Cursors.WaitCursor;
			if (answer == DialogResult.Yes) {
				MRUFile_Clear();
				updateStartPage();
			}
			this.Cursor = Cursors.Default;
		}

		private void newProjectItem_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			Project_New();
			this.Cursor = Cursors.Default;
		}

		private void openProjectItem_Click(object sender, EventArgs e) {
			OpenFileDialog d = new OpenFileDialog();
			d.InitialDirectory = Environment.CurrentDirectory;
			d.Filter = Resources.ApplicationOpenFilter;
			d.FilterIndex = 1;
			d.RestoreDirectory = true;
			d.Multiselect = false;
			d.CheckFileExists = true;
			d.Title = AppTitle + " - Open existing project";
			if (d.ShowDialog() == DialogResult.OK)
				__openProject(d.FileName);
		}

		private void closeProjectItem_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			// The start page returns only if closing was not cancelled.
			if (closePrj())
				initialPageVisible = true;
			statusLabel.Text = "";
			this.Cursor = Cursors.Default;
		}

		private void saveProjectItem_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			savePrj();
			this.Cursor = Cursors.Default;
		}

		private void saveProjectAsItem_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			saveAsPrj();
			this.Cursor = Cursors.Default;
		}

		private void propertiesProjectItem_Click(object sender, EventArgs e) {
			// The dialog receives the project's key/value properties list.
			if (mProject != null) {
				showPrjPropertiesDialog(mProject.properties);
			}
		}

		private void exitItem_Click(object sender, EventArgs e) {
			Application.Exit();
		}

		private void PinAssignmentClose() {
			if (mPinAssignmentTool != null) {
                // The control stage is detached before the tool closes.
                mPinAssignmentTool.CS = null;
                mPinAssignmentTool.Hide();
                mPinAssignmentTool.Close();
				mPinAssignmentTool = null;
			}
		}

		/// <summary>
		/// Creates the tool on first use, binds it to the first chain's control stage, shows or
		/// raises it, then resets the pins each time; errors go to the message log.
		/// </summary>
		private void pinAssignmentItem_Click(object sender, EventArgs e) {
			try {
				if (mPinAssignmentTool == null)
					mPinAssignmentTool = new MC_PinAssignmentTool();
				if (mPinAssignmentTool != null) {
					if (mPinAssignmentTool.CS == null)
						mPinAssignmentTool.CS = mProject.MC_Chains[0].CS as MC_ControlStage;
					if (!mPinAssignmentTool.Visible) {
						mPinAssignmentTool.Show(this);
					} else
						mPinAssignmentTool.BringToFront();
					if (mPinAssignmentTool.CS != null)
						mPinAssignmentTool.CS.Pins_Reset(false, false);
				}
			} catch (Exception ex) {
				ExcInfo(ex);
				MC_Log.Error("Pin assignment", -1, ex.Message, "");
			}
		}

		/// <summary>
		/// Headless generation: a project that needs Save As, or a converted one, is saved first,
		/// and a converted one's old file is renamed to .bak before that save. Returns -1 if saving
		/// or generation fails, 0 when only project generation is asked, otherwise the generator's
		/// exit code.
		/// </summary>
		private int generateFromCmd(string argsFromCmd, bool fullGeneration) {
            bool mverb = false;
			// A project without a path makes save() write nothing, so Saved stays false and -1 is
			// returned.
			if (needSaveAs) {	// if opened from command line, the project is not saved and cannot generate
                mverb = true;
            }
			if (mProject.converted) {
                renameFile(mProject.filePath);
                mverb = true;
			}
            if (mverb) {
                save();
                if (!mProject.Saved) {
                    consoleMsg("The project was not save. Impossible to generate");
                    return -1;
                }
                mProject.converted = false;
            }
			consoleMsg("Generation files starting");
			if (mProject.Generation(false)) {
				// The board-file name is the define file's name placed in the toolchain folder.
				generateTxtBoardFiles(Path.Combine(mProject.outPrjSetting.toolchainFolderLocation, Path.GetFileName(Utils.getDefineFilePath(mProject.filePath))));
				if ( !fullGeneration){
					return 0;
				}
				return callTranslator(argsFromCmd);
			}
            return -1;
		}

		/// <summary>
		/// UI generation: the log is cleared, Save As is forced when needed, a converted project is
		/// backed up and saved, then Generation runs and the external generator follows on success.
		/// </summary>
		private void generation() {
			this.Cursor = Cursors.WaitCursor;
			clearToolStripMenuItem.PerformClick();	//clear Log
			if (needSaveAs) {	// if opened from command line, the project is not saved and cannot generate
				saveAsPrj();
				if ( !mProject.Saved){
					MessageBox.Show("You have to save at least once the project before generating the files.",AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Cursor = Cursors.Default;
					return;
				}
			}
			if (mProject.converted) {
				renameFile(mProject.filePath);
				save();
				mProject.converted = false;
			}
			bool wasProjectSaved = mProject.Saved;
            bool state;
			// Holding exactly Ctrl and Shift passes true to Generation.
			state = mProject.Generation( ModifierKeys==( Keys.Shift | Keys.Control));
			// Saved is restored only if it was true before generation.
			if (wasProjectSaved && ! mProject.Saved) {
				mProject.Saved = true;	// generation marks the project as not saved
			}
			if (!state) {
				MessageBox.Show("Generation failed!\n\nSee log bar for more information.", AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else {
				generateTxtBoardFiles(Path.Combine(mProject.outPrjSetting.toolchainFolderLocation, Path.GetFileName(Utils.getDefineFilePath(mProject.filePath))));
                // Exit code 0 logs the output folder with a link, 4 is logged as aborted, anything
                // else as failed.
                switch (callTranslator()) {
                    case 0:
                        MC_Log.infoLog(String.Format("Project files generated on folder:'{0}'", mProject.outPrjSetting.toolchainFolderLocation), new Folder_Link(mProject.outPrjSetting.toolchainFolderLocation));
                        break;
                    case 4:
                        MC_Log.errorLog("Generation aborted", BaseLink.emptyLink);
                        break;
                    default:
                        MC_Log.errorLog("Generation failed", BaseLink.emptyLink);
                        break;
                }
            }
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs the external generator and returns its exit code, or -2 if starting or waiting
		/// throws. Example: define file D:\o\p.x gives -ioc "D:\o\p.ioc" -xdm "D:\o\p.x", then
		/// -toolchain "name" when a toolchain is set, then extra command-line arguments.
		/// </summary>
		private int callTranslator(string argsFromCmd = "") {
			try {
				string defineFile = Path.Combine(mProject.outPrjSetting.toolchainFolderLocation, Path.GetFileName(Utils.getDefineFilePath(mProject.filePath)));
				Process generationThread = new Process();
				generationThread.StartInfo.FileName = Config.getGeneratorExecutable;
				string arguments = String.Format("-ioc \"{0}\" -xdm \"{1}\" {2} {3}",
					Path.Combine(Path.GetDirectoryName(defineFile), string.Format("{0}.ioc", Path.GetFileNameWithoutExtension(defineFile))) ,
					defineFile,
					string.IsNullOrEmpty(mProject.outPrjSetting.toolchain) ? "" : string.Format("-toolchain \"{0}\"", (mProject.outPrjSetting.toolchain)),
					argsFromCmd);

				generationThread.StartInfo.Arguments = arguments;
				generationThread.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

				generationThread.StartInfo.UseShellExecute = false;
				generationThread.StartInfo.RedirectStandardOutput = true;
				generationThread.StartInfo.RedirectStandardError = true;
				// Output lines are printed only in headless mode; the asynchronous reads below
				// still drain both pipes so the generator is not stalled by full buffers.
				if (fromCmd) {
					generationThread.OutputDataReceived += OutputHandler;  // stdout
					generationThread.ErrorDataReceived += OutputHandler;  // stderr
				}
				generationThread.StartInfo.CreateNoWindow = true;
				generationThread.Start();
				generationThread.BeginOutputReadLine();
				generationThread.BeginErrorReadLine();
				// Blocks the calling thread, the UI thread for UI generation, until the generator
				// exits.
				generationThread.WaitForExit();
				int returnCode = generationThread.ExitCode;
				if ( fromCmd) {
					generationThread.OutputDataReceived -= OutputHandler;  // stdout
					generationThread.ErrorDataReceived -= OutputHandler;  // stderr
				}
				return returnCode;
			}
			catch (Exception){
                return -2;
			}
		}

		private void generateTxtBoardFiles(string defineFileName) {
		}

		private void OutputHandler(object sender, DataReceivedEventArgs e) {
			// A null Data marks the end of a stream and is not printed.
			if (e.Data != null)
                consoleMsg(e.Data);
		}

		private void monitorItem_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			// Only the flag changes here; Application_Idle shows or hides the monitor on the next
			// idle pass.
			mMonitorVisible = !mMonitorVisible;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Called from Application_Idle when the monitor's visibility changed: on show the monitor
		/// toolstrip is placed right of the main toolbar in the top panel and the project's
		/// parameters are imported; on hide the toolstrip is taken out of whatever parent holds it.
		/// </summary>
		private void monitorUpdateControlsStatus() {
			if (CommunicationContainer.Visible) {
				if (mtoolStripParent == null)
					mtoolStripParent = toolStripContainer1.TopToolStripPanel;
				// adds the monitor toolstrip beside the main toolbar
				CommunicationContainer.ToolStripControl.Left = ToolbarMainForm.Right;
				CommunicationContainer.ToolStripControl.Top = 0;
				// Mono counts the hidden admin toolbar's width in the row and moves the monitor
				// toolstrip to a second row that the panel never shows, so it leaves the row first.
				mtoolStripParent.Controls.Remove(ToolbarAdmin);
				mtoolStripParent.Controls.Add(CommunicationContainer.ToolStripControl);
                string text_status;
				// The status text returned by the import is not used.
				CommunicationContainer.Parameters.ImportFromBuilderProjectFirstTime(mProject,out text_status);
			} else {
				if (mtoolStripParent != null) {
					// The toolstrip's current parent is read again, since the strip may no longer
					// be in the remembered panel.
					mtoolStripParent = CommunicationContainer.ToolStripControl.Parent;
					if (mtoolStripParent != null)
						mtoolStripParent.Controls.Remove(CommunicationContainer.ToolStripControl);
				}
			}
		}

		private void clearLogItem_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			ListMessageLog.Items.Clear();
			this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Exports the message log as rows of text: a header row where a blank column title becomes
        /// "Type", then one row per entry whose first cell is a code taken from the icon index.
        /// Example: an entry with the third icon gives ["WRN", time, motor, id, message]; an
        /// unknown icon gives "UNK".
        /// </summary>
        private void exportLogItem_Click(object sender, EventArgs e) {
            if (!ProjectAvailable) return;

            this.Cursor = Cursors.WaitCursor;

            List<List<string>> export = new List<List<string>>();
            List<string> row = null;
            export.Add(row = new List<string>());
            int rows = 0;
            int columns = 0;
            // header
            foreach (ColumnHeader column in ListMessageLog.Columns) {
                row.Add(column.Text != "" ? column.Text : "Type");
                columns++;
            }
            rows++;
            // rows
            string type = "";
            foreach (ListViewItem item in ListMessageLog.Items) {
                export.Add(row = new List<string>());
                type = "UNK";
                switch (imageListSmallForLog.Images.IndexOfKey(item.ImageKey)) {
                    case 0:
                        type = "OK";
                        break;
                    case 1:
                        type = "NFO";
                        break;
                    case 2:
                        type = "WRN";
                        break;
                    case 3:
                        type = "ERR";
                        break;
                }
                columns = 0;
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems) {
                    row.Add(columns == 0 ? type : subItem.Text);
                    columns++;
                }
                rows++;
            }
            LogExport.export(projectName, export);

            this.Cursor = Cursors.Default;
        }

		private void openDepDebug_Click(object sender, EventArgs e) {
			// Hiding then showing brings the single existing instance forward.
			Tool_ViewDependencyDelegates.Instance.Hide();
			Tool_ViewDependencyDelegates.Instance.Show(null);
		}

		private void aboutItem_Click(object sender, EventArgs e) {
			ShowAbout();
		}


		/// <summary>
		/// Rebuilds the variable table for the current project: one row per label holding the
		/// label, one value per chain and the first entry's unit; each value cell carries its
		/// entry's link, and entries whose status is false are drawn gray.
		/// </summary>
		private void VariableProperty_Init() {
			VariableProperty_Dict = new Dictionary<string, List<VariableProperty>>();
			VariablePropertyVar.VariableProperty_changed += VariablePropertyVar_changed;
			if (mProject != null) {
				addVariables(mProject.MC_Chains[0]);
				// The second chain is read only when the project has two motors, matching the
				// Motor 2 column added by Project_GUIUpdate.
				if (mProject.NumMotors == 2) {
					addVariables(mProject.MC_Chains[1]);
				}
			}
            ListTableLog.Items.Clear();
            List<string> row;
			ListViewItem item;
			foreach (var str in VariableProperty_Dict.Keys){
				row = new List<string> { str };
				row.AddRange(VariableProperty_Dict[str].ConvertAll(el => el.getValue));
				row.Add(VariableProperty_Dict[str][0].unit);
				item = new ListViewItem(row.ToArray());
                // Per-cell colors only show when the item's style is not used for every sub-item.
                item.UseItemStyleForSubItems = false;
                // Index 1 is the first value column; column 0 is the label.
                int i = 1;
                VariableProperty_Dict[str].ForEach(el=> { item.SubItems[i].Tag = el.link;
                                                            item.SubItems[i].ForeColor = el.status? Color.Black: Color.DarkGray;
                                                                                                i++; });
				ListTableLog.Items.Add(item);
			}
		}

        /// <summary>
        /// Adds nine entries per chain, seven looked up by parameter name; the sensor and
        /// temperature entries get explicit labels, and temperature comes from the power stage's
        /// sensing option.
        /// </summary>
        private void addVariables(MC_MotorChain chain) {
			VP_Add(new VariablePropertyVar(chain.DM.Params_Lookup("PWM frequency", false)));
			VP_Add(new VariablePropertyVar("Sensor selection main", chain.DM.Params_Lookup("Main - Sensor selection", false)));
            VP_Add(new VariablePropertyVar("Sensor selection aux", chain.DM.Params_Lookup("Aux - Sensor selection", false)));
			VP_Add(new VariablePropertyVar(chain.DM.Params_Lookup("Torque&Flux - Execution rate", false)));
			VP_Add(new VariablePropertyVar(chain.DM.Params_Lookup("Bus voltage sensing", false)));
			VP_Add(new VariablePropertyVar(chain.DM.Params_Lookup("Over-voltage", false)));
			VP_Add(new VariablePropertyVar(chain.DM.Params_Lookup("Under-voltage", false)));
			VP_Add(new VariablePropertyVar("Temperature sensing", (chain.PS as MC_PowerStage).temperatureSensing.useIt_var));
            VP_Add(new VariablePropertyVar(chain.PS.Params_Lookup("Current reading topology", false)));
        }


        /// <summary>
        /// Updates a row's value cells and colors in place when an entry reports a change; unknown
        /// keys or rows are ignored.
        /// </summary>
        void VariablePropertyVar_changed(string key) {
            ListViewItem item = ListTableLog.FindItemWithText(key);
			if (item == null || !VariableProperty_Dict.ContainsKey(key))
				return;
            item.UseItemStyleForSubItems = false;
            int i = 1;
            VariableProperty_Dict[key].ForEach(el => {
                item.SubItems[i].Text = el.getValue;
                item.SubItems[i].ForeColor = el.status ? Color.Black : Color.DarkGray;
                i++;
            });
        }

		private void VP_Add(VariableProperty variableProperty) {
			// The first chain creates the list and the second appends to it, so index 0 is Motor 1
			// and index 1 is Motor 2.
			if (!VariableProperty_Dict.ContainsKey(variableProperty.label))
				VariableProperty_Dict[variableProperty.label] = new List<VariableProperty>();
			VariableProperty_Dict[variableProperty.label].Add(variableProperty);
		}

		private void ListTableLog_MouseDoubleClick(object sender, MouseEventArgs e) {
			try {
                // Finds the clicked column and runs the link stored on that cell; label and unit
                // cells carry no link, so the call throws and the catch leaves nothing done.
                var info = ListTableLog.HitTest(e.Location);
                int subItemIndex = info.Item.SubItems.IndexOf(info.SubItem); 
                (ListTableLog.SelectedItems[0].SubItems[subItemIndex].Tag as BaseLink).execute();
			} catch (Exception ee) {
				ExcInfo(ee);
			}
		}

		private void OnVarOpenActionFromName(int chainNumber, string mcObjectType, string ctrlName) {
			try {
				// Chain 0 uses drive 1's diagram, any other number drive 2's.
				MC_ParametersControl panel = chainNumber == 0 ? mProject.blockDiagram_drive1 : mProject.blockDiagram_drive2;
				panel.VarForm_Focus(ctrlName);
				// update controls only if the chain is showed
				if ((toolStrip_drive1.Checked && chainNumber == 0) || (!toolStrip_drive1.Checked && chainNumber == 1))
					panel.UpdateControls();
			} catch (Exception ex) {
				ExcInfo(ex);
			}
		}

        void OnOpenForm_Action(int chainNumber, string form_key_str, string ctrlName) {
            MC_ParametersControl panel = chainNumber == 0 ? mProject.blockDiagram_drive1 : mProject.blockDiagram_drive2;
            // Only the "mcu" key is handled, by casting the panel to BlockDiagram.
            if (form_key_str == "mcu") {
                (panel as LORBEREX.UI.SDK_OBJ.BlockDiagram).open_mcu_form(ctrlName);
            }
        }

        private void OnVarOpenAction(int chainNumber, string mcObjectType, MC_Ctrl_Var ctrl) {
			// Variables without a control or a bound variable are ignored.
			if (ctrl != null && ctrl.MC_Variable != null) {
				OnVarOpenActionFromName(chainNumber, mcObjectType, ctrl.MC_Variable.Name);
			}
		}

		/// <summary>
		/// Can be called from any thread; off the UI thread it re-posts itself with BeginInvoke.
		/// Change logs go to the change-log list, everything else to the message list with five
		/// cells for the type icon, time, motor, id and message.
		/// </summary>
		private void Log_Add(baseLog log) {
			if (this.InvokeRequired) {
				this.BeginInvoke(new MC_Log.Log_Delegate(Log_Add), log);
				return;
			}
            ListView lw;
            ListViewItem item;
            if (log is ChangeLog) {
                item = new ListViewItem(new string[] {
					(log as ChangeLog).title,
					log.description
				});
                lw = lwChangeLog;
            }
            else {  // INFO, ERROR, WARNING 
				if (log.link as  Var_Link != null) {
					item = new ListViewItem(new string[] {
					"",
					DateTime.Now.ToString("hh:mm:ss"),
					((log.link as Var_Link).chainNumber + 1).ToString(),
					"",
					log.description});

				}
				else
					item = new ListViewItem(new string[] {
					"",
					DateTime.Now.ToString("hh:mm:ss"),
					"",
					"",
					log.description});
				item.ImageKey = log.imageKey;
                if (log is ErrorLog){
                    item.Font = new Font(item.Font, FontStyle.Bold);
                    item.ForeColor = Color.Red;
                    // Errors are also echoed to the console in headless mode.
                    if( fromCmd) {
                        consoleMsg(log.description);
                    }
                }
                lw = ListMessageLog;
			}
			// The link in the Tag is what a double-click on the row runs.
			item.Tag = log.link;
			lw.Items.Add(item);
			item.EnsureVisible();
		}
        
        private void consoleMsg(String description) {
            Console.WriteLine(description);
        }

		/// <summary>
		/// Shows the New Project dialog; motors marked for deletion there are deleted even if the
		/// dialog is cancelled, and failures become warnings. On OK, once closePrj agrees, a
		/// project XML is generated and handed to a new process.
		/// </summary>
		private void Project_New() {
			using (NewProjectForm form = new NewProjectForm()) {
				NewProjectModel controller = new NewProjectModel(BoardsUtils.apps, BoardsUtils.motors);
				form.setController(controller);
				DialogResult dialogResult = form.ShowDialog();
				if (form.motorToDelete.Count > 0) {
					List<string> undeletedMotors = Utils.deleteMotor(form.motorToDelete);
					if (undeletedMotors.Count > 0) {
						undeletedMotors.ForEach(el => MC_Log.Warning("Delete Motor", -1, String.Format("The motor {0} was not delete. ", el), ""));
					}
				}
				// closePrj runs only after OK, so a cancelled dialog leaves the open project
				// untouched.
				if (dialogResult == DialogResult.OK && closePrj()) {
					this.Cursor = Cursors.WaitCursor;
					//clear Log
					clearToolStripMenuItem.PerformClick();
					// Messages collected during generation are logged as warnings only when the
					// data-changed flag is set.
					List<string> responses = new List<string>();
					XmlDocument doc = ProjectGenerationFromBoard.generate(controller, Utils.fileName_Generation("", "", ""), Config.mc_versionStr, responses);
					if (XMLTools.getBool(doc.SelectSingleNode("ZaltaNix/project/properties"), "data_changed_from_mp"))
					{
						using (DataChangedFromMP_Form dataChanged = new DataChangedFromMP_Form(controller.selectedMotor_1, controller.selectedMotor_2)) {
							dataChanged.ShowDialog();
						}
						responses.ForEach(el => MC_Log.warningLog(el, BaseLink.emptyLink));
					}
					// This goes through a temporary file and the new-process path with
					// isNewProject true.
					loadProject_From_NewProject(doc);
					if (mProject != null) {
						mNewProject = true;
						initialPageVisible = false;
						mProject.Saved = false;
					}
					this.Cursor = Cursors.Default;
				}
			}
		}


		/// <summary>
		/// Lays out the edit view for the project type: splitter at 300 for single and 400 for
		/// dual, variable table columns Variable, one value column per motor and Unit, the drive
		/// diagrams in the main panel, and the communication container in the top pane.
		/// </summary>
		private void Project_GUIUpdate() {
			if (mProject != null) {
                // Resize splitcontainer with less width for single drive
                LogSplitContainer.SplitterDistance = (mProject.Type == MC_Project.eType.SINGLE) ? 300 : 400;
                // ColumnHeader allow a header to be setted up for listview
                List<ColumnHeader> chs = new List<ColumnHeader>();				ColumnHeader ch = null;
				ch = new ColumnHeader(); ch.Text = "Variable"; ch.Width = 170; ch.TextAlign = HorizontalAlignment.Left; chs.Add(ch);
				// Column count is 1 + motors + 1, matching the rows from VariableProperty_Init.
				ch = new ColumnHeader(); ch.Text = mProject.Type == MC_Project.eType.SINGLE ? "Motor" : " Motor 1"; ch.Width = 90; ch.TextAlign = HorizontalAlignment.Left; chs.Add(ch);
				if (mProject.Type == MC_Project.eType.DUAL) {
					ch = new ColumnHeader(); ch.Text = "Motor 2"; ch.Width = 90; ch.TextAlign = HorizontalAlignment.Left; chs.Add(ch);
				}
				ch = new ColumnHeader(); ch.Text = "Unit"; ch.Width = 90; ch.TextAlign = HorizontalAlignment.Left; chs.Add(ch);
                // Clear the variable list and add headers to it
                ListTableLog.Items.Clear();
				ListTableLog.Columns.Clear();
                ListTableLog.Columns.AddRange(chs.ToArray());
                // Attach the drive panels: drive_1 and eventually drive_2
                pnlMain.Controls.Clear();				
				pnlMain.Controls.Add(mProject.blockDiagram_drive1);
				if( mProject.Type == MC_Project.eType.DUAL)
					pnlMain.Controls.Add(mProject.blockDiagram_drive2);
				MainSplitContainer.Panel1.Controls.Add(CommunicationContainer);
				mProject.blockDiagram_drive1.UpdateControls();
			}
		}

		private void Project_Initialize(MC_Project project) {
			// The lambda reads mProject, which the overload sets to project before calling init.
			Project_Initialize(project, new fnProjectInizialize(() => { mProject.Initialize(); }));
		}

		private delegate void fnProjectInizialize();
		/// <summary>
		/// Initialization procedure for MC_Project
		/// </summary>
		/// <param name="project"></param>
		/// <param name="init"></param>
		private void Project_Initialize(MC_Project project, fnProjectInizialize init) {
			if (project != null) {
				mProject = project;
				// initialize the project
				init();
				// the project is considered not saved
				mProject.Saved = false;
				// reset Communication settings
				try {
					// A failure anywhere in this reset is logged and the project is still kept.
					Communication_Disconnect();
					mMonitorVisible = false;

					mCommunicationContainer.Manager.DefaultData();
					mCommunicationContainer.Parameters.ImportFromBuilderProjectFirstTimeReset();
					mCommunicationContainer.Grid_Populate();
					mCommunicationContainer.Bind();
					toolStrip_drive1.Checked = true;
					selectDrive(false);
				} catch (Exception ex) {
					ExcInfo(ex);
					MC_Log.Error("Project_Create", -1, "Project creation failed, message: " + ex.Message, "");
				}

				mProject.Library.OnSaveXMLInfo += saveXMLInfo;
			} else {
				MC_Log.Error("Project_Create", -1, "Project creation failed, the project is not valid", "");
			}
			PinAssignmentClose();
		}

		/// <summary>
		/// Writes the library's define elements to the given file through CLoadSave.
		/// </summary>
		private void saveXMLInfo(string filename, XmlElement RootElement_Defines) {
			CLoadSave filemd = new CLoadSave(filename);

			filemd.saveDefine(RootElement_Defines);
		}

		private void loadProject_From_NewProject(XmlDocument doc) {
			// GetTempFileName creates a uniquely named empty file, which the XML then overwrites;
			// openProject in the child deletes it.
			string file = Path.GetTempFileName();
			_saveTempXMLFile(doc, file);
            __openProject(file, false, true);
		}

		/// <summary>
		/// Loads a file into this process: refuses files from newer versions, converts old ones
		/// collecting warnings, applies the patch update for affected versions, loads and
		/// initializes, then sends the conversion warnings. Each failure shows a message box, or a
		/// console line when headless, and returns false.
		/// </summary>
		private	bool loadProject(string filename) {
			bool		done = false;
			CLoadSave	loader = new CLoadSave( filename);
			if (!loader.isCanLoadProject) {
				if (!fromCmd) {
					MessageBox.Show(String.Format("The project was created with the newest Workbench version{0}. Please use that version to load the project.", loader.WB_version), AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				} else {
					consoleMsg(String.Format("The project was created with the newest Workbench version{0}. Please use that version to load the project.", loader.WB_version));
				}
				return done;
			}

			// Passed on as initializeProject's converted argument; any value above zero marks the
			// project converted, which leads the generation paths to back up the old file and save
			// again.
			int	conversion_type = 0; // 0:none	1:normal  2:patch
			List<baseLog>   warningLogs = new List<baseLog>();
			bool isFrom_4_x = false;
			if ( loader.isOldProject) {
				isFrom_4_x = !loader.isFrom5_x;
				// Projects older than 5.x get 1, 5.x projects get 2.
				conversion_type = loader.isFrom5_x? 2:1;
				if (!loader.convert( warningLogs)) {
					if (!fromCmd) {
						MessageBox.Show(String.Format("Project conversion to version {0} failed!", loader.WB_version), AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					} else {
						consoleMsg(String.Format("Project conversion to version {0} failed!", loader.WB_version));
					}
					return done;
				}
			}
			if (isFrom_4_x && !fromCmd) {
				MessageBox.Show("The project was created with a version prior to 5.x. Please, check the MCU selected.");
            }
            if (loader.WB_version.hasPatch_bugs) {	// versions with patch problems, also when the project is opened from command line
                // This runs for headless starts too, and sets the conversion type to 2.
                loader.updatePatch();
                conversion_type = 2;
            }
            MC_Project project = null;
			MC_COM_Manager communication = null;
			if (!loader.load( out project, out communication)) {
				if (!fromCmd) {
					MessageBox.Show("Project loading failed!", AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				} else {
					consoleMsg( "Project loading failed!");
				}
				return done;
			}
			Utils.setTrickEscBoard(project.MC_Objects.Find(obj => obj.UID == "CS") as MC_ControlStage);
            done = initializeProject(filename, project, communication, conversion_type);
			warningLogs.ForEach( el=> MC_Log.sendLog( el));
			return done;
		}

		/// <summary>
		/// Rejects a null project or one whose version is not the latest, closing any open project
		/// and returning to the start page; otherwise stores the full path, installs the project,
		/// swaps in its communication settings when present, fills control-board info per motor and
		/// builds the edit view.
		/// </summary>
		private bool initializeProject(string filename, MC_Project prj, MC_COM_Manager communication , int converted) {
            string message;
            if (prj == null || !prj.Version.isLast){
                message = "Not valid release or corrupted file project";
				if ( !fromCmd) {
					MessageBox.Show( message, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				if ( closePrj( ))
					initialPageVisible = true;
				return false;
			}
			// No file name gives an empty path, which makes needSaveAs true later.
			prj.filePath = String.IsNullOrEmpty(filename) ? "" : Path.GetFullPath(filename);

			
			Project_Initialize(prj);
			if (communication != null ) {
				mCommunicationContainer.Manager = communication;
			}

			if (mProject != null) {
				mProject.converted = converted>0;
				mProject.features_mcu_NOTSUPPORTED_in_FW();
				
                MC_ControlStage cs = mProject.MC_Objects.Find( obj => obj.UID == "CS") as MC_ControlStage;
                // A converted example without an original board name takes its current board name.
                if ((converted > 0) && prj.examplePrj && string.IsNullOrEmpty(cs.original_board_name)) {
                    cs.setOriginalBoardName(cs.boardName);
                }
				// Dual projects fill board info for M1 and M2 with the dual flag; single ones fill
				// only M1.
				if( mProject.Type == MC_Project.eType.DUAL){
					cs.control_board_info["M1"].setBoardInfo( CheckControlBoard.new_get_board_info( cs.original_board_name, true, "M1"));
					cs.control_board_info["M2"].setBoardInfo( CheckControlBoard.new_get_board_info( cs.original_board_name, true, "M2"));
				}
				else {
					MC_PowerStage ps = mProject.MC_Objects.Find( obj => obj.UID == "PS") as MC_PowerStage;
					if ( ps.boardName == "X-NUCLEO-IHM16M1"){
						// For this one power board the lookup key joins the power and control
						// board names, e.g. "PB_CB".
						cs.control_board_info["M1"].setBoardInfo( CheckControlBoard.new_get_board_info( String.Format("{0}_{1}",ps.boardName, cs.original_board_name), false, "M1"));
					}
					else {
						cs.control_board_info["M1"].setBoardInfo( CheckControlBoard.new_get_board_info( cs.original_board_name, false, "M1"));
					}
				}
                Project_GUIUpdate();
                // VariableProperty_Init() fills the variable list (down panel)
				VariableProperty_Init();
			}
			return true;
		}
        /// <summary>
        /// Moves file to file.bak, replacing any earlier backup, e.g. a.stmcx becomes a.stmcx.bak;
        /// errors are ignored.
        /// </summary>
        void renameFile(string file) {
            string filebak = string.Format("{0}.bak", file);
            try {
                if (File.Exists(filebak)) {
                    File.Delete(filebak);
                }
                File.Move(file, filebak);
            }
            catch { }
        }

		private DialogResult showPrjPropertiesDialog(List<KeyValuePair<string, string>> lst) {
			using (ProjectPropertiesForm form = new ProjectPropertiesForm()) {
				form.properties = lst;
				return form.ShowDialog();
			}
		}

		private void setWorkingFolder(String filename){
            try{
                // Example: C:\p\a.stmcx makes C:\p the current directory; errors are ignored.
                Environment.CurrentDirectory = Path.GetDirectoryName(filename);
            }catch(Exception ex){
                ExcInfo(ex);
            }
		}

		/// <summary>
		/// Runs action pointed by log item's double click
		/// </summary>
		private void ListMessageLog_DoubleClick(object sender, EventArgs e) {
			// Rows without a link make the cast or call throw, and the catch leaves nothing done.
			try {
				((BaseLink) ListMessageLog.SelectedItems[0].Tag).execute();
			} catch (Exception ex) {
				ExcInfo(ex);
			}
        }

		/// <summary>
		/// Reads the file's version resource from libDirectory under the executable folder; an
		/// empty libDirectory means the executable folder itself. Returns "Product - Version x", or
		/// an empty string if reading throws.
		/// </summary>
		internal	string	getDllVersion( string dll, string libDirectory="lib") {
			FileVersionInfo info;
			try {
				info = FileVersionInfo.GetVersionInfo(Path.Combine(Config.executablePath, Path.Combine( libDirectory, dll)));
			} catch (Exception ex) {
				ExcInfo(ex);
				return "";
			}
			return String.Format("{0} - Version {1}", info.ProductName, info.ProductVersion);
		}

		/// <summary>
		/// Builds the About text: SDK version, the converter version list, profiler version when
		/// found, a [Device] section from the communication link and a [Modules] section with four
		/// component versions.
		/// </summary>
		public void ShowAbout() {
			using (var frm = new AboutBox(Config.executablePath)) {
				frm.supportLink = Config.customSupport;
				frm.license = Config.license;
				SDK_wb2mx_MP_info sdkinfo = new SDK_wb2mx_MP_info();
				StringBuilder info = new StringBuilder();
				string icsdk_info = sdkinfo.getSDKVersion;
				if (!string.IsNullOrEmpty(icsdk_info)) {
					info.AppendLine(icsdk_info);
				}
                // get the list of wb2mx versions
                sdkinfo.getWB_2_MX_Version.ForEach(el => info.AppendLine(el));
				string mp_version = sdkinfo.getMP_version();
				if (!string.IsNullOrEmpty(mp_version)) {
					info.AppendLine(string.Format("Motor Profiler version {0}", mp_version));
				}
				info.AppendLine(""); 
				info.AppendLine("[Device]"); 
				try {
                    // Any exception here shows a fixed error line instead of device details.
                    info.AppendLine(mCommunicationContainer.TC_Communication.AboutInfo );
                 }
				catch {
					info.AppendLine("Device communication error") ; 
				}
				info.AppendLine("");
				info.AppendLine("[Modules]");
				info.AppendLine(getDllVersion("MMICalc.dll"));
				info.AppendLine(getDllVersion("MC_001.dll", ""));
				info.AppendLine(getDllVersion("TL_003.dll", ""));
				info.AppendLine(getDllVersion("PL_001.dll", ""));
				frm.description = info.ToString();
				frm.ShowDialog();
			}
		}

		public void Communication_Disconnect( ){
			// Disconnects only when the container exists and is connected.
			if (mCommunicationContainer != null && mCommunicationContainer.Connected) {
				mCommunicationContainer.TC_Communication.Disconnect();
			}
		}

		private MC_COM_Container2 CommunicationContainer {
			get { return mCommunicationContainer; }
			set {
				mCommunicationContainer = value;
				if (mCommunicationContainer != null) {
					mCommunicationContainer.Visible = false;
					mCommunicationContainer.Dock = DockStyle.Fill;
					MainSplitContainer.Panel1.Controls.Add(mCommunicationContainer);
				}
			}
		}

        private void MainForm_Shown(object sender, EventArgs e) {
            // Placement is restored after the form is shown, then the ready line is written for a
            // waiting parent.
            loadAppLocation();
            consoleMsg(msgAfterShow);
            // The starter stops reading this process's output once it has the ready line: a later
            // write to those pipes would end this process under Mono.
            if (cli.newWinDefined) {
                Console.SetOut(TextWriter.Null);
                Console.SetError(TextWriter.Null);
            }
        }

		/// <summary>
		/// Loops the save dialog: names are trimmed, e.g. "  demo .stmcx" becomes "demo.stmcx"; a
		/// path inside the examples asks to reopen the dialog in the documents folder, any other
		/// path is saved, and Cancel or No ends the loop.
		/// </summary>
		private void saveAsPrj() {
			if (!ProjectAvailable)
				return;
			DialogResult result;
			SaveFileDialog saveFileDialog = new SaveFileDialog(); 
			saveFileDialog.InitialDirectory = Environment.CurrentDirectory;
			saveFileDialog.FileName = mProject.name;
			saveFileDialog.Filter = Resources.ApplicationFilter;
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.AddExtension = true;
			saveFileDialog.OverwritePrompt = true; // warn the user when saving over a file with the same name
			saveFileDialog.Title = AppTitle + " - Save as";
			do {
				result = saveFileDialog.ShowDialog();
				if (result == DialogResult.OK) {
					saveFileDialog.FileName = String.Format("{0}{1}",Path.Combine( Path.GetDirectoryName(saveFileDialog.FileName), Path.GetFileNameWithoutExtension(saveFileDialog.FileName).Trim())
														,Path.GetExtension( saveFileDialog .FileName));
					if (examples.isExampleFilePath(saveFileDialog.FileName)) {
                        result = MessageBox.Show("Cannot overwrite an EXAMPLE project. Do you want to save the project in your Document area?", saveFileDialog.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes) {
							// Only the bare name is kept so the reopened dialog starts in the
							// documents folder.
							saveFileDialog.FileName = Path.GetFileNameWithoutExtension(saveFileDialog.FileName);
							saveFileDialog.InitialDirectory = Config.userDocumentDir;
						}
                    } else {
						mProject.filePath = saveFileDialog.FileName;
						save();
						setWorkingFolder(saveFileDialog.FileName);
						// No ends the loop once a save was attempted.
						result = DialogResult.No;	// stop while loop
					}
				}
			}
			while (result == DialogResult.OK || result == DialogResult.Yes);
		}

		private bool needSaveAs {
			// Save As is needed for new projects, projects without a path, projects inside the
			// examples and read-only files.
			get { return (mProject != null) && (mNewProject || String.IsNullOrEmpty(mProject.filePath) || examples.isExampleFilePath(mProject.filePath) || isReadOnly); }

		}

		private bool savePrj() {
			if (ProjectAvailable) {
				if (needSaveAs) {
					saveAsPrj();
				} else {
					save();
				}
				// The result is Saved, so a cancelled Save As or a failed save returns false.
				return mProject.Saved;
			}
			return false;
		}

		/// <summary>
		/// Writes the project and communication settings to filePath; an empty path returns with
		/// nothing changed. A non-empty result from CLoadSave.save is its error text and is thrown
		/// into the catch, which logs it with a folder link and shows a message box.
		/// </summary>
		private void save() {
			if (string.IsNullOrEmpty(mProject.filePath))
				return;
			string folderName = Path.GetDirectoryName(mProject.filePath);
			// The target folder is created when missing.
			if (!Directory.Exists(folderName))
				Directory.CreateDirectory(folderName);
			try {
				CLoadSave project = new CLoadSave( mProject.filePath);
				string process_ok = project.save( mProject, mCommunicationContainer.Manager, null);

				//if saving step without problems
				if ( String.IsNullOrEmpty( process_ok)) {
					// Examples whose files are copied get their extra files copied on each
					// successful save.
					if ( mProject.isMCSDKExample) {
                        copy_mcsdk_examples(mProject.original_path_example_file, mProject.outPrjSetting.toolchainFolderLocation);
                    }
                    MRUFile_Project_Add();
					if (fromCmd) {
						consoleMsg(string.Format("Project: '{0}' saved in '{1}'", mProject.name, mProject.filePath));
					} else {
                        MC_Log.Information("Serialization", -1, "Project: '" + mProject.name + "' saved successfully. ", MC_Link.Create(MC_Link.eType.FILE, mProject.filePath));
                    }
					// Only a successful save clears the unsaved and new-project flags.
					mProject.Saved = true;
					mNewProject = false;
				}
				else {
					throw new Exception( process_ok);
				}
			} catch (Exception ex) {
				ExcInfo(ex);
				string error = String.Format("Save failed! file: '{0}' \r\nError: {1}", mProject.filePath, ex.Message);
				MC_Log.Error("Serialization", -1, error, MC_Link.Create(MC_Link.eType.FOLDER, folderName));
				MessageBox.Show(error, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Copies the extra files from the example's folder into destination, creating destination
        /// first; a copy failure is reported in a message box.
        /// </summary>
        private void copy_mcsdk_examples(string original_path_example_file, string destination) {
            DirectoryInfo fd = new DirectoryInfo(Path.GetDirectoryName(original_path_example_file));
            DirectoryInfo data = new DirectoryInfo(destination);
            if (!data.Exists) {
                data.Create();
            }
            if (!examples.copyExamplesFile(fd, data)) {
                MessageBox.Show("An error occured during the saving of additional files linked to the examples.\r\nThe program may not work properly.\r\nPlease, try again to open the example.", AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false when the user cancels the prompt or the save does not complete. Command-line mode never asks. On
        /// close, the monitor is disconnected, the pin tool is closed, the library handler is
        /// removed, the readme is closed, and mProject is cleared.
        /// </summary>
        private bool closePrj() {
            if (mProject == null) return true;
            bool retVal = true;
            if (isProjectToBeSaved & !fromCmd) {
                switch (MessageBox.Show(ErrorWarningString.PROJECT_CLOSING_NOT_SAVED,
                    AppTitle,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question)) {
                    // Yes runs the normal save, which may open Save As; if the project still needs
                    // saving afterwards the close is refused. No closes without saving.
                    case DialogResult.Yes:
                        saveProjectItem_Click(null, null);
                        retVal = !isProjectToBeSaved;
                        break;
                    case DialogResult.Cancel:
                        retVal = false;
                        break;
                }
            }
            if (retVal) {
                Communication_Disconnect();
                PinAssignmentClose();
                // The handler is removed only when the event has subscribers.
                if (mProject.Library.OnSaveXMLInfo != null)
                    mProject.Library.OnSaveXMLInfo -= saveXMLInfo;
                examples.close_ReadMeFile();
                mProject = null;
            }
            return retVal;
        }


        private void MainForm_DragEnter(object sender, DragEventArgs e) {
			// Accepts a drop of exactly one existing file with the old or the current project
			// extension.
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
				string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileNames.Length == 1 && File.Exists(fileNames[0])) 
                     if (( MC_Project_Tool.hasOldExtention(fileNames[0]) || Path.GetExtension(fileNames[0]) == "." + Resources.ApplicationExt)                      
					) {
						e.Effect = DragDropEffects.Copy;
						return;
					}
			}
			e.Effect = DragDropEffects.None;
		}

		private void MainForm_DragDrop(object sender, DragEventArgs e) {
			string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
			// The first dropped file opens in a new process.
			if (fileNames.Length > 0) {
				__openProject(fileNames[0]);
			}
		}

		private void showInfoMessageEveryTimeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Only the checked state writes the setting; Application_Idle copies the setting back
            // to the item's check mark.
            if (showInfoMessageEveryTimeMenuItem.Checked) {
                Properties.Settings.Default.show_splash = true;
                Properties.Settings.Default.Save();
            }
		}

        private void mnItemExportChangeLog_Click(object sender, EventArgs e) {
            if (!ProjectAvailable) return;
            this.Cursor = Cursors.WaitCursor;
            List<string> export = new List<string>();

            foreach (ListViewItem item in lwChangeLog.Items){
                // Each line joins the title and description with two spaces.
                export.Add( item.SubItems[0].Text + "  " + item.SubItems[1].Text);
            }
            LogExport.changeLogExport(projectName, export);
            this.Cursor = Cursors.Default;
        }

        private void mnItemClearChangeLog_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            lwChangeLog.Items.Clear();
            this.Cursor = Cursors.Default;

        }

        private void lwChangeLog_DoubleClick(object sender, EventArgs e) {
            // Rows without a link throw inside the try and nothing happens.
            try {
                ((BaseLink)lwChangeLog.SelectedItems[0].Tag).execute();
            } catch (Exception ex) {
                ExcInfo(ex);
            }
        }

        /// <summary>
        /// Saves the chosen motor from the current project: motor 1 uses SaveMotor, any other
        /// number SaveMotor2. User motors get a generated file name and announce the save;
        /// otherwise an empty name is passed and the saver's own filename is logged.
        /// </summary>
        private void SaveMotor(int motor, bool isUserMotor = true) {
            if (mProject == null) {
                return;
            }

            using (SaveSingleObjectDlg dlg = new SaveSingleObjectDlg("Save Motor", isUserMotor)) {
                DialogResult t_eRet = dlg.ShowDialog();
                if (t_eRet == DialogResult.OK) {
                    LORBEREX.Utility.SaveMotor saver = ( motor ==1 ? new LORBEREX.Utility.SaveMotor( dlg.name, dlg.description, mProject.MC_Objects, mProject.Type == Engine.MC_Project.eType.SINGLE) 
					                                                    : new LORBEREX.Utility.SaveMotor2( dlg.name, dlg.description, mProject.MC_Objects, mProject.Type == Engine.MC_Project.eType.SINGLE));
					string filename = isUserMotor? Utils.generate_MotorFileName(dlg.name):"";
					if ( saver.save(filename)){
                        if (isUserMotor){
                            Saved_Motor_Event.MotorSavedCmdEvent(dlg.name, saver.fromUID);
                        }
                        MC_Log.infoLog(String.Format("Motor saved as {0} ",saver.filename), new File_Link( saver.filename));
                    }
                }
            }
        }

		//Generate Ioc Button
		private void generation_Ioc_Click(object sender, EventArgs e) {
			// Menu item and toolbar button both run UI generation.
			generation();
		}

		private void toolStrip_drive1_CheckedChanged(object sender, EventArgs e) {
			selectDrive();
		}

		/// <summary>
		/// Single projects select drive 1; dual ones select the checked drive's diagram, deselect
		/// the other and mirror the check on Drive 2. The message log is cleared unless the caller
		/// passes false, as Project_Initialize does.
		/// </summary>
		private void selectDrive( bool clearMessageLog=true) {
			if (mProject == null)
				return;

			if ( clearMessageLog) {
				ListMessageLog.Items.Clear();
			}
			if (mProject.Type == Engine.MC_Project.eType.SINGLE) {
				mProject.blockDiagram_drive1.Selected(true);
			}
			else {
				MC_ParametersControl panel1 = toolStrip_drive1.Checked ? mProject.blockDiagram_drive1 : mProject.blockDiagram_drive2;
				MC_ParametersControl panel2 = toolStrip_drive1.Checked ? mProject.blockDiagram_drive2 : mProject.blockDiagram_drive1;
				panel1.Selected(true);
				panel2.Selected(false);
				toolStrip_drive2.Checked = !toolStrip_drive1.Checked;
			}
		}

		private void toolStrip_drive1_Click(object sender, EventArgs e) {
			// The buttons do not toggle themselves, so a click only checks an unchecked Drive 1,
			// which fires CheckedChanged.
			if (!toolStrip_drive1.Checked) toolStrip_drive1.Checked = true;
		}

		private void toolStrip_drive2_Click(object sender, EventArgs e) {
			// Selecting drive 2 means unchecking Drive 1; selectDrive then checks Drive 2.
			if (!toolStrip_drive2.Checked) toolStrip_drive1.Checked = false;
		}

		private void contentToolStrip_Click(object sender, EventArgs e) {
			// The Tag holds the help URL set in MainForm_Load; open failures are ignored.
			if (!string.IsNullOrEmpty(contentToolStrip.Tag as string)) {
				try {
					BaseLink.open(contentToolStrip.Tag as string);
				} catch { }
			}
		}

		#region admin tools
		private void toolStrip_SavePowerBoard_Click(object sender, EventArgs e) {
		}

		private void toolStrip_SaveControlBoard_Click(object sender, EventArgs e) {
		}

		private void toolStrip_saveMotor_Click(object sender, EventArgs e) {
		}

		private void toolStrip_saveDrive_Click(object sender, EventArgs e) {
		}


		private void toolStrip_SaveInverter_Click(object sender, EventArgs e) {
		}

		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree: menu, status bar and a tool-strip container whose content panel
		/// holds both the start panel and the main split container, and Application_Idle decides
		/// which one shows. The main split has the diagrams on top and the variable table beside
		/// the message and change-log tabs below.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MenuMainForm = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newProjectItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openProjectItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.closeProjectItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.saveProjectItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectAsItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertiesProjectItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.recentListItem = new System.Windows.Forms.ToolStripMenuItem();
			this.recentListDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.exitItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pinAssignmentItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.generationProjectItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.monitorItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.clearLogItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportLogItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.openDepDebug = new System.Windows.Forms.ToolStripMenuItem();
			this.showInfoMessageEveryTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutItem = new System.Windows.Forms.ToolStripMenuItem();
			this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StatusbarMainForm = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolbarMainForm = new System.Windows.Forms.ToolStrip();
			this.newProjectToolStrip = new System.Windows.Forms.ToolStripButton();
			this.openProjectToolStrip = new System.Windows.Forms.ToolStripButton();
			this.saveProjectToolStrip = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.logClearToolStrip = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.pinAssignmentToolStrip = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.generation_IOC_Btn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.monitorToolStrip = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.contentToolStrip = new System.Windows.Forms.ToolStripButton();
			this.aboutToolStrip = new System.Windows.Forms.ToolStripButton();
			this.toolStripSepDrive1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip_drive1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSepDrive2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip_drive2 = new System.Windows.Forms.ToolStripButton();
			this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.LogSplitContainer = new System.Windows.Forms.SplitContainer();
			this.ListTableLog = new System.Windows.Forms.ListView();
			this.sVariable = new System.Windows.Forms.ColumnHeader();
			this.sValue = new System.Windows.Forms.ColumnHeader();
			this.sUnit = new System.Windows.Forms.ColumnHeader();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ListMessageLog = new System.Windows.Forms.ListView();
			this.colType = new System.Windows.Forms.ColumnHeader();
			this.colTime = new System.Windows.Forms.ColumnHeader();
			this.colMotorNum = new System.Windows.Forms.ColumnHeader();
			this.colId = new System.Windows.Forms.ColumnHeader();
			this.colMessage = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStripLog = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageListSmallForLog = new System.Windows.Forms.ImageList(this.components);
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lwChangeLog = new System.Windows.Forms.ListView();
			this.columnModule = new System.Windows.Forms.ColumnHeader();
			this.columnDesc = new System.Windows.Forms.ColumnHeader();
			this.ctxMn_changeLog = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnItemClearChangeLog = new System.Windows.Forms.ToolStripMenuItem();
			this.mnItemExportChangeLog = new System.Windows.Forms.ToolStripMenuItem();
			this.imageListObjects = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ToolbarAdmin = new System.Windows.Forms.ToolStrip();
			this.toolStrip_SavePowerBoard = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_SaveControlBoard = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_saveMotor = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_saveDrive = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_SaveInverter = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.startPanel = new StartPanel();
			this.MenuMainForm.SuspendLayout();
			this.StatusbarMainForm.SuspendLayout();
			this.ToolbarMainForm.SuspendLayout();
			this.MainSplitContainer.Panel1.SuspendLayout();
			this.MainSplitContainer.Panel2.SuspendLayout();
			this.MainSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.LogSplitContainer.Panel1.SuspendLayout();
			this.LogSplitContainer.Panel2.SuspendLayout();
			this.LogSplitContainer.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.contextMenuStripLog.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.ctxMn_changeLog.SuspendLayout();
			this.ToolbarAdmin.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuMainForm
			// 
			this.MenuMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.helpToolStripMenuItem,
				this.documentationToolStripMenuItem});
			this.MenuMainForm.Location = new System.Drawing.Point(0, 0);
			this.MenuMainForm.Name = "MenuMainForm";
			this.MenuMainForm.Size = new System.Drawing.Size(1184, 24);
			this.MenuMainForm.TabIndex = 0;
			this.MenuMainForm.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newProjectItem,
				this.openProjectItem,
				this.toolStripSeparator3,
				this.closeProjectItem,
				this.toolStripSeparator1,
				this.saveProjectItem,
				this.saveProjectAsItem,
				this.propertiesProjectItem,
				this.toolStripSeparator4,
				this.recentListItem,
				this.recentListDelete,
				this.exitItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// newProjectItem
			// 
			this.newProjectItem.Image = Resources.document_new_16x16;
			this.newProjectItem.Name = "newProjectItem";
			this.newProjectItem.Size = new System.Drawing.Size(167, 22);
			this.newProjectItem.Text = "New Project";
			this.newProjectItem.Click += new System.EventHandler(this.newProjectItem_Click);
			// 
			// openProjectItem
			// 
			this.openProjectItem.Image = Resources.document_open_16x16;
			this.openProjectItem.Name = "openProjectItem";
			this.openProjectItem.Size = new System.Drawing.Size(167, 22);
			this.openProjectItem.Text = "Open Project...";
			this.openProjectItem.Click += new System.EventHandler(this.openProjectItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
			// 
			// closeProjectItem
			// 
			this.closeProjectItem.Name = "closeProjectItem";
			this.closeProjectItem.Size = new System.Drawing.Size(167, 22);
			this.closeProjectItem.Text = "Close Project";
			this.closeProjectItem.Click += new System.EventHandler(this.closeProjectItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
			// 
			// saveProjectItem
			// 
			this.saveProjectItem.Image = Resources.document_save_16x16;
			this.saveProjectItem.Name = "saveProjectItem";
			this.saveProjectItem.Size = new System.Drawing.Size(167, 22);
			this.saveProjectItem.Text = "Save Project";
			this.saveProjectItem.Click += new System.EventHandler(this.saveProjectItem_Click);
			// 
			// saveProjectAsItem
			// 
			this.saveProjectAsItem.Image = Resources.document_save_as_16x16;
			this.saveProjectAsItem.Name = "saveProjectAsItem";
			this.saveProjectAsItem.Size = new System.Drawing.Size(167, 22);
			this.saveProjectAsItem.Text = "Save Project As...";
			this.saveProjectAsItem.Click += new System.EventHandler(this.saveProjectAsItem_Click);
			// 
			// propertiesProjectItem
			// 
			this.propertiesProjectItem.Image = ((System.Drawing.Image)(resources.GetObject("propertiesProjectItem.Image")));
			this.propertiesProjectItem.Name = "propertiesProjectItem";
			this.propertiesProjectItem.Size = new System.Drawing.Size(167, 22);
			this.propertiesProjectItem.Text = "Properties";
			this.propertiesProjectItem.Click += new System.EventHandler(this.propertiesProjectItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(164, 6);
			// 
			// recentListItem
			// 
			this.recentListItem.Image = Resources.edit_select_all_16x16;
			this.recentListItem.Name = "recentListItem";
			this.recentListItem.Size = new System.Drawing.Size(167, 22);
			this.recentListItem.Text = "Recent List";
			// 
			// recentListDelete
			// 
			this.recentListDelete.Image = Resources.edit_clear_list_16x16;
			this.recentListDelete.Name = "recentListDelete";
			this.recentListDelete.Size = new System.Drawing.Size(167, 22);
			this.recentListDelete.Text = "Recent List Delete";
			this.recentListDelete.Click += new System.EventHandler(this.recentListDelete_Click);
			// 
			// exitItem
			// 
			this.exitItem.Image = ((System.Drawing.Image)(resources.GetObject("exitItem.Image")));
			this.exitItem.Name = "exitItem";
			this.exitItem.Size = new System.Drawing.Size(167, 22);
			this.exitItem.Text = "Exit";
			this.exitItem.Click += new System.EventHandler(this.exitItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.pinAssignmentItem,
				this.toolStripSeparator14,
				this.generationProjectItem,
				this.toolStripSeparator15,
				this.monitorItem,
				this.toolStripSeparator5,
				this.clearLogItem,
				this.exportLogItem,
				this.toolStripSeparator9,
				this.openDepDebug,
				this.showInfoMessageEveryTimeMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// pinAssignmentItem
			// 
			this.pinAssignmentItem.Image = ((System.Drawing.Image)(resources.GetObject("pinAssignmentItem.Image")));
			this.pinAssignmentItem.Name = "pinAssignmentItem";
			this.pinAssignmentItem.Size = new System.Drawing.Size(186, 22);
			this.pinAssignmentItem.Text = "Pin assignment";
			this.pinAssignmentItem.Click += new System.EventHandler(this.pinAssignmentItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(183, 6);
			// 
			// generationProjectItem
			// 
			this.generationProjectItem.Image = ((System.Drawing.Image)(resources.GetObject("generationProjectItem.Image")));
			this.generationProjectItem.Name = "generationProjectItem";
			this.generationProjectItem.Size = new System.Drawing.Size(186, 22);
			this.generationProjectItem.Text = "Generation";
			this.generationProjectItem.Click += new System.EventHandler(this.generation_Ioc_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(183, 6);
			// 
			// monitorItem
			// 
			this.monitorItem.Image = ((System.Drawing.Image)(resources.GetObject("monitorItem.Image")));
			this.monitorItem.Name = "monitorItem";
			this.monitorItem.Size = new System.Drawing.Size(186, 22);
			this.monitorItem.Text = "Monitor";
			this.monitorItem.Click += new System.EventHandler(this.monitorItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(183, 6);
			// 
			// clearLogItem
			// 
			this.clearLogItem.Image = ((System.Drawing.Image)(resources.GetObject("clearLogItem.Image")));
			this.clearLogItem.Name = "clearLogItem";
			this.clearLogItem.Size = new System.Drawing.Size(186, 22);
			this.clearLogItem.Text = "Clear Log";
			this.clearLogItem.Click += new System.EventHandler(this.clearLogItem_Click);
			// 
			// exportLogItem
			// 
			this.exportLogItem.Image = ((System.Drawing.Image)(resources.GetObject("exportLogItem.Image")));
			this.exportLogItem.Name = "exportLogItem";
			this.exportLogItem.Size = new System.Drawing.Size(186, 22);
			this.exportLogItem.Text = "Export Log";
			this.exportLogItem.Click += new System.EventHandler(this.exportLogItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(183, 6);
			// 
			// openDepDebug
			// 
			this.openDepDebug.Image = ((System.Drawing.Image)(resources.GetObject("openDepDebug.Image")));
			this.openDepDebug.Name = "openDepDebug";
			this.openDepDebug.Size = new System.Drawing.Size(186, 22);
			this.openDepDebug.Text = "Dependency debug";
			this.openDepDebug.Visible = false;
			this.openDepDebug.Click += new System.EventHandler(this.openDepDebug_Click);
			// 
			// showInfoMessageEveryTimeMenuItem
			// 
			this.showInfoMessageEveryTimeMenuItem.CheckOnClick = true;
			this.showInfoMessageEveryTimeMenuItem.Name = "showInfoMessageEveryTimeMenuItem";
			this.showInfoMessageEveryTimeMenuItem.Size = new System.Drawing.Size(186, 22);
			this.showInfoMessageEveryTimeMenuItem.Text = "Restore Info Message";
			this.showInfoMessageEveryTimeMenuItem.Click += new System.EventHandler(this.showInfoMessageEveryTimeToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.aboutItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutItem
			// 
			this.aboutItem.Image = Resources.help_about_16x16;
			this.aboutItem.Name = "aboutItem";
			this.aboutItem.Size = new System.Drawing.Size(180, 22);
			this.aboutItem.Text = "About...";
			this.aboutItem.Click += new System.EventHandler(this.aboutItem_Click);
			// 
			// documentationToolStripMenuItem
			// 
			this.documentationToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
			this.documentationToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
			this.documentationToolStripMenuItem.Text = "Documentation";
			// 
			// StatusbarMainForm
			// 
			this.StatusbarMainForm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.StatusbarMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.statusLabel});
			this.StatusbarMainForm.Location = new System.Drawing.Point(0, 700);
			this.StatusbarMainForm.Name = "StatusbarMainForm";
			this.StatusbarMainForm.Size = new System.Drawing.Size(1184, 22);
			this.StatusbarMainForm.TabIndex = 1;
			this.StatusbarMainForm.Text = "statusStrip1";
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(1169, 17);
			this.statusLabel.Spring = true;
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ToolbarMainForm
			// 
			this.ToolbarMainForm.CanOverflow = false;
			this.ToolbarMainForm.Dock = System.Windows.Forms.DockStyle.None;
			this.ToolbarMainForm.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ToolbarMainForm.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.ToolbarMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newProjectToolStrip,
				this.openProjectToolStrip,
				this.saveProjectToolStrip,
				this.toolStripSeparator6,
				this.logClearToolStrip,
				this.toolStripSeparator10,
				this.pinAssignmentToolStrip,
				this.toolStripSeparator12,
				this.generation_IOC_Btn,
				this.toolStripSeparator13,
				this.monitorToolStrip,
				this.toolStripSeparator8,
				this.contentToolStrip,
				this.aboutToolStrip,
				this.toolStripSepDrive1,
				this.toolStrip_drive1,
				this.toolStripSepDrive2,
				this.toolStrip_drive2});
			this.ToolbarMainForm.Location = new System.Drawing.Point(3, 0);
			this.ToolbarMainForm.Name = "ToolbarMainForm";
			this.ToolbarMainForm.Size = new System.Drawing.Size(551, 39);
			this.ToolbarMainForm.TabIndex = 2;
			// 
			// newProjectToolStrip
			// 
			this.newProjectToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.newProjectToolStrip.Image = Resources.document_new_32x32;
			this.newProjectToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newProjectToolStrip.Name = "newProjectToolStrip";
			this.newProjectToolStrip.Size = new System.Drawing.Size(36, 36);
			this.newProjectToolStrip.Text = "New";
			this.newProjectToolStrip.Click += new System.EventHandler(this.newProjectItem_Click);
			// 
			// openProjectToolStrip
			// 
			this.openProjectToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.openProjectToolStrip.Image = Resources.document_open_32x32;
			this.openProjectToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openProjectToolStrip.Name = "openProjectToolStrip";
			this.openProjectToolStrip.Size = new System.Drawing.Size(36, 36);
			this.openProjectToolStrip.Text = "Load";
			this.openProjectToolStrip.Click += new System.EventHandler(this.openProjectItem_Click);
			// 
			// saveProjectToolStrip
			// 
			this.saveProjectToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveProjectToolStrip.Image = Resources.document_save_32x32;
			this.saveProjectToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveProjectToolStrip.Name = "saveProjectToolStrip";
			this.saveProjectToolStrip.Size = new System.Drawing.Size(36, 36);
			this.saveProjectToolStrip.Text = "Save";
			this.saveProjectToolStrip.Click += new System.EventHandler(this.saveProjectItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
			// 
			// logClearToolStrip
			// 
			this.logClearToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.logClearToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("logClearToolStrip.Image")));
			this.logClearToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.logClearToolStrip.Name = "logClearToolStrip";
			this.logClearToolStrip.Size = new System.Drawing.Size(36, 36);
			this.logClearToolStrip.Text = "toolStripButton1";
			this.logClearToolStrip.ToolTipText = "Clear Log";
			this.logClearToolStrip.Click += new System.EventHandler(this.clearLogItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 39);
			// 
			// pinAssignmentToolStrip
			// 
			this.pinAssignmentToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pinAssignmentToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("pinAssignmentToolStrip.Image")));
			this.pinAssignmentToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pinAssignmentToolStrip.Name = "pinAssignmentToolStrip";
			this.pinAssignmentToolStrip.Size = new System.Drawing.Size(36, 36);
			this.pinAssignmentToolStrip.Text = "Pin assignment";
			this.pinAssignmentToolStrip.Click += new System.EventHandler(this.pinAssignmentItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 39);
			// 
			// generation_IOC_Btn
			// 
			this.generation_IOC_Btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.generation_IOC_Btn.Image = ((System.Drawing.Image)(resources.GetObject("generation_IOC_Btn.Image")));
			this.generation_IOC_Btn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.generation_IOC_Btn.Name = "generation_IOC_Btn";
			this.generation_IOC_Btn.Size = new System.Drawing.Size(36, 36);
			this.generation_IOC_Btn.Click += new System.EventHandler(this.generation_Ioc_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 39);
			// 
			// monitorToolStrip
			// 
			this.monitorToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.monitorToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("monitorToolStrip.Image")));
			this.monitorToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.monitorToolStrip.Name = "monitorToolStrip";
			this.monitorToolStrip.Size = new System.Drawing.Size(36, 36);
			this.monitorToolStrip.Text = "Monitor";
			this.monitorToolStrip.Click += new System.EventHandler(this.monitorItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
			// 
			// contentToolStrip
			// 
			this.contentToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.contentToolStrip.Image = Resources.system_help_32x32;
			this.contentToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.contentToolStrip.Name = "contentToolStrip";
			this.contentToolStrip.Size = new System.Drawing.Size(36, 36);
			this.contentToolStrip.Text = "Help";
			this.contentToolStrip.Click += new System.EventHandler(this.contentToolStrip_Click);
			// 
			// aboutToolStrip
			// 
			this.aboutToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.aboutToolStrip.Image = Resources.help_about_32x32;
			this.aboutToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.aboutToolStrip.Name = "aboutToolStrip";
			this.aboutToolStrip.Size = new System.Drawing.Size(36, 36);
			this.aboutToolStrip.Text = "About";
			this.aboutToolStrip.Click += new System.EventHandler(this.aboutItem_Click);
			// 
			// toolStripSepDrive1
			// 
			this.toolStripSepDrive1.Name = "toolStripSepDrive1";
			this.toolStripSepDrive1.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStrip_drive1
			// 
			this.toolStrip_drive1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStrip_drive1.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
			this.toolStrip_drive1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.toolStrip_drive1.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_drive1.Image")));
			this.toolStrip_drive1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStrip_drive1.Name = "toolStrip_drive1";
			this.toolStrip_drive1.Size = new System.Drawing.Size(91, 36);
			this.toolStrip_drive1.Text = "Drive 1";
			this.toolStrip_drive1.CheckedChanged += new System.EventHandler(this.toolStrip_drive1_CheckedChanged);
			this.toolStrip_drive1.Click += new System.EventHandler(this.toolStrip_drive1_Click);
			// 
			// toolStripSepDrive2
			// 
			this.toolStripSepDrive2.Name = "toolStripSepDrive2";
			this.toolStripSepDrive2.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStrip_drive2
			// 
			this.toolStrip_drive2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStrip_drive2.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
			this.toolStrip_drive2.ForeColor = System.Drawing.Color.RoyalBlue;
			this.toolStrip_drive2.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_drive2.Image")));
			this.toolStrip_drive2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStrip_drive2.Name = "toolStrip_drive2";
			this.toolStrip_drive2.Size = new System.Drawing.Size(91, 36);
			this.toolStrip_drive2.Text = "Drive 2";
			this.toolStrip_drive2.Click += new System.EventHandler(this.toolStrip_drive2_Click);
			// 
			// MainSplitContainer
			// 
			this.MainSplitContainer.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.MainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.MainSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.MainSplitContainer.Margin = new System.Windows.Forms.Padding(0);
			this.MainSplitContainer.Name = "MainSplitContainer";
			this.MainSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.MainSplitContainer.Panel1.Controls.Add(this.pictureBox1);
			this.MainSplitContainer.Panel1.Controls.Add(this.pnlMain);
			this.MainSplitContainer.Panel1MinSize = 430;
			this.MainSplitContainer.Panel2.Controls.Add(this.LogSplitContainer);
			this.MainSplitContainer.Panel2MinSize = 100;
			this.MainSplitContainer.Size = new System.Drawing.Size(1184, 637);
			this.MainSplitContainer.SplitterDistance = 497;
			this.MainSplitContainer.SplitterWidth = 5;
			this.MainSplitContainer.TabIndex = 3;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = Resources.ST_life_augmented_88x60;
			this.pictureBox1.Location = new System.Drawing.Point(1090, 5);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(95, 60);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1184, 508);
			this.pnlMain.TabIndex = 0;
			// 
			// LogSplitContainer
			// 
			this.LogSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LogSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LogSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.LogSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.LogSplitContainer.Name = "LogSplitContainer";
			this.LogSplitContainer.Panel1.Controls.Add(this.ListTableLog);
			this.LogSplitContainer.Panel2.Controls.Add(this.tabControl1);
			this.LogSplitContainer.Panel2MinSize = 75;
			this.LogSplitContainer.Size = new System.Drawing.Size(1184, 135);
			this.LogSplitContainer.SplitterDistance = 300;
			this.LogSplitContainer.SplitterWidth = 1;
			this.LogSplitContainer.TabIndex = 5;
			// 
			// ListTableLog
			// 
			this.ListTableLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ListTableLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.sVariable,
				this.sValue,
				this.sUnit});
			this.ListTableLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListTableLog.FullRowSelect = true;
			this.ListTableLog.GridLines = true;
			this.ListTableLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListTableLog.HideSelection = false;
			this.ListTableLog.Location = new System.Drawing.Point(0, 0);
			this.ListTableLog.Name = "ListTableLog";
			this.ListTableLog.Size = new System.Drawing.Size(298, 133);
			this.ListTableLog.TabIndex = 3;
			this.toolTip1.SetToolTip(this.ListTableLog, "Double click to open the form");
			this.ListTableLog.UseCompatibleStateImageBehavior = false;
			this.ListTableLog.View = System.Windows.Forms.View.Details;
			this.ListTableLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListTableLog_MouseDoubleClick);
			// 
			// sVariable
			// 
			this.sVariable.Text = "Variable";
			this.sVariable.Width = 170;
			// 
			// sValue
			// 
			this.sValue.Text = "Value";
			this.sValue.Width = 92;
			// 
			// sUnit
			// 
			this.sUnit.Text = "Unit";
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(881, 133);
			this.tabControl1.TabIndex = 5;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.ListMessageLog);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(873, 107);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Info / Errors / Warnings";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// ListMessageLog
			// 
			this.ListMessageLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ListMessageLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.colType,
				this.colTime,
				this.colMotorNum,
				this.colId,
				this.colMessage});
			this.ListMessageLog.ContextMenuStrip = this.contextMenuStripLog;
			this.ListMessageLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListMessageLog.FullRowSelect = true;
			this.ListMessageLog.GridLines = true;
			this.ListMessageLog.HideSelection = false;
			this.ListMessageLog.Location = new System.Drawing.Point(3, 3);
			this.ListMessageLog.Name = "ListMessageLog";
			this.ListMessageLog.Size = new System.Drawing.Size(867, 101);
			this.ListMessageLog.SmallImageList = this.imageListSmallForLog;
			this.ListMessageLog.TabIndex = 4;
			this.toolTip1.SetToolTip(this.ListMessageLog, "Double click to performe the action");
			this.ListMessageLog.UseCompatibleStateImageBehavior = false;
			this.ListMessageLog.View = System.Windows.Forms.View.Details;
			this.ListMessageLog.DoubleClick += new System.EventHandler(this.ListMessageLog_DoubleClick);
			// 
			// colType
			// 
			this.colType.Text = "";
			this.colType.Width = 26;
			// 
			// colTime
			// 
			this.colTime.Text = "Time";
			this.colTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTime.Width = 80;
			// 
			// colMotorNum
			// 
			this.colMotorNum.Text = "Motor";
			this.colMotorNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// colId
			// 
			this.colId.Text = "Id";
			this.colId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colId.Width = 40;
			// 
			// colMessage
			// 
			this.colMessage.Text = "Message";
			this.colMessage.Width = 610;
			// 
			// contextMenuStripLog
			// 
			this.contextMenuStripLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.clearToolStripMenuItem,
				this.exportToolStripMenuItem});
			this.contextMenuStripLog.Name = "contextMenuStripLog";
			this.contextMenuStripLog.Size = new System.Drawing.Size(108, 48);
			// 
			// clearToolStripMenuItem
			// 
			this.clearToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearToolStripMenuItem.Image")));
			this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
			this.clearToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.clearToolStripMenuItem.Text = "Clear";
			this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearLogItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.exportToolStripMenuItem.Text = "Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportLogItem_Click);
			// 
			// imageListSmallForLog
			// 
			this.imageListSmallForLog.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSmallForLog.ImageStream")));
			this.imageListSmallForLog.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSmallForLog.Images.SetKeyName(0, "dialog_ok_apply_16x16.png");
			this.imageListSmallForLog.Images.SetKeyName(1, "help_about_16x16.png");
			this.imageListSmallForLog.Images.SetKeyName(2, "dialog_warning_16x16.png");
			this.imageListSmallForLog.Images.SetKeyName(3, "edit_delete_16x16.png");
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lwChangeLog);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(873, 107);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Change Log";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lwChangeLog
			// 
			this.lwChangeLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lwChangeLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnModule,
				this.columnDesc});
			this.lwChangeLog.ContextMenuStrip = this.ctxMn_changeLog;
			this.lwChangeLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lwChangeLog.FullRowSelect = true;
			this.lwChangeLog.GridLines = true;
			this.lwChangeLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lwChangeLog.HideSelection = false;
			this.lwChangeLog.Location = new System.Drawing.Point(3, 3);
			this.lwChangeLog.MultiSelect = false;
			this.lwChangeLog.Name = "lwChangeLog";
			this.lwChangeLog.Size = new System.Drawing.Size(867, 101);
			this.lwChangeLog.TabIndex = 5;
			this.toolTip1.SetToolTip(this.lwChangeLog, "Double click to performe the action");
			this.lwChangeLog.UseCompatibleStateImageBehavior = false;
			this.lwChangeLog.View = System.Windows.Forms.View.Details;
			this.lwChangeLog.DoubleClick += new System.EventHandler(this.lwChangeLog_DoubleClick);
			// 
			// columnModule
			// 
			this.columnModule.Text = "";
			this.columnModule.Width = 168;
			// 
			// columnDesc
			// 
			this.columnDesc.Text = "Message";
			this.columnDesc.Width = 694;
			// 
			// ctxMn_changeLog
			// 
			this.ctxMn_changeLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnItemClearChangeLog,
				this.mnItemExportChangeLog});
			this.ctxMn_changeLog.Name = "contextMenuStripLog";
			this.ctxMn_changeLog.Size = new System.Drawing.Size(108, 48);
			// 
			// mnItemClearChangeLog
			// 
			this.mnItemClearChangeLog.Image = ((System.Drawing.Image)(resources.GetObject("mnItemClearChangeLog.Image")));
			this.mnItemClearChangeLog.Name = "mnItemClearChangeLog";
			this.mnItemClearChangeLog.Size = new System.Drawing.Size(107, 22);
			this.mnItemClearChangeLog.Text = "Clear";
			this.mnItemClearChangeLog.Click += new System.EventHandler(this.mnItemClearChangeLog_Click);
			// 
			// mnItemExportChangeLog
			// 
			this.mnItemExportChangeLog.Image = ((System.Drawing.Image)(resources.GetObject("mnItemExportChangeLog.Image")));
			this.mnItemExportChangeLog.Name = "mnItemExportChangeLog";
			this.mnItemExportChangeLog.Size = new System.Drawing.Size(107, 22);
			this.mnItemExportChangeLog.Text = "Export";
			this.mnItemExportChangeLog.Click += new System.EventHandler(this.mnItemExportChangeLog_Click);
			// 
			// imageListObjects
			// 
			this.imageListObjects.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListObjects.ImageStream")));
			this.imageListObjects.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListObjects.Images.SetKeyName(0, "imageMotorObject.png");
			this.imageListObjects.Images.SetKeyName(1, "imagePowerStage.png");
			this.imageListObjects.Images.SetKeyName(2, "imageDriveManagement.png");
			this.imageListObjects.Images.SetKeyName(3, "imageControlStage.png");
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "mcb";
			this.saveFileDialog.Filter = "MCB file (*.mcb)|*.mcb";
			this.saveFileDialog.Title = "Save data file";
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "mcb";
			this.openFileDialog.Filter = "MCB file (*.mcb)|*.mcb";
			this.openFileDialog.Title = "Load data file";
			// 
			// toolTip1
			// 
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Contoso Motor Control Workbench";
			// 
			// ToolbarAdmin
			// 
			this.ToolbarAdmin.Dock = System.Windows.Forms.DockStyle.None;
			this.ToolbarAdmin.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.ToolbarAdmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStrip_SavePowerBoard,
				this.toolStrip_SaveControlBoard,
				this.toolStrip_saveMotor,
				this.toolStrip_saveDrive,
				this.toolStrip_SaveInverter,
				this.toolStripSeparator11});
			this.ToolbarAdmin.Location = new System.Drawing.Point(360, 0);
			this.ToolbarAdmin.Name = "ToolbarAdmin";
			this.ToolbarAdmin.Size = new System.Drawing.Size(442, 25);
			this.ToolbarAdmin.TabIndex = 3;
			this.toolTip1.SetToolTip(this.ToolbarAdmin, "Admin Tools Toolbar");
			this.ToolbarAdmin.Visible = false;
			// 
			// toolStrip_SavePowerBoard
			// 
			this.toolStrip_SavePowerBoard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStrip_SavePowerBoard.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_SavePowerBoard.Image")));
			this.toolStrip_SavePowerBoard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStrip_SavePowerBoard.Name = "toolStrip_SavePowerBoard";
			this.toolStrip_SavePowerBoard.Size = new System.Drawing.Size(102, 22);
			this.toolStrip_SavePowerBoard.Text = "Save PowerBoard";
			this.toolStrip_SavePowerBoard.Click += new System.EventHandler(this.toolStrip_SavePowerBoard_Click);
			// 
			// toolStrip_SaveControlBoard
			// 
			this.toolStrip_SaveControlBoard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStrip_SaveControlBoard.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_SaveControlBoard.Image")));
			this.toolStrip_SaveControlBoard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStrip_SaveControlBoard.Name = "toolStrip_SaveControlBoard";
			this.toolStrip_SaveControlBoard.Size = new System.Drawing.Size(109, 22);
			this.toolStrip_SaveControlBoard.Text = "Save ControlBoard";
			this.toolStrip_SaveControlBoard.Click += new System.EventHandler(this.toolStrip_SaveControlBoard_Click);
			// 
			// toolStrip_saveMotor
			// 
			this.toolStrip_saveMotor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStrip_saveMotor.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_saveMotor.Image")));
			this.toolStrip_saveMotor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStrip_saveMotor.Name = "toolStrip_saveMotor";
			this.toolStrip_saveMotor.Size = new System.Drawing.Size(71, 22);
			this.toolStrip_saveMotor.Text = "Save Motor";
			this.toolStrip_saveMotor.Click += new System.EventHandler(this.toolStrip_saveMotor_Click);
			// 
			// toolStrip_saveDrive
			// 
			this.toolStrip_saveDrive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStrip_saveDrive.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_saveDrive.Image")));
			this.toolStrip_saveDrive.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStrip_saveDrive.Name = "toolStrip_saveDrive";
			this.toolStrip_saveDrive.Size = new System.Drawing.Size(65, 22);
			this.toolStrip_saveDrive.Text = "Save Drive";
			this.toolStrip_saveDrive.Click += new System.EventHandler(this.toolStrip_saveDrive_Click);
			// 
			// toolStrip_SaveInverter
			// 
			this.toolStrip_SaveInverter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStrip_SaveInverter.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_SaveInverter.Image")));
			this.toolStrip_SaveInverter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStrip_SaveInverter.Name = "toolStrip_SaveInverter";
			this.toolStrip_SaveInverter.Size = new System.Drawing.Size(77, 22);
			this.toolStrip_SaveInverter.Text = "save Inverter";
			this.toolStrip_SaveInverter.Click += new System.EventHandler(this.toolStrip_SaveInverter_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.BottomToolStripPanelVisible = false;
			this.toolStripContainer1.ContentPanel.Controls.Add(this.MainSplitContainer);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.startPanel);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1184, 637);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.LeftToolStripPanelVisible = false;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.RightToolStripPanelVisible = false;
			this.toolStripContainer1.Size = new System.Drawing.Size(1184, 676);
			this.toolStripContainer1.TabIndex = 5;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.ToolbarMainForm);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.ToolbarAdmin);
			// 
			// startPanel
			// 
			this.startPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.startPanel.Location = new System.Drawing.Point(0, 0);
			this.startPanel.Name = "startPanel";
			this.startPanel.Size = new System.Drawing.Size(1184, 637);
			this.startPanel.TabIndex = 1;
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1184, 722);
			this.Controls.Add(this.toolStripContainer1);
			this.Controls.Add(this.StatusbarMainForm);
			this.Controls.Add(this.MenuMainForm);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MenuMainForm;
			this.MinimumSize = new System.Drawing.Size(1090, 760);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Contoso";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.MenuMainForm.ResumeLayout(false);
			this.MenuMainForm.PerformLayout();
			this.StatusbarMainForm.ResumeLayout(false);
			this.StatusbarMainForm.PerformLayout();
			this.ToolbarMainForm.ResumeLayout(false);
			this.ToolbarMainForm.PerformLayout();
			this.MainSplitContainer.Panel1.ResumeLayout(false);
			this.MainSplitContainer.Panel2.ResumeLayout(false);
			this.MainSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.LogSplitContainer.Panel1.ResumeLayout(false);
			this.LogSplitContainer.Panel2.ResumeLayout(false);
			this.LogSplitContainer.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.contextMenuStripLog.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ctxMn_changeLog.ResumeLayout(false);
			this.ToolbarAdmin.ResumeLayout(false);
			this.ToolbarAdmin.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip MenuMainForm;
		private System.Windows.Forms.StatusStrip StatusbarMainForm;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newProjectItem;
		private System.Windows.Forms.ToolStripMenuItem openProjectItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem closeProjectItem;
		private System.Windows.Forms.ToolStripMenuItem saveProjectItem;
		private System.Windows.Forms.ToolStripMenuItem saveProjectAsItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.SplitContainer MainSplitContainer;
		private System.Windows.Forms.ImageList imageListObjects;
		private System.Windows.Forms.ToolStripMenuItem aboutItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem generationProjectItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem openDepDebug;
		/// <summary>
		/// Message log; Log_Add fills it and its Tags hold the links run on double-click.
		/// </summary>
		private System.Windows.Forms.ListView ListMessageLog;
		private System.Windows.Forms.ColumnHeader colMessage;
		private System.Windows.Forms.ToolStripButton openProjectToolStrip;
		private System.Windows.Forms.ToolStripButton saveProjectToolStrip;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton generation_IOC_Btn;
		private System.Windows.Forms.ToolStripButton contentToolStrip;
		private System.Windows.Forms.ToolStripButton aboutToolStrip;
		/// <summary>
		/// Variable table; columns are rebuilt per project by Project_GUIUpdate.
		/// </summary>
		private System.Windows.Forms.ListView ListTableLog;
		private System.Windows.Forms.ColumnHeader sVariable;
		private System.Windows.Forms.ColumnHeader sValue;
		private System.Windows.Forms.SplitContainer LogSplitContainer;
		private System.Windows.Forms.ToolStripMenuItem exitItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem clearLogItem;
		private System.Windows.Forms.ToolStripButton logClearToolStrip;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripButton newProjectToolStrip;
		private System.Windows.Forms.ColumnHeader colType;
		private System.Windows.Forms.ImageList imageListSmallForLog;
		private System.Windows.Forms.ColumnHeader colTime;
		private System.Windows.Forms.ColumnHeader colId;
		private System.Windows.Forms.ColumnHeader sUnit;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ColumnHeader colMotorNum;
		private System.Windows.Forms.ToolStripButton monitorToolStrip;
		private System.Windows.Forms.ToolStripMenuItem monitorItem;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStripMenuItem propertiesProjectItem;
		private System.Windows.Forms.ToolStripButton pinAssignmentToolStrip;
		private System.Windows.Forms.ToolStripMenuItem pinAssignmentItem;
		private System.Windows.Forms.ToolStripMenuItem recentListItem;
		private System.Windows.Forms.ToolStripMenuItem recentListDelete;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		/// <summary>
		/// Hidden admin toolbar; monitorUpdateControlsStatus takes it out of the top panel when the
		/// monitor toolstrip is added.
		/// </summary>
		private System.Windows.Forms.ToolStrip ToolbarAdmin;
		public System.Windows.Forms.ToolStrip ToolbarMainForm;
		private System.Windows.Forms.ToolStripMenuItem exportLogItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripLog;
		private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
		/// <summary>
		/// Start page, shown only while initialPageVisible is set and no project is open.
		/// </summary>
		private StartPanel startPanel;
		private System.Windows.Forms.ToolStripMenuItem showInfoMessageEveryTimeMenuItem;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// Change log, filled by Log_Add for change entries only.
		/// </summary>
		private System.Windows.Forms.ListView lwChangeLog;
		private System.Windows.Forms.ColumnHeader columnDesc;
		private System.Windows.Forms.ContextMenuStrip ctxMn_changeLog;
		private System.Windows.Forms.ToolStripMenuItem mnItemClearChangeLog;
		private System.Windows.Forms.ToolStripMenuItem mnItemExportChangeLog;
		private System.Windows.Forms.ColumnHeader columnModule;
		private System.Windows.Forms.ToolStripButton toolStrip_SavePowerBoard;
		private System.Windows.Forms.ToolStripButton toolStrip_SaveControlBoard;
		private System.Windows.Forms.ToolStripButton toolStrip_saveMotor;
		private System.Windows.Forms.ToolStripButton toolStrip_saveDrive;
		private System.Windows.Forms.ToolStripButton toolStrip_SaveInverter;
		/// <summary>
		/// Holds the drive block diagrams; hidden while the monitor is shown.
		/// </summary>
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolStripSeparator toolStripSepDrive1;
		private System.Windows.Forms.ToolStripButton toolStrip_drive1;
		private System.Windows.Forms.ToolStripButton toolStrip_drive2;
		private System.Windows.Forms.ToolStripSeparator toolStripSepDrive2;

		#endregion

	}
}
