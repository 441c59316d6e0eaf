/*
 * Defines the common shape of a motor-control library: its object list, extra-token provider,
 * identity strings and the shared steps for building generation defines. The constructor calls the
 * virtual addObjects and createExtraToken, so each subclass fills MCObjects and picks its token
 * set. Subclass Generation methods call generateNewVars_XMLInfo, which adds extra-token, MCU,
 * board and tool-version entries. Those entries are found by looking up objects by UID.
 */
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Engine.Libraries
{
    public class MC_Library : I_MC_Library
    {
        #region Library Content
        /// <summary>
        /// Maps each object UID used by the single and dual layouts to a display name.
        /// </summary>
        public static Dictionary<string, string> objectName = new Dictionary<string, string>() {
            { "M", "Motor" },
            { "DM", "Drive Management" },
            { "PS", "Power Stage" },
            { "CS", "Control Stage" },
            { "M1", "Motor 1" },
            { "M2", "Motor 2" },
            { "PS1", "Power Stage - Motor 1" },
            { "PS2", "Power Stage - Motor 2" },
            { "DM1", "Drive Mng - Motor 1" },
            { "DM2", "Drive Mng - Motor 2" }
        };

        /// <summary>
        /// Replaced in the constructor through createExtraToken; TokenExtra_Populate calls into it.
        /// </summary>
        public I_ExtraToken extraToken = null;

        #endregion

        /// <summary>
        /// Delegate that add some entry in the XML Info file
        /// </summary>
        public delegate void saveXMLInfo(string filename, XmlElement RootElement_Defines);

        /// <summary>
        /// The handler that receives the finished defines element; Generation methods skip saving
        /// when it is null.
        /// </summary>
        public saveXMLInfo OnSaveXMLInfo;

        #region Constructor
        /// <summary>
        /// The virtual calls run before the derived constructor's body. MCObjects is already
        /// created by its field initializer at this point.
        /// </summary>
        public MC_Library(string text)
        {
            mText = text;
            addObjects();
            createExtraToken();
        }
        #endregion

        #region Variables
        public List<MC_Object> MCObjects = new List<MC_Object>();
        protected string mText = "";

        public string Text { get => mText; set => mText = value; }

        public virtual string type
        {
            get { return ""; }
        }

        public virtual string version
        {
            get { return "0.0.0"; }
        }

        public virtual string section
        {
            get { return ""; }
        }

        #endregion

        #region Methods

        public virtual void addObjects()
        {

        }

        public virtual void createExtraToken()
        {
            extraToken = new EmptyExtraToken();
        }

        public virtual UI.MC_ParametersControl GetParamCtrl(int driver = 1)
        {
            return new UI.Empty_ParametersControl();
        }

        public virtual bool motorProfilerSupported
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the extra-token defines from the project to lst, and returns whatever the
        /// extra-token object reports.
        /// </summary>
        public virtual bool TokenExtra_Populate(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            return extraToken.addDefine(prj, lst);
        }

        #region kept for retrocompatibility
        /// <summary>
        /// The base version produces no output and returns an empty string.
        /// </summary>
        public virtual string Generation(MC_Project prj, bool PFC_enable, string out_path)
        {
            return "";
        }
        #endregion

        #region Generation

        /// <summary>
        /// Generate some information based on the used extra token in a XML format
        /// <para>Need to be overloaded, if extra token used is other than EmptyExtraToken</para>
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="prj"></param>
        public virtual void generateXML_Info_extraToken(List<KeyValuePair<string, IDefine>> lst, MC_Project prj)
        {
            string Rescale_DAC_emulated = "FALSE";
            if (prj.Type == MC_Project.eType.SINGLE)
            {
                MC_PowerStage ps = MCObjects.Find(obj => obj.UID == "PS") as MC_PowerStage;
                MC_DriveManagement dm = MCObjects.Find(obj => obj.UID == "DM") as MC_DriveManagement;
                MC_ControlStage cs = MCObjects.Find(obj => obj.UID == "CS") as MC_ControlStage;

                // bool.ToString gives "True" or "False", so the stored value is "TRUE" or "FALSE".
                lst.Add(new KeyValuePair<string, IDefine>("SHARED_SIGNAL_ENABLE", new Define_Value(ps.Params_Lookup("xAllDriver_signal_enable", false).ToBoolean().ToString().ToUpper())));

                eCurrentReadingTopology currentReadingTopo = (eCurrentReadingTopology)(ps.Params_Lookup("Current reading topology", false) as MC_List).SelectedTag;

                // DAC emulation is checked only when at least one DAC channel is set to the Debug
                // function; otherwise the value stays "FALSE".
                if (cs.Params_Lookup("AO - DAC_CH1 - Function", false).ToInt() == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug ||
                    cs.Params_Lookup("AO - DAC_CH2 - Function", false).ToInt() == (int)MC_Base_Tools.DAC_Tool.eFunction.Debug)
                {
                    // The value is "TRUE" only when the MCU and the current topology emulate the
                    // DAC and the timer check returns null or an empty string.
                    Rescale_DAC_emulated = XmlConvert.ToString(MC_Base_Tools.DAC_Tool.isDacEmulated(cs.mcu_new.pn, currentReadingTopo) && String.IsNullOrEmpty(Utils.isDacEmulatedTimerUsed(prj, cs.mcu_new, currentReadingTopo))).ToUpper();
                }
            }
            else
            {
                // For Power stage Shared signal enable / disable control in Clamping function
                // For PS1
                MC_PowerStage ps1 = MCObjects.Find(obj => obj.UID == "PS1") as MC_PowerStage;
                lst.Add(new KeyValuePair<string, IDefine>("SHARED_SIGNAL_ENABLE", new Define_Value(ps1.Params_Lookup("xAllDriver_signal_enable", false).ToBoolean().ToString().ToUpper())));
                // For PS2
                MC_PowerStage ps2 = MCObjects.Find(obj => obj.UID == "PS2") as MC_PowerStage;
                lst.Add(new KeyValuePair<string, IDefine>("SHARED_SIGNAL_ENABLE2", new Define_Value(ps2.Params_Lookup("xAllDriver_signal_enable", false).ToBoolean().ToString().ToUpper())));
            }
            lst.Add(new KeyValuePair<string, IDefine>("DAC_EMULATED", new Define_Value(Rescale_DAC_emulated)));
        }

        /// <summary>
        /// Create new variables for generation XML informations
        /// </summary>
        protected virtual void generateNewVars_XMLInfo(List<KeyValuePair<string, IDefine>> lst, MC_Project prj)
        {
            // Entries are added in this order: extra-token data, then MCU and board, then tool
            // version.
            generateXML_Info_extraToken(lst, prj);

            generateMCU_XMLInfo(lst);

            generateWB_Version(lst);
        }

        protected virtual void generateMCU_XMLInfo(List<KeyValuePair<string, IDefine>> lst)
        {
            // The MCU part number and board name come from the object with UID "CS", which every
            // layout shown here provides.
            MC_ControlStage CS = MCObjects.Find(obj => obj.UID == "CS") as MC_ControlStage;
            lst.Add(new KeyValuePair<string, IDefine>("MCU", new Define_Value(CS.mcu_new.pn)));
            lst.Add(new KeyValuePair<string, IDefine>("BOARD", new Define_Value(CS.getBoardNameForCube)));
        }

        protected virtual void generateWB_Version(List<KeyValuePair<string, IDefine>> lst)
        {
            lst.Add(new KeyValuePair<string, IDefine>("MC_WORKBENCH_VERSION", new Define_Value(Utils.getToolVersion)));
        }
        #endregion

        #endregion
    }
}
