/*
 * Wraps the definitions a project adds. The base class adds none and returns false. The
 * single-motor classes hold a PFC helper. Each "from5_0" subclass builds a PFC_ExtraToken_5_0 in
 * its constructor and hands addDefine to it. The single-motor one passes an empty prefix and the
 * dual-motor one passes "M0 - ". Any exception thrown by the helper is reported through
 * IDE.MainForm.ExcInfo, and addDefine then returns false.
 */
using System.Collections.Generic;

namespace LORBEREX.Engine.Libraries
{
    public class EmptyExtraToken : I_ExtraToken
    {
        /// <summary>
        /// Subclasses that add nothing keep this result of false.
        /// </summary>
        public virtual bool addDefine(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            return false;
        }
    }
    public class ExtraToken_SingleMotor : EmptyExtraToken
    {
        protected I_PFC_ExtraToken pfc;
    }
    public class ExtraToken_SingleMotor_from5_0 : ExtraToken_SingleMotor
    {
        public ExtraToken_SingleMotor_from5_0()
        {
            createPFCExtraToken();
        }
        public void createPFCExtraToken()
        {
            // Empty prefix: in a single-motor project the PFC parameter names carry no motor
            // prefix.
            pfc = new PFC_ExtraToken_5_0("");
        }
        public override bool addDefine(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            bool retVal = false;

            try
            {
                retVal = pfc.PFC_AddDefine(prj, lst);
            }
            catch (System.Exception ex)
            {
                // retVal keeps its initial false when the PFC helper throws.
                IDE.MainForm.ExcInfo(ex);
            }


            return retVal;
        }
    }
    public class ExtraToken_DualMotor : ExtraToken_SingleMotor
    {
    }
    public class ExtraToken_DualMotor_from5_0 : ExtraToken_DualMotor
    {
        public ExtraToken_DualMotor_from5_0()
        {
            createPFCExtraToken();
        }

        public void createPFCExtraToken()
        {
            // The PFC is shared by both drives, so its parameters use the "M0 - " prefix, the same
            // one timersUsed applies to PFC timers in dual.
            pfc = new PFC_ExtraToken_5_0("M0 - ");
        }

        public override bool addDefine(MC_Project prj, List<KeyValuePair<string, IDefine>> lst)
        {
            bool retVal = false;

            try
            {
                retVal = pfc.PFC_AddDefine(prj, lst);
            }
            catch (System.Exception ex)
            {
                IDE.MainForm.ExcInfo(ex);
            }

            return retVal;

        }
    }
}
