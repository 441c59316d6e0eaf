/*
 * Describes the single-motor PMSM library at version 5.1.0. It has one motor, power stage, drive
 * management and control stage, and uses the single-motor extra-token set. Generation fills one
 * define list from those objects in order and adds PFC tokens when the power stage uses PFC. It
 * then appends MCU, board and tool data and hands the "defines" XML element to OnSaveXMLInfo.
 */
using LORBEREX.Engine.SDK_V501;
using System;
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Engine.Libraries
{
    public class MC_Lib_PMSM_SINGLE_5_1_0 : MC_Lib_base_PMSM_Single
    {
        #region Constructors
        public MC_Lib_PMSM_SINGLE_5_1_0(string text) : base(text)
        {

        }
        #endregion

        #region Variables
        public override string version
        {
            get { return "5.1.0"; }
        }

        #endregion

        #region Methods 
        /// <summary>
        /// Runs from the MC_Library constructor. The UIDs "PS", "DM" and "CS" are the names that
        /// MC_Library's single-motor lookups search for.
        /// </summary>
        public override void addObjects()
        {
            MCObjects.Add(new MC_M_PMSM("M", "Motor"));
            MCObjects.Add(new MC_PS_TriPhase("PS", "Power Stage"));
            MCObjects.Add(new MC_DM_PMSM("DM", "Drive Management"));
            MCObjects.Add(new MC_CS_PMSM_RALTEVEL_Single("CS", "Control Stage"));
        }

        public override void createExtraToken()
        {            
            extraToken = new ExtraToken_SingleMotor_from5_0();
        }

        #region UI
        /// <summary>
        /// There is only one drive, so the driver argument is not used.
        /// </summary>
        public override UI.MC_ParametersControl GetParamCtrl(int driver = 1)
        {
            return new LORBEREX.UI.SDK_OBJ.BlockDiagram(true, 1);
        }
        #endregion 

        #region Generation
        /// <summary>
        /// Objects write into one shared define list, and the order of the XML entries follows the
        /// order of the calls.
        /// </summary>
        public override string Generation(MC_Project prj, bool PFC_enable, string out_path)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement RootElement_Defines = doc.CreateElement("defines");
            doc.AppendChild(RootElement_Defines);

            List<KeyValuePair<string, IDefine>> lstDefine = new List<KeyValuePair<string, IDefine>>();
            
            // Create (or replace) Control Stage configuration file using XML data
            List<string> objs = new List<string>() { "M", "PS", "DM", "CS" };
            Action<bool, string> fn = (isMotor2, el) =>
            {
                // -----------------------------------
                // Create a token's list for easy use
                // -----------------------------------
                try
                { 
                    // A missing UID gives null here. The exception is passed on below, so
                    // generation stops and the caller reports it.
                    MC_Object obj = MCObjects.Find(o => o.UID == el);
                    if (!obj.Token_Populate(lstDefine, isMotor2))
                        throw new Exception("New Token population failed on " + el);
                    obj.generateStaticXMLInfo(lstDefine);
                }
                catch (Exception ex)
                {
                    throw new Exception("Generation failed on " + el, ex);
                }
            };
            // isMotor2 is always false in the single-motor layout.
            objs.ForEach(el => fn(false, el));

            // create defines from PFC parameters
            MC_Object powerstage = MCObjects.Find(o => o.UID == "PS");
            // The extra tokens are added only when the power stage's PFC is in use.
            if (powerstage != null && (powerstage as MC_PowerStage).pfc.useIt)
                this.TokenExtra_Populate(prj, lstDefine);

            //----Append the NEW variables----
            generateNewVars_XMLInfo(lstDefine, prj);

            lstDefine.ForEach(el => Utility.XMLTools.appendXML_key_value(RootElement_Defines, el.Key, el.Value.convert()));

            // The file name is out_path joined with the project's file name. Nothing is saved
            // without a handler, and the result is always an empty string.
            OnSaveXMLInfo?.Invoke(System.IO.Path.Combine(out_path, System.IO.Path.GetFileName(prj.filePath)), RootElement_Defines);

            return "";
        }
        #endregion

        #endregion
    }
}
