/*
 * Base for the single PMSM libraries: it fixes section "PMSM" and type "SINGLE" and leaves
 * objects, version and generation to subclasses.
 */
namespace LORBEREX.Engine.Libraries
{
    public class MC_Lib_base_PMSM_Single : MC_Library
    {
        #region Constructors
        public MC_Lib_base_PMSM_Single(string text) : base(text)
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
            get { return "SINGLE"; }
        }
        #endregion
    }
}
