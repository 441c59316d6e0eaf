/*
 * Base for the dual PMSM libraries: it fixes section "PMSM" and type "DUAL" and leaves objects,
 * version and generation to subclasses.
 */
namespace LORBEREX.Engine.Libraries
{
    public class MC_Lib_base_PMSM_Dual : MC_Library
    {
        #region Constructors
        public MC_Lib_base_PMSM_Dual(string text) : base(text)
        {
        }
        #endregion

        #region Variables
        public override string section
        {
            get { return "PMSM"; }
        }

        public override string type
        {
            get { return "DUAL"; }
        }
        #endregion
    }
}
