/*
 * Drive-management object of type DM whose advanced-feature and FreeRTOS accessors return empty
 * placeholders and whose setFreeRTOS does nothing, leaving both for derived classes. It saves
 * under a "drive_management" element with version "3.0". Params_Check runs the base check and then
 * newObjects_Check. generateStaticXMLInfo appends a fixed set of define names and values chosen by
 * Chain.MotorNum: motor 1 gets plain names, motor 2 the same names with the suffix "2", and any
 * other value adds nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using System.Windows.Forms;
using System.Drawing.Design;

using LORBEREX.Utility;
using LORBEREX.Engine.Common;

namespace LORBEREX.Engine
{
    public class MC_DriveManagement : MC_Object
    {
        /// <summary>
        /// Tags of the "Control mode" list (Torque control, Speed control, Position control).
        /// </summary>
        public enum eControlMode { PosCtrl = 2 }

        public MC_DriveManagement() { }
        public MC_DriveManagement(string uid, string name) : base(uid, name) { }

        public override eType Type
        {
            get { return eType.DM;}
        }

        public override string TypeStr
        {
            get { return "DM"; }
        }

        public virtual Advanced_features advancedFeatures
        {
            get { return Advanced_features.empty; }
        }

        public virtual FreeRTOS freeRTOS
        {
            get { return FreeRTOS.empty; }
        }
        /// <summary>
        /// No-op here; the parameters are ignored.
        /// </summary>
        public virtual void setFreeRTOS(bool useIt, bool useFunction4Interrupt, string timer) { }

        #region XML serialization management
        public override XmlElement save(XmlDocument doc)
        {
            XmlElement node = doc.CreateElement("drive_management");
            node.SetAttribute("version", "3.0");
            return _save(doc, node);
        }
        #endregion

        #region Check parameters and define list for HFI
        public override bool Params_Check(MC_Var sender)
        {
            // The base result is not used; this override returns true once both checks have run.
            base.Params_Check(sender);

            newObjects_Check(this);
            
            return true;
        }
        /// <summary>
        /// Appends to the caller's list without checking for existing keys, so repeated calls add
        /// duplicate entries.
        /// </summary>
        public override void generateStaticXMLInfo(List<KeyValuePair<string, IDefine>> lst)
        {
            // Each branch adds the same fifteen defines with the same values.
            if (Chain.MotorNum == 1)
            {
                lst.Add(new KeyValuePair<string, IDefine>("HFI_IDH_DELAY", new Define_Value("32400")));
                {
                    // The value is text naming another define, not a computed number, so it is
                    // resolved wherever the defines are used.
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_STO_RPM_TH", new Define_Value("OBS_MINIMUM_SPEED_RPM")));
                    // Text for the mean of two thresholds: if HFI_STO_RPM_TH were 100 and
                    // STO_HFI_RPM_TH were 300, it would evaluate to (100+300)/2 = 200.
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_RESTART_RPM_TH", new Define_Value("(((HFI_STO_RPM_TH)+(STO_HFI_RPM_TH))/2)")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_WAITTRACK", new Define_Value("20")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_WAITSYNCH", new Define_Value("20")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_STEPANGLE", new Define_Value("3640")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_MAXANGLEDIFF", new Define_Value("3640")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_RESTARTTIMESEC", new Define_Value("0.1"))); // tempo da attendere prima di poter ri-switchare dopo uno stop in HFI
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_FOC", new Define_Value("DISABLE")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_VOLTAGE_d", new Define_Value("6000"))); // open loop voltage
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_SPEED_RPM", new Define_Value("100"))); // Fin RPM
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_SPEED_RAMP_DURATION_MS", new Define_Value("1000")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_VF", new Define_Value("FALSE")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_K", new Define_Value("44")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_OFF", new Define_Value("4400")));
                }
            }
            else if (Chain.MotorNum == 2)
            {
                // Every name gains the suffix "2", including names referenced inside values, so
                // the second motor's defines can sit alongside the first motor's without clashing.
                lst.Add(new KeyValuePair<string, IDefine>("HFI_IDH_DELAY2", new Define_Value("32400")));
                {
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_STO_RPM_TH2", new Define_Value("OBS_MINIMUM_SPEED_RPM2")));
                    // References the suffixed thresholds, keeping the second motor's restart
                    // threshold tied to its own values.
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_RESTART_RPM_TH2", new Define_Value("(((HFI_STO_RPM_TH2)+(STO_HFI_RPM_TH2))/2)")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_WAITTRACK2", new Define_Value("20")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_WAITSYNCH2", new Define_Value("20")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_STEPANGLE2", new Define_Value("3640")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_MAXANGLEDIFF2", new Define_Value("3640")));
                    lst.Add(new KeyValuePair<string, IDefine>("HFI_RESTARTTIMESEC2", new Define_Value("0.1"))); // tempo da attendere prima di poter ri-switchare dopo uno stop in HFI
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_FOC2", new Define_Value("DISABLE")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_VOLTAGE_d2", new Define_Value("6000")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_SPEED_RPM2", new Define_Value("100")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_SPEED_RAMP_DURATION_MS2", new Define_Value("1000")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_VF2", new Define_Value("FALSE")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_K2", new Define_Value("44")));
                    lst.Add(new KeyValuePair<string, IDefine>("OPEN_LOOP_OFF2", new Define_Value("4400")));
                }
            }
        }

        #endregion
    }
}
