/*
 * Advanced_features groups three optional control features: flux weakening, MTPA and feed-forward.
 * Each feature is a Base_Compatibility that keeps its settings in its own drive list. The
 * container forwards init, load, initVars, check, dependency creation, conversion, copying and
 * define generation to the three features, always in the order flux weakening, MTPA, feed-forward.
 * Saving builds one element with a version attribute into which each feature writes its drive
 * settings. addDefine produces named defines, with a "2" suffix when the Motor2 flag is set.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using LORBEREX.Utility;

namespace LORBEREX.Engine.Common
{

	#region Additional_features
	public class Advanced_features : Base_Compatibility
	{
		#region Singleton
		/// <summary>
		/// A default instance is built when the type is initialised; its sub-features run their own
		/// init from their constructors.
		/// </summary>
		public static Advanced_features empty = new Advanced_features();
		#endregion

		#region Properties
		public Flux_weakening flux_weakening { get; private set; }
		public MTPA mtpa { get; private set; }
		public FeedForward ff { get; private set; }
		#endregion

		#region Constructor
		public Advanced_features()
		{
			flux_weakening = new Flux_weakening();
			mtpa = new MTPA();
			ff = new FeedForward();
		}
		#endregion

		#region Base_Compatibility
		public override void init()
		{
			flux_weakening.init();
			mtpa.init();
			ff.init();
		}

		public override void save(XmlElement node, XmlDocument doc, string system_xPath)
		{
			// Only the drive section under the system path is written, because the power and
			// control overrides below do nothing.
			saveDrive(node.SelectSingleNode(xPathDrive(system_xPath)), doc);
		}

		protected override XmlElement _save(XmlDocument doc, List<MC_Var> lst)
		{
			// The base save(doc) creates the element, and each sub-feature then appends its drive
			// settings into that same element.
			XmlElement node = save(doc);
			node.SetAttribute("version", "1.0");
			// save flux_weakening
			flux_weakening.save(node, doc);
			mtpa.save(node, doc);
			ff.save(node, doc);

			return node;
		}

		public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
		{
		}

		public override void savePower(XmlNode NodeBoard, XmlDocument doc)
		{
		}

		public override string tagName
		{
			get { return "additional_features"; }
		}

		public override void load(XmlNode node, string system_xPath)
		{
			flux_weakening.load(node, system_xPath);
			mtpa.load(node, system_xPath);
			ff.load(node, system_xPath);
		}

		public override void initVars(MC_Object parent, MC_Var.MC_Changed f)
		{
			flux_weakening.initVars(parent, f);
			mtpa.initVars(parent, f);
			ff.initVars(parent, f);
		}

		public override MC_Var binding(string key)
		{
			// The lookup tries flux weakening first, then MTPA, then feed-forward, and returns
			// null when none of them knows the key.
			return flux_weakening.binding(key) ?? (mtpa.binding(key) ?? ff.binding(key));
		}

		public override void check(MC_Object parentObj)
		{
			flux_weakening.check(parentObj);
			mtpa.check(parentObj);
			ff.check(parentObj);
		}

		public override void Dependency_Creation(MC_Object parentObj)
		{
			flux_weakening.Dependency_Creation(parentObj);
			mtpa.Dependency_Creation(parentObj);
			ff.Dependency_Creation(parentObj);
		}

		public override void Convert(MC_Object oldObject)
		{
			flux_weakening.Convert(oldObject);
			mtpa.Convert(oldObject);
			ff.Convert(oldObject);

			// This runs after the sub-feature conversions, so the flags set here override theirs.
			// The old value enables features cumulatively: 1 turns on flux weakening only, 2 adds
			// MTPA, 3 adds feed-forward, and 0 turns all three off. Any other value leaves the
			// flags as the conversions set them.
			if (oldObject.DM.Params_Lookup("Additional methods", false) != null)
			{
				switch (oldObject.DM.Params_Lookup("Additional methods", false).ToInt())
				{
					case 0:
						flux_weakening.useIt = false;
						mtpa.useIt = false;
						ff.useIt = false;
						break;
					case 1:
						flux_weakening.useIt = true;
						mtpa.useIt = false;
						ff.useIt = false;
						break;
					case 2:
						flux_weakening.useIt = true;
						mtpa.useIt = true;
						ff.useIt = false;
						break;
					case 3:
						flux_weakening.useIt = true;
						mtpa.useIt = true;
						ff.useIt = true;
						break;
				}
			}
			validate();
		}

		/// <summary>
		/// Each sub-feature's Copy casts old to Advanced_features and reads its own counterpart, so
		/// old must be an Advanced_features instance.
		/// </summary>
		public override void Copy(Base_Compatibility old)
		{
			flux_weakening.Copy(old);
			mtpa.Copy(old);
			ff.Copy(old);
			validate();
		}

		public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
		{
			flux_weakening.addDefine(lst, Motor2);
			mtpa.addDefine(lst, Motor2);
			ff.addDefine(lst, Motor2);
		}
		#endregion
	}
	#endregion

	#region Flux_weakening
	public class Flux_weakening : Base_Compatibility
	{
		#region Variables
        /// <summary>
        /// The proportional and integral gains are stored as dividend and divisor pairs, which are
        /// emitted as FW_KP_GAIN/FW_KPDIV and FW_KI_GAIN/FW_KIDIV.
        /// </summary>
        private MC_Int _P_dividend;
        private MC_Int _I_dividend;
        private MC_Int _P_divisor;
        private MC_Int _I_divisor;
        public MC_Bool _useIt { get; private set; }
        private MC_Double _voltageLimit;
		#endregion

		#region Properties
        public int P_dividend
        {
            get { return _P_dividend.ToInt(); }
        }
        public int I_dividend
        {
            get { return _I_dividend.ToInt(); }
        }
        public int P_divisor
        {
            get { return _P_divisor.ToInt(); }
        }
        public int I_divisor
        {
            get { return _I_divisor.ToInt(); }
        }
        public double voltageLimit
        {
            get { return _voltageLimit.ToDouble(); }
        }
        public bool useIt
        {
            get { return _useIt.ToBoolean(); }
            // The setter writes DirectValue; Convert uses it to set the enable flag.
            set { _useIt.DirectValue = value; }
        }
		#endregion

		#region Constructor
		public Flux_weakening()
		{
			init();
		}
		#endregion
		
		#region Base_Compatibility
		public override void init()
		{
			_P_dividend = new MC_Int("Flux weakening - P dividend", "P dividend", "P dividend", "", true, 3000, 1, 32767);
			_I_dividend = new MC_Int("Flux weakening - I dividend", "I dividend", "I dividend", "", true, 5000, 1, 32767);
            _P_divisor = new MC_Int("Flux weakening - P divisor", "P divisor", "P divisor", "", false, 32768, 1, 300000);
            _I_divisor = new MC_Int("Flux weakening - I divisor", "P divisor", "P divisor", "", false, 32768, 1, 300000);
            _voltageLimit = new MC_Double("Voltage limit", "%", true, 98.5, 60.5, 100, 0.5, 0.1, 1);
			_useIt = new MC_Bool("AF_FluxWeakening", "Flux weakening", "Flux weakening", "", true, true);

            // Only the two divisors are flagged ReadOnly; the dividends, the voltage limit and the
            // enable flag are not.
            _P_divisor.ReadOnly = true;
            _I_divisor.ReadOnly = true;

			// Only the drive list is filled, and it is built before base.init is called.
			obj_lst_Drive = new List<MC_Var> {
													_useIt
                                                    , _P_dividend
                                                    , _I_dividend
                                                    , _P_divisor
                                                    , _I_divisor
                                                    , _voltageLimit
                                                    
												};

			base.init();
		}

		/// <summary>
		/// Writes into the element that Advanced_features._save passes in, so these settings are
		/// nested inside that element.
		/// </summary>
		public void save(XmlElement node, XmlDocument doc)
		{
			saveDrive(node, doc);
		}

		public override void savePower(XmlNode NodeBoard, XmlDocument doc)
		{
		}

		public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
		{
		}
		
		public override string tagName
		{
			get { return "flux_weakening"; }
		}

		public override string newObjxPath
		{
			// The path nests this tag under additional_features, matching the element that _save
			// builds.
			get { return string.Format("/additional_features/{0}", tagName); }
		}

		public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
		{
			// With Motor2 set, every name gets a "2" suffix; for example, FW_KP_GAIN becomes
			// FW_KP_GAIN2.
			Func<string, string> modName = (el) =>
				{
					return Motor2 ? el + "2" : el;
				};

            lst.Add(new KeyValuePair<string, IDefine>(modName("FLUX_WEAKENING_ENABLING"), new Define_Enable(useIt)));
            // The percentage is multiplied by 10, so a limit of 98.5 is emitted as 985.
            lst.Add(new KeyValuePair<string, IDefine>(modName("FW_VOLTAGE_REF"), new Define_Value(10 * voltageLimit, "")));
            lst.Add(new KeyValuePair<string, IDefine>(modName("FW_KP_GAIN"), new Define_Value(P_dividend, "")));
            lst.Add(new KeyValuePair<string, IDefine>(modName("FW_KI_GAIN"), new Define_Value(I_dividend, "")));
            lst.Add(new KeyValuePair<string, IDefine>(modName("FW_KPDIV"), new Define_Value(P_divisor, "")));
            lst.Add(new KeyValuePair<string, IDefine>(modName("FW_KIDIV"), new Define_Value(I_divisor, "")));
		}

		public override void Copy(Base_Compatibility old)
		{
			// If old is not an Advanced_features, the as-cast gives null and reading
			// flux_weakening throws.
			Flux_weakening old_a = (old as Advanced_features).flux_weakening;
            _P_dividend.DirectValue = old_a._P_dividend.DirectValue;
            _I_dividend.DirectValue = old_a._I_dividend.DirectValue;
            _P_divisor.DirectValue = old_a._P_divisor.DirectValue;
            _I_divisor.DirectValue = old_a._I_divisor.DirectValue;
			_useIt.DirectValue = old_a._useIt.DirectValue;
            _voltageLimit.DirectValue = old_a._voltageLimit.DirectValue;
			// The copied values are validated again after all six assignments.
			validate();
		}
		#endregion
	}
	#endregion

	#region MTPA
	/// <summary>
	/// MTPA holds a single enable flag in its drive list, which it saves, copies and emits as one
	/// define.
	/// </summary>
	public class MTPA : Base_Compatibility
	{
		#region Variables
		public MC_Bool _useIt { get; private set; }
		#endregion

		#region Properties
		public bool useIt
		{
			get { return _useIt.ToBoolean(); }
			set { _useIt.DirectValue = value; }
		}
		#endregion

		#region Constructor
		public MTPA()
		{
			init();
		}
		#endregion

		#region Base_Compatibility
		public override void init()
		{
			_useIt = new MC_Bool("AF_MTPA", "MTPA", "MTPA", "", true, false);

			obj_lst_Drive = new List<MC_Var> {
													_useIt
												};

			base.init();
		}

		public void save(XmlElement node, XmlDocument doc)
		{
			saveDrive(node, doc);
		}

		public override void savePower(XmlNode NodeBoard, XmlDocument doc)
		{
		}

		public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
		{
		}

		public override void Copy(Base_Compatibility old)
		{
			MTPA old_a = (old as Advanced_features).mtpa;
			_useIt.DirectValue = old_a._useIt.DirectValue;
			validate();
		}
		
		public override string tagName
		{
			get { return "mtpa"; }
		}

		public override string newObjxPath
		{
			get { return string.Format("/additional_features/{0}", tagName); }
		}

		public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
		{
			Func<string, string> modName = (el) =>
				{
					return Motor2 ? el + "2" : el;
				};

			// The define name follows the same "2" suffix rule as flux weakening.
			lst.Add(new KeyValuePair<string, IDefine>(modName("MTPA_ENABLING"), new Define_Enable(useIt)));
		}
		#endregion
	}
	#endregion

	#region FeedForward
	/// <summary>
	/// Feed-forward, like MTPA, holds a single enable flag in its drive list.
	/// </summary>
	public class FeedForward : Base_Compatibility
	{
		#region Variables
		public MC_Bool _useIt { get; private set; }
		#endregion

		#region Properties
		public bool useIt
		{
			get { return _useIt.ToBoolean(); }
			set { _useIt.DirectValue = value; }
		}
		#endregion

		#region Constructor
		public FeedForward()
		{
			init();
		}
		#endregion

		#region Base_Compatibility
		public override void init()
		{
			_useIt = new MC_Bool("AF_Feed_Forward", "Feed Forward", "Feed Forward", "", true, false);

			obj_lst_Drive = new List<MC_Var> {
													_useIt
												};

			base.init();
		}

		public void save(XmlElement node, XmlDocument doc)
		{
			saveDrive(node, doc);
		}

		public override void savePower(XmlNode NodeBoard, XmlDocument doc)
		{
		}

		public override void saveControl(XmlNode NodeBoard, XmlDocument doc)
		{
		}
		
		public override string tagName
		{
			get { return "feed_forward"; }
		}

		public override string newObjxPath
		{
			get { return string.Format("/additional_features/{0}", tagName); }
		}

		public override void Copy(Base_Compatibility old)
		{
			FeedForward old_a = (old as Advanced_features).ff;
			_useIt.DirectValue = old_a._useIt.DirectValue;
			validate();
		}

		public override void addDefine(List<KeyValuePair<string, IDefine>> lst, bool Motor2 = false)
		{
			Func<string, string> modName = (el) =>
				{
					return Motor2 ? el + "2" : el;
				};

			// The enable flag becomes FEED_FORWARD_CURRENT_REG_ENABLING, with "2" appended when
			// Motor2 is set.
			lst.Add(new KeyValuePair<string, IDefine>(modName("FEED_FORWARD_CURRENT_REG_ENABLING"), new Define_Enable(useIt)));
		}
		#endregion
	}
	#endregion
}
