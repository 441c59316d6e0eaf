using System;
using System.Collections.Generic;
using System.IO;
using LORBEREX.Utility;

namespace LORBEREX.IDE.About {
	/// <summary>
	/// Version lines for the About box:
	///  - the motor control SDK version, from mc_version in config.xml;
	///  - one line for each WB to MX configuration package: every subfolder of
	///    path_motorcontrol_configs that holds a version.txt file (the first non-empty line is the
	///    version);
	///  - the Motor Profiler version, the first non-empty line of the path_mp_version_file file.
	/// Anything missing gives an empty text or an empty list.
	/// </summary>
	public class SDK_wb2mx_MP_info {
		private const string VERSION_FILE = "version.txt";

		public string getSDKVersion {
			get {
				try {
					int[] v = Utils.getVersionNumbers(Config.mc_versionStr);
					return string.Format("MC SDK version {0}.{1}.{2}", v[0], v[1], v[2]);
				} catch {
					return "";
				}
			}
		}

		public List<string> getWB_2_MX_Version {
			get {
				List<string> lst = new List<string>();
				try {
					string root = Config.get_MotorControlConfigPath;
					if (Directory.Exists(root)) {
						List<string> dirs = new List<string>(Directory.GetDirectories(root));
						dirs.Sort(StringComparer.OrdinalIgnoreCase);
						foreach (string dir in dirs) {
							string ver = firstLine(Path.Combine(dir, VERSION_FILE));
							if (!string.IsNullOrEmpty(ver))
								lst.Add(string.Format("WB to MX {0} version {1}", Path.GetFileName(dir), ver));
						}
					}
				} catch { }
				return lst;
			}
		}

		public string getMP_version() {
			return firstLine(Config.get_MP_versionFilePath);
		}

		/// <summary>
		/// First non-empty line of the file, trimmed; "" when the file is missing or unreadable.
		/// </summary>
		private static string firstLine(string file) {
			try {
				if (File.Exists(file)) {
					foreach (string line in File.ReadAllLines(file)) {
						if (line.Trim().Length > 0)
							return line.Trim();
					}
				}
			} catch { }
			return "";
		}
	}
}
