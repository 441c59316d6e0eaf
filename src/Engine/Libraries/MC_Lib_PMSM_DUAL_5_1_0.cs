/*
 * Describes the dual-motor PMSM library at version 5.1.0. It builds two motor, power-stage and
 * drive-management objects that share one control stage, and uses the dual-motor extra-token set.
 * Generation gathers defines from each motor chain's objects in turn, adds PFC tokens when PS1
 * uses PFC, and appends MCU, board and tool information. It then passes the resulting "defines"
 * XML element to the OnSaveXMLInfo handler.
 */
using LORBEREX.Engine.SDK_V501;
using System;
using System.Collections.Generic;
using System.Xml;

namespace LORBEREX.Engine.Libraries
{
    public class MC_Lib_PMSM_DUAL_5_1_0: MC_Lib_base_PMSM_Dual
    {
        #region Constructors
        public MC_Lib_PMSM_DUAL_5_1_0(string text) : base(text)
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
        /// Called from the MC_Library constructor. These UIDs must match the names used in the
        /// Generation lists and the lookups in MC_Library.
        /// </summary>
        public override void addObjects()
        {
            MCObjects.Add(new MC_M_PMSM("M1", "Motor 1"));
            MCObjects.Add(new MC_M_PMSM("M2", "Motor 2"));
            MCObjects.Add(new MC_PS_TriPhase("PS1", "Power Stage 1"));
            MCObjects.Add(new MC_PS_TriPhase("PS2", "Power Stage 2"));
            MCObjects.Add(new MC_DM_PMSM("DM1", "Drive Mng 1"));
            MCObjects.Add(new MC_DM_PMSM("DM2", "Drive Mng 2"));
            MCObjects.Add(new MC_CS_PMSM_RALTEVEL_Dual("CS", "Control Stage"));
        }

        public override void createExtraToken()
        {
            extraToken = new ExtraToken_DualMotor_from5_0();
        }

        #region UI
        /// <summary>
        /// Driver 1 gets the motor 1 diagram; any other value gets the motor 2 diagram.
        /// </summary>
        public override UI.MC_ParametersControl GetParamCtrl(int driver = 1)
        {
            if (driver == 1)
            {
                return new LORBEREX.UI.SDK_OBJ.BlockDiagram(false, 1);
            }
            else
            { 
                return new LORBEREX.UI.SDK_OBJ.BlockDiagram(false, 2);
            }
        }
        #endregion


        #region Generation
        /// <summary>
        /// All objects append to one shared define list, so the order of the XML entries follows
        /// the order of the calls below.
        /// </summary>
        public override string Generation(MC_Project prj, bool PFC_enable, string out_path)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement RootElement_Defines = doc.CreateElement("defines");
            doc.AppendChild(RootElement_Defines);

            List<KeyValuePair<string, IDefine>> lstDefine = new List<KeyValuePair<string, IDefine>>();

            // Create (or replace) Control Stage configuration file using XML data
            List<string> objs1 = new List<string>() { "M1", "PS1", "DM1", "CS" };
            // The control stage "CS" appears in both lists, so it is populated twice: first with
            // isMotor2 false, then true.
            List<string> objs2 = new List<string>() { "M2", "PS2", "DM2", "CS" };
            // Any exception, including one from a UID that is not found, is rethrown as
            // "Generation failed on" with the UID. Generation stops at the first failing object.
            Action<bool, string> fn = (isMotor2, el) =>
            {
                // -----------------------------------
                // Create a token's list for easy use
                // -----------------------------------
                try
                {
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
            // All motor 1 objects are processed before any motor 2 object.
            objs1.ForEach(el => fn(false, el));
            objs2.ForEach(el => fn(true, el));

            // create defines from PFC parameters
            MC_Object powerstage = MCObjects.Find(o => o.UID == "PS1");
            // Only PS1's PFC setting decides whether the extra tokens are added.
            if (powerstage != null && (powerstage as MC_PowerStage).pfc.useIt)
                this.TokenExtra_Populate(prj, lstDefine);

            //----Append the NEW variables----
            generateNewVars_XMLInfo(lstDefine, prj);

            lstDefine.ForEach(el => Utility.XMLTools.appendXML_key_value(RootElement_Defines, el.Key, el.Value.convert()));

            // The target path is out_path joined with the project's file name. Nothing is saved
            // unless a handler is attached, and the method always returns an empty string.
            OnSaveXMLInfo?.Invoke(System.IO.Path.Combine(out_path, System.IO.Path.GetFileName(prj.filePath)), RootElement_Defines);

            return "";
        }
        #endregion
        #endregion
    }
}
