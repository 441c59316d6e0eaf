/*
 * Loads per-board XML descriptions into nested dictionaries and formats them as sorted text, and
 * keeps a registry of features that can be flagged as unsupported, each able to produce an
 * MC_Check. CheckControlBoard holds a static map from board names to XML paths, which
 * new_get_board_info reads through an XIncludingReader. get_info then filters and flattens one
 * level of the result. notSupported_inSDK builds its feature table from Config on first use.
 * Check_NotSupported tests a condition against a motor chain and, when it holds, reports the
 * check's configured result.
 */
using LORBEREX.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using GotDotNet.XInclude;
using System.Windows.Forms;
using System.Xml.XPath;

namespace LORBEREX.Utility
{
	public static class CheckControlBoard
	{
		/// <summary>
		/// If boardName is already registered, different_key is used as the key instead; if that
		/// key is also taken, the inner call adds nothing.
		/// </summary>
		public static void add_control_filePath(string boardName, string path, string different_key)
		{
			add_control_filePath(board_filePath.ContainsKey(boardName) ? different_key : boardName, path);
		}
		public static void add_control_filePath(string boardName, string path)
		{

			// Relative paths resolve under the executable folder, so "x.xml" becomes
			// executablePath/assets/xml/x.xml; rooted paths are kept as given.
			path = Path.IsPathRooted(path) ? path : Path.Combine(Config.executablePath, String.Format("assets/xml/{0}", path));

			// The first registration for a name wins, and later ones are ignored without error.
			if (!board_filePath.ContainsKey(boardName))
			{
				board_filePath.Add(boardName, path);
			}
		}
		/// <summary>
		/// Static map shared by all callers for the life of the process and read by
		/// new_get_board_info.
		/// </summary>
		static Dictionary<string, string> board_filePath = new Dictionary<string, string>();


		/// <summary>
		/// Returns exactly two keys, "one_sh" and "three_sh". Each maps the child element names
		/// under drive/description/motor/&lt;key&gt; to the name/text pairs of their own children.
		/// Motor is lowercased, so dual with "M1" queries "dual/description/m1/three_sh".
		/// </summary>
		public static Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> new_get_board_info(string boardName, bool dual, string motor = "M1")
		{
			string drive = dual ? "dual" : "single";

			XmlElement nodeXml = null;
			XmlDocument xmlDoc = new XmlDocument();
			// Any load failure is swallowed, so an unknown board or an unreadable file leaves the
			// document empty.
			try
			{
				if (board_filePath.ContainsKey(boardName))
				{
					xmlDoc.Load(new XIncludingReader(board_filePath[boardName]));
				}
			}
			catch { }

			// With no root, a detached empty "board" element is used, so every XPath query finds
			// nothing instead of failing.
			nodeXml = (xmlDoc.DocumentElement == null) ? (xmlDoc.CreateElement("board")) : (xmlDoc.DocumentElement);

			Func<string, XmlNode> selectXmlNode = ((string curSensing) =>
			{
				// A missing node becomes a new empty element, so that key maps to an empty
				// dictionary rather than being dropped.
				if (nodeXml.SelectSingleNode(String.Format("{0}/description/{1}/{2}", drive, motor.ToLower(), curSensing)) == null)
				{
					return xmlDoc.CreateElement(curSensing);
				}
				return nodeXml.SelectSingleNode(String.Format("{0}/description/{1}/{2}", drive, motor.ToLower(), curSensing));
			});

			var allElement = new List<string>() { "one_sh", "three_sh" };

			// ToDictionary throws if two children of one current-sensing node share a name.
			return allElement.ToDictionary(cs => cs, cs => selectXmlNode(cs).ChildNodes.Cast<XmlNode>().ToDictionary(key => key.Name, value => value.ChildNodes.Cast<XmlNode>().ToList().ConvertAll(t => conv_string_2_string(t))));
		}
		static KeyValuePair<string, string> conv_string_2_string(XmlNode node)
		{
			// Pairs the node's name with the text XMLTools extracts for it.
			return new KeyValuePair<string, string>(node.Name, XMLTools.getStringFromNode(node, ""));
		}
		public static string get_info(Dictionary<string, List<KeyValuePair<string, string>>> info, Func<List<string>> fn_filter)
		{
			return info_2_string(info, fn_filter);
		}

		static string info_2_string(Dictionary<string, List<KeyValuePair<string, string>>> info, Func<List<string>> fn_filter)
		{
			// Keeps only the keys listed by fn_filter, which is called once per entry. Each pair
			// becomes one line, sorted with the default string comparer, so key "gain" with pair
			// ("kp","10") gives "gain->kp=10". Empty input returns "".
			return info.Where(el => fn_filter().Contains(el.Key))
				.SelectMany(a => a.Value, (k, coppia) => new { k, coppia })
				.ToList()
				.ConvertAll(el => String.Format("{0}->{1}={2}", el.k.Key, el.coppia.Key, el.coppia.Value))
				.OrderBy(el => el)
				.Aggregate(new StringBuilder(), (current, next) => current.AppendLine(next))
				.ToString();

		}

	}
	public static class notSupported_inSDK
	{

		/// <summary>
		/// Backing field for the lazily built table; it stays null until notSupported is first
		/// read.
		/// </summary>
		static Dictionary<string, INotSupported_inSDK> _notSupported;
		static Dictionary<string, INotSupported_inSDK> notSupported
		{
			get
			{
				// Built once on first access and then reused. Keys come from
				// Config.no_SupportedLst, a repeated key makes Add throw, and keys without a case
				// get an emptyFeatureFromSDK.
				if (_notSupported == null)
				{
					_notSupported = new Dictionary<string, INotSupported_inSDK>();

					Config.no_SupportedLst.ForEach(key =>
					   {
						   INotSupported_inSDK fn = new emptyFeatureFromSDK();
						   var msg = Config.no_SupportedMsg(key);
						   switch (key)
						   {
							   case "HFI":
								   fn = new HFI_NotSupportedFromSDK(msg, Config.no_Supported_featureComment);
								   break;
							   case "PFC":
								   fn = new PFC_NotSupportedFromSDK(msg, Config.no_Supported_featureComment);
								   break;
							   case "LCD":
								   fn = new LCD_NotSupportedFromSDK(msg, Config.no_Supported_featureComment);
								   break;
							   case "F2":
								   // These two receive an empty tooltip, so their tooltip property
								   // falls back to the message.
								   fn = new F2_NotSupportedFromSDK(msg, "");
								   break;
							   case "F103_hd_dual":
								   fn = new F103_hd_Dual_NotSupportedFromSDK(msg, "");
								   break;
						   }
						   _notSupported.Add(key, fn);
					   });
				}
				return _notSupported;
			}
		}
		private static INotSupported_inSDK get(string what)
		{
			// A key outside the table gets a fresh empty feature, which reports itself as
			// supported and has empty texts.
			if (!notSupported.ContainsKey(what))
			{
				return new emptyFeatureFromSDK();
			}
			return notSupported[what];
		}
		public static List<INotSupported_inSDK> all(List<string> exceptElements = null)
		{
			List<INotSupported_inSDK> obj = new List<INotSupported_inSDK>(notSupported.Values);

			if (exceptElements == null)
			{
				exceptElements = new List<string>();
			}

			// Matches on each feature's key. Empty features have key "", so passing "" also
			// removes them.
			obj.RemoveAll(el => exceptElements.Contains(el.key));

			return obj;

		}
		public static INotSupported_inSDK HFI
		{
			get
			{
				return get("HFI");
			}
		}
		public static INotSupported_inSDK PFC
		{
			get
			{
				return get("PFC");
			}
		}
		public static INotSupported_inSDK LCD
		{
			get
			{
				return get("LCD");
			}
		}
		public static INotSupported_inSDK F2
		{
			get
			{
				return get("F2");
			}
		}
		public static INotSupported_inSDK F103_hd_dual
		{
			get
			{
				return get("F103_hd_dual");
			}
		}

	}

	/// <summary>
	/// Null-object feature: it never reports as unsupported, ignores setFn, and its check always
	/// validates as OK.
	/// </summary>
	public class emptyFeatureFromSDK : INotSupported_inSDK
	{
		public MC_Check toCheck(MC_Check.eResult type = MC_Check.eResult.ERR)
		{
			return new EmptyCheck();
		}
		public virtual bool isNotSupported
		{
			get { return false; }
		}

		public virtual void setFn(Func<bool> _fn)
		{

		}

		public string msg
		{
			get { return ""; }
		}

		public string key
		{
			get { return ""; }
		}
		public string tooltip
		{
			get { return ""; }
		}
	}



	public abstract class baseNotSupportedFeatureFromSDK : INotSupported_inSDK
	{
		protected string _msg = "";
		protected string _tooltip = "";

		public baseNotSupportedFeatureFromSDK(string msg = "", string tooltip = "")
		{
			_msg = msg;
			_tooltip = tooltip;
		}

		/// <summary>
		/// Evaluates fn on every read. The default returns true, so a feature counts as unsupported
		/// unless setFn replaces it.
		/// </summary>
		public virtual bool isNotSupported
		{
			get { return fn(); }
		}

		public virtual void setFn(Func<bool> _fn)
		{
			fn = _fn;
		}

		protected Func<bool> fn = () => { return true; };
		public virtual MC_Check toCheck(MC_Check.eResult type = MC_Check.eResult.ERR)
		{
			return new EmptyCheck();
		}

		public string msg
		{
			get { return _msg; }
		}

		public virtual string key
		{
			get { return ""; }
		}

		public string tooltip
		{
			// Falls back to msg when no tooltip was given.
			get { return (!string.IsNullOrEmpty(_tooltip)) ? _tooltip : msg; }
		}
	}
	class HFI_NotSupportedFromSDK : baseNotSupportedFeatureFromSDK
	{
		public HFI_NotSupportedFromSDK(string msg = "", string tooltip = "") : base(msg, tooltip) { }
		public override string key
		{
			get { return "HFI"; }
		}

		/// <summary>
		/// Check 2000 fires when parameter "Main - Sensor selection" equals 5. It uses its own
		/// fixed text, not msg.
		/// </summary>
		public override MC_Check toCheck(MC_Check.eResult type = MC_Check.eResult.ERR)
		{
			return new Check_NotSupported(
				2000,
				type,
				"The 'Sensor-less (HFI+Observer)' is not supported in the FW for SDK5.x.",
				chain => ((chain.DM as MC_DriveManagement).Params_Lookup("Main - Sensor selection", false).ToInt() == 5)
				);

		}
	}
	class PFC_NotSupportedFromSDK : baseNotSupportedFeatureFromSDK
	{
		/// <summary>
		/// The constructor installs a function returning false, so PFC reports as supported and
		/// uses the base EmptyCheck.
		/// </summary>
		public PFC_NotSupportedFromSDK(string msg = "", string tooltip = "") : base(msg, tooltip) { setFn(() => { return false;  }); }
		public override string key
		{
			get { return "PFC"; }
		}
	}
	class LCD_NotSupportedFromSDK : baseNotSupportedFeatureFromSDK
	{
		/// <summary>
		/// Keeps the default fn, so it reports as unsupported but produces only an EmptyCheck.
		/// </summary>
		public LCD_NotSupportedFromSDK(string msg = "", string tooltip = "") : base(msg, tooltip) { }
		public override string key
		{
			get { return "LCD"; }
		}
	}

	class F2_NotSupportedFromSDK : baseNotSupportedFeatureFromSDK
	{
		public F2_NotSupportedFromSDK(string msg = "", string tooltip = "") : base(msg, tooltip) { }
		public override string key
		{
			get { return "F2"; }
		}

		/// <summary>
		/// Check 2001 fires when the control stage MCU family string matches exactly.
		/// </summary>
		public override LORBEREX.Engine.MC_Check toCheck(LORBEREX.Engine.MC_Check.eResult type = LORBEREX.Engine.MC_Check.eResult.ERR)
		{
			return new Check_NotSupported(
				2001,
				type,
				msg,
				chain => ((chain.CS as MC_ControlStage).mcu_new.getFamily == "IXVIRO32F2XX")
				);
		}

	}
	class F103_hd_Dual_NotSupportedFromSDK : baseNotSupportedFeatureFromSDK
	{
		public F103_hd_Dual_NotSupportedFromSDK(string msg = "", string tooltip = "") : base(msg, tooltip) { }
		public override string key
		{
			get { return "F103_hd_dual"; }
		}

		/// <summary>
		/// Check 2005 fires only when both the part number matches and the project type is DUAL.
		/// </summary>
		public override LORBEREX.Engine.MC_Check toCheck(LORBEREX.Engine.MC_Check.eResult type = LORBEREX.Engine.MC_Check.eResult.ERR)
		{
			return new Check_NotSupported(
				2005,
				type,
				msg,
				chain => (chain.CS as MC_ControlStage).mcu_new.pn == "IXVIRO32F103ZG" && chain.theProject.Type == MC_Project.eType.DUAL
				);
		}

	}

	class EmptyCheck : MC_Check
	{
		/// <summary>
		/// Id 1 with result NONE; validation always returns OK and never notifies.
		/// </summary>
		public EmptyCheck() : base(1, eResult.NONE, null) { }
		protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
		{
			return eResult.OK;
		}
	}
	/// <summary>
	/// Unlike Check_NotSupported, the condition goes through the virtual cond, so subclasses can
	/// override it, and notifications are sent through the caller.
	/// </summary>
	public class Check_base_NotSupported : MC_Check
	{
		protected string msg { get; set; }
		protected Func<MC_MotorChain, bool> fnCond = (el) => { return true; };

		public Check_base_NotSupported(int id, MC_Check.eResult res) : base(id, res, null) { }
		public Check_base_NotSupported(int id, MC_Check.eResult res, Func<MC_MotorChain, bool> _fn) : base(id, res, null)
		{
			fnCond = _fn;
		}

		protected virtual bool cond(MC_MotorChain chain)
		{
			return fnCond(chain);
		}

		protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
		{
			// Condition false and always false gives NONE with no notification. Condition false
			// with always true notifies OK with an empty message. Condition true returns the
			// caller's configured Result with msg.
			eResult retCond = (always ? eResult.OK : eResult.NONE);
			String message = "";
			if (cond(chain))
			{
				message = msg;
				retCond = caller.Result;
			}

			if (retCond != eResult.NONE)
			{
				caller.Notify(retCond, mode, message, new Form_Link(chain.Number, "mcu", ""));

			}
			return retCond;
		}

	}
	public class Check_NotSupported : MC_Check
	{
		protected string msg { get; set; }
		protected Func<MC_MotorChain, bool> fnCond = (el) => { return true; };

		/// <summary>
		/// Without a condition the default returns true, so the check fires on every chain.
		/// </summary>
		public Check_NotSupported(int id, MC_Check.eResult res, string msg) : base(id, res, null)
		{

			this.msg = msg;
		}
		public Check_NotSupported(int id, MC_Check.eResult res, string msg, Func<MC_MotorChain, bool> _fn) : base(id, res, null)
		{

			this.msg = msg;
			fnCond = _fn;
		}
		protected override eResult _ValidateDelegate(MC_Check caller, MC_MotorChain chain, eMode mode, bool always)
		{
			// The outcomes follow the same table as the base variant: NONE is silent, and OK or
			// the caller's Result is notified.
			eResult retCond = (always ? eResult.OK : eResult.NONE);
			String message = "";
			if (fnCond(chain))
			{
				message = msg;
				retCond = caller.Result;
			}

			if (retCond != eResult.NONE)
			{
				// Unlike the base variant, this notifies on the check itself and links to the
				// control stage's "RALTEVEL sub-family" field.
				Notify(retCond, mode, message, new Var_Link(chain.Number, chain.CS.TypeStr, "RALTEVEL sub-family"));
			}
			return retCond;
		}
	}
}
