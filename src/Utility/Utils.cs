/*
 * Static helpers shared across the tool. They build file names for motor files and for new
 * numbered files, delete files while collecting failures, and parse and format four-part version
 * strings. They also answer small queries about a project's control stage and timers. Two methods
 * edit XML drive and power nodes in place: they look up vars/var elements by their name attribute,
 * set the value attribute, and skip any name that is absent. A static delegate holds the ESC-board
 * check; setTrickEscBoard or setTrickEscBoard_newPrj must replace it before usingESCBoard can
 * report anything but false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LORBEREX.Utility
{
	public static class Utils
	{
		#region Public methods
		/// <summary>
		/// Every character that is not a letter, digit or hyphen becomes an underscore, so "My
		/// Motor/2" gives "My_Motor_2.xml" in the user motors folder. Distinct names can map to the
		/// same file.
		/// </summary>
		public static string generate_MotorFileName(string motorName)
		{
			return Path.Combine(Config.userMotorsPath, string.Format("{0}.xml", new string(Array.ConvertAll(motorName.ToCharArray(),
				(c) => (Char.IsLetterOrDigit(c) || c == '-') ? c : '_'))));
		}
		/// <summary>
		/// Each path is deleted on its own, so one failure does not stop the rest. A path whose
		/// delete throws is returned in the list, so an empty result means every call returned
		/// normally. A path that does not exist counts as success, because File.Delete does not
		/// throw for it.
		/// </summary>
		public static List<string> deleteMotor(List<string> motorFilePath_lst)
		{
			List<string> errorLst = new List<string>();
			motorFilePath_lst.ForEach(el =>
			{
				try
				{
					File.Delete(el);
				}
				catch
				{
					errorLst.Add(el);
				}
			});
			return errorLst;
		}
		/// <summary>
		/// An empty baseDir falls back to the process current directory. If that directory no
		/// longer exists, the global current directory is first reset to the user documents folder,
		/// which affects every later relative path in the process.
		/// </summary>
		public static string fileName_Generation(string baseName = "", string baseDir = "", string ext = "")
		{
			if (string.IsNullOrEmpty(baseDir))
			{
				if (!Directory.Exists(Environment.CurrentDirectory))
				{
					Environment.CurrentDirectory = Config.userDocumentDir;
				}
				baseDir = Environment.CurrentDirectory;
			}
			if (baseName == "")
			{
				baseName = Properties.Resources.ApplicationEmptyFile;
			}
			return _fileName(baseDir, baseName, ext);
		}
		/// <summary>
		/// Matches files named name plus exactly three characters plus ext, and reads those three
		/// characters as a number. It returns the next number, padded to three digits. With no
		/// match it returns the plain name. A missing location is created first.
		/// </summary>
		private static string _fileName(string location, string name, string ext)
		{
			if (string.IsNullOrEmpty(ext))
			{
				ext = Properties.Resources.ApplicationExt;
			}
			string pattern = string.Format("{0}???.{1}",name,ext);
			if (!Directory.Exists(location))
			{
				Directory.CreateDirectory(location);
			}
			// TryParse leaves 0 on a non-numeric suffix, so "ProjABC" counts as 0. A stem shorter
			// than three characters makes Substring throw, and it is marked -1.
			int[] n = Array.ConvertAll(Directory.GetFiles(location, pattern), (str) =>
			{
				int n2 = 0;
				string noExt = Path.GetFileNameWithoutExtension(str);
				try
				{
					int.TryParse(noExt.Substring(noExt.Length - 3, 3), out n2);
				}
				catch
				{
					n2 = -1;
				}
				return n2;
			});
			n = Array.FindAll(n, n2 => n2 >= 0);
			if (n.Length > 0)
			{
				// Sorting and then taking the last element picks the maximum, so gaps are not
				// filled. With Proj001 and Proj004 present, the result is Proj005. After 999 the
				// number grows to four digits, because D3 only sets a minimum width.
				Array.Sort(n);
				return Path.Combine(location, string.Format("{0}{1:D3}.{2}", name, n[n.Length - 1] + 1, ext));
			}
			return Path.Combine(location, string.Format("{0}.{1}", name, ext));
		}
		
		public static string getToolVersion
		{
			get
			{
				return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}
		/// <summary>
		/// Splits on dots or underscores and converts at most the first four parts. Missing parts
		/// stay 0 and extra parts are ignored, so "1_2.3" gives {1,2,3,0}. An empty or non-numeric
		/// part makes Convert.ToInt32 throw.
		/// </summary>
		public static int[] getVersionNumbers(string str)
		{
			int[] n = new int[4];
			var ver = str.Split(new char[] { '.', '_' });
			for (int i = 0; i <= ver.Length - 1 && i < 4; i++)
			{
				n[i] = Convert.ToInt32(ver[i]);
			}
			return n;
		}
		public static string getVersionStr(string str)
		{
			int[] v = getVersionNumbers(str);
			return getVersionStr(v[0], v[1], v[2], v[3]);
		}
		public static string getVersionStr(int M, int m, int p, int b)
		{
			return string.Format("{0}.{1:D2}.{2:D2}.{3:D2}", M, m, p, b);
		}
		public static string getToolchainFolderLocation(string prjlocation, string prjName)
		{
			return Path.Combine(prjlocation, prjName);
		}
		/// <summary>
		/// string.Replace changes every occurrence of ".ext" in the path, not only the final
		/// extension.
		/// </summary>
		public static string getDefineFilePath(string fileProject)
		{
			return fileProject.Replace(string.Format(".{0}", Properties.Resources.ApplicationExt), ".wb_def");
		}
		/// <summary>
		/// With noCustom set, entries equal to "custom" in any letter case are removed from the
		/// caller's own list. Then only the first copy of each string is kept, in order, and the
		/// copies are joined with newlines: ["A","B","A"] gives "A\nB".
		/// </summary>
		public static string compatta(List<string> src, bool noCustom = false)
		{
			if (noCustom)
			{
				src.RemoveAll(el => el.ToLower() == "custom");
			}
			List<string> temp = new List<string>();
			src.ForEach(el =>
			{
				if (temp.FindIndex(tempEl => tempEl == el) == -1)
					temp.Add(el);
			});
			return string.Join("\n", temp.ToArray());
		}
		/// <summary>
		/// Assumes the project holds an object with UID "CS" that is a control stage. Otherwise the
		/// cast yields null and the call throws.
		/// </summary>
		public static string getCS_toString(Engine.MC_Project prj, bool isSingle)
		{
			return (prj.MC_Objects.Find(obj => obj.UID == "CS") as Engine.MC_ControlStage).saveForCompare().OuterXml;
		}
		public static bool canShow_twoPins_SignalEnable(bool first_enable, bool second_enable, string firstPin, string secondPin)
		{
			bool enable = false;
			// we have to check if we can put the two_potentiometer in a different pins or an equal pin
			// if we don't have the condition enabled, we cannot show it.
			// if we have the condition enabled and the two pin are different, we can show it
			// if we have two condition enabled and the two pin are equal, we cannot show it.
			if (first_enable)
			{
				if (second_enable)
					enable = firstPin != secondPin; //if one is equal to the other, I cannot have the richiest.
				else
					enable = true;
			}
			return enable;
		}
		/// <summary>
		/// Uses ordinal, case-sensitive string equality. When both flags are set, the result is the
		/// opposite of canShow_twoPins_SignalEnable for the same pins.
		/// </summary>
		public static bool check_twoPins_SignalEnable_areEqual(bool first_enable, bool second_enable, string firstPin, string secondPin)
		{
			if (!(first_enable && second_enable))
				return false;
			if (firstPin != secondPin)
				return false;

			return true;
		}
		/// <summary>
		/// Shared by the whole process, not per project. It returns false until one of the two
		/// setters below replaces it.
		/// </summary>
		private static Func<bool> fn_checkESCBoard = () => false;
		public static bool usingESCBoard()
		{
			return fn_checkESCBoard();
		}
		internal static void setTrickEscBoard_newPrj(bool v)
		{
			// Captures v at this call, so later calls to usingESCBoard keep returning it until the
			// delegate is replaced again.
			fn_checkESCBoard = () => v;
		}
		internal static void setTrickEscBoard(Engine.MC_ControlStage cs)
		{
			// Captures the cs reference and evaluates it on each usingESCBoard call, so later
			// edits to cs are seen. It is true only when the original board name equals the fixed
			// string and the MCU part number equals the one BoardsUtils gives for that board.
			fn_checkESCBoard = () => cs == null ? false : ((cs.original_board_name == "STEVAL-ESC001V1") && (cs.mcu_new.pn == BoardsUtils.getMCUInBoard(cs.original_board_name))); 
		}
		#endregion
		/// <summary>
		/// Any value not listed falls to default, which shares THREE_SHUNT's "3sh".
		/// </summary>
		public static string current_sensing_str(Engine.eCurrentReadingTopology crt)
		{
			switch (crt)
			{
				case Engine.eCurrentReadingTopology.ONE_SHUNT:
					return "1sh";
				default:
				case Engine.eCurrentReadingTopology.THREE_SHUNT:
					return "3sh";
				case Engine.eCurrentReadingTopology.ICS:
					return "ics";
			}
		}
		/// <summary>
		/// Works only for motors that came from the profiler (fromMP); otherwise it returns false
		/// and leaves the XML untouched. It writes a fixed start-up profile into the drive node,
		/// fills speeds and currents from the motor data, and sets the floored nominal voltage in
		/// the power node. Out-of-range conversions add messages to errString.
		/// </summary>
		public static bool changeDataFromMP(IDE.Board.Motor selectedMotor, System.Xml.XmlNode xmlDrive, System.Xml.XmlNode xmlPower, List<string> errString)
		{
			if (!selectedMotor.fromMP)
				return false;
			ChangeNode x_changenode = (tagName, value) =>
			{
				var xmlElem = xmlDrive.SelectSingleNode(String.Format("vars/var[@name='{0}']", tagName)) as System.Xml.XmlElement;
				if (xmlElem != null)
					xmlElem.SetAttribute("value", value);

			};
			ChangeNode y_changenode = (tagName, value) =>
			{
				var xmlElem = xmlPower.SelectSingleNode(String.Format("vars/var[@name='{0}']", tagName)) as System.Xml.XmlElement;
				if (xmlElem != null)
					xmlElem.SetAttribute("value", value);

			};
			string nominalCurrent = Convert.ToString(selectedMotor.nominalCurrent);
			string maxSpeed = selectedMotor.maxSpeedStartUp.ToString();
			// Example: maxSpeedStartUp 3000 and acceleration 6000 give minspeed 2700 and duration
			// 500. Zero acceleration gives an infinite duration, which safeConvert clamps and
			// reports.
			double minspeed = selectedMotor.maxSpeedStartUp * 0.9;
			double duration = 1000 * selectedMotor.maxSpeedStartUp / selectedMotor.acceleration;



			// Clamps to the int range and rounds half to even. A result exactly at either limit is
			// reported as out of range, yet the clamped value is still returned and written.
			safeConvertDouble2Int32 safeConvert = (double d, string element) =>
			{
				int i = Convert.ToInt32(Math.Min(Math.Max(Int32.MinValue, d), Int32.MaxValue));
				bool outOfRange = (i == Int32.MinValue || i == Int32.MaxValue);
				if (outOfRange)
					errString.Add(string.Format("The value of '{0}' returned from Motor Profiler was not in the correct range. It was converted to an automatic value. Please check the start-up parameters", element));
				return i.ToString();
			};

			string mWminSpeed = safeConvert(minspeed, "Minimum start-up output speed");
			string mWduration = safeConvert(duration, "duration");
			x_changenode("SL - Basic profile", "false");
			x_changenode("SL_start_up_on_fly", "false");
			x_changenode("SL - ACP - Initial electrical angle", "0");
			x_changenode("SL - ACP - Phase1 - Duration", "1000");
			x_changenode("SL - ACP - Phase1 - Final speed", "0");
			x_changenode("SL - ACP - Phase1 - Final current", nominalCurrent);
			x_changenode("SL - ACP - Phase2 - Duration", mWduration);
			x_changenode("SL - ACP - Phase2 - Final speed", maxSpeed);
			x_changenode("SL - ACP - Phase2 - Final current", nominalCurrent);
			x_changenode("SL - ACP - Phase3 - Duration", "0");
			x_changenode("SL - ACP - Phase3 - Final speed", maxSpeed);
			x_changenode("SL - ACP - Phase3 - Final current", nominalCurrent);
			x_changenode("SL - ACP - Phase4 - Duration", "0");
			x_changenode("SL - ACP - Phase4 - Final speed", maxSpeed);
			x_changenode("SL - ACP - Phase4 - Final current", nominalCurrent);
			x_changenode("SL - ACP - Phase5 - Duration", "0");
			x_changenode("SL - ACP - Phase5 - Final speed", maxSpeed);
			x_changenode("SL - ACP - Phase5 - Final current", nominalCurrent);
			x_changenode("SL - ACP - Execute sensor-less algorithm starting from phase", "1");
			x_changenode("SL - Consecutive succesful start-up output tests", "2");
			x_changenode("SL - Minimum start-up output speed", mWminSpeed);
			x_changenode("SL - Estimated speed Band tolerance upper limit", "106.25");
			x_changenode("SL - Estimated speed Band tolerance lower limit", "93.75");
			x_changenode("SL - Rev-up to FOC switch-over duration enabling", "true");
			x_changenode("SL - Rev-up to FOC switch-over duration", "25");
			// Target speed takes the same value as the minimum start-up output speed.
			x_changenode("Target speed", mWminSpeed);
			x_changenode("SpeedCtrl_Manual_editing", "false");
			x_changenode("PWM frequency", selectedMotor.pwmFrequency.ToString());
			x_changenode("Torque&Flux - Cut-off frequency", selectedMotor.cutoffFrequency.ToString());
			x_changenode("Torque&Flux - Execution rate", (selectedMotor.focRate - 1).ToString());
			// The voltage is floored before writing, so 24.7 is written as "24".
			y_changenode("Nominal voltage", Math.Floor(selectedMotor.nominalVoltage).ToString());
			return true;

		}
		/// <summary>
		/// Applies only when the power node says the driver is not complemented from the high side;
		/// when that attribute is absent it defaults to true, so nothing changes. The drive dead
		/// time is then raised to the board minimum if lower: 800 with a minimum of 1000 becomes
		/// 1000. Both values default to 1 when absent.
		/// </summary>
		public static void adjustDriveFromBoardValues(System.Xml.XmlNode xmlDrive, System.Xml.XmlNode xmlPower)
		{
			ChangeNode x_changenode = (tagName, value) =>
			{
				var xmlElem = xmlDrive.SelectSingleNode(String.Format("vars/var[@name='{0}']", tagName)) as System.Xml.XmlElement;
				if (xmlElem != null)
					xmlElem.SetAttribute("value", value);

			};
			bool drive_from_high_side = XMLTools.getAttrib(xmlPower.SelectSingleNode(@"vars/var[@name='x Driver complemented from high side']"), "value", true);
			if (!drive_from_high_side)
			{
				int deadtime = XMLTools.getAttrib(xmlDrive.SelectSingleNode(@"vars/var[@name='Dead time']"), "value", 1);
				int mindeadtime = XMLTools.getAttrib(xmlPower.SelectSingleNode(@"vars/var[@name='Min dead-time']"), "value", 1);
				if (deadtime < mindeadtime)
				{
					x_changenode("Dead time", mindeadtime.ToString());
				}
			}
		}
		/// <summary>
		/// One drive selects SINGLE; any other count, including 0, selects DUAL.
		/// </summary>
		public static Engine.Libraries.MC_Library libraryUsed(int numDrive)
		{
			return Engine.Libraries.MC_Library_factory.createLibrary(
				"PMSM",
				numDrive == 1 ? "SINGLE" : "DUAL");
		}



		/// <summary>
		/// Builds a new settings object on each read, so a caller can change it without affecting
		/// others.
		/// </summary>
		public static System.Xml.XmlWriterSettings writerSettings
		{
			get
			{
				return new System.Xml.XmlWriterSettings()
				{
					Indent = true,
					IndentChars = ("\t"),
					NewLineOnAttributes = false
				};
			}
		}
		public static List<KeyValuePair<string, string>> GetTimerUsed_noFreeRTOS(Engine.MC_Project the_prj)
		{
			return Engine.Periph.PerifUtils.timersUsed(the_prj.MC_Objects, the_prj.Type == Engine.MC_Project.eType.DUAL, "freeRTOS");
		}
		/// <summary>
		/// Returns "" when the DAC is not emulated for this MCU and topology. Otherwise it returns
		/// the value of the first timer entry whose key contains the selected timer text. If no key
		/// matches, FirstOrDefault yields a default pair and the result is null.
		/// </summary>
		public static string isDacEmulatedTimerUsed(Engine.MC_Project the_prj, Engine.MCU mcu, Engine.eCurrentReadingTopology crt)
		{
			if (Engine.MC_Base_Tools.DAC_Tool.isDacEmulated(mcu.pn, crt))
			{
				string dac_timer = (the_prj.MC_Objects.Find(obj => obj.UID == "CS") as Engine.MC_ControlStage).Params_Lookup("AO_DAC_Emulater_Timer", false).ToMCList().SelectedText;
				return	Engine.Periph.PerifUtils.timersUsed(the_prj.MC_Objects, false, "dac_emulated").FirstOrDefault(el => el.Key.Contains(dac_timer)).Value;
			}
			else
				return "";
		}
	}
}
