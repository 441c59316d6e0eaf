
/*
 * Defines the permanent magnet synchronous motor section: isPMSM is true, and its ToString text
 * PMSM is what a saved project holds.
 */
namespace LORBEREX.Engine
{
    public class MC_PMSM : MC_Section
    {
        public MC_PMSM():base()
        {
        }

        public override bool isPMSM
        {
            get { return true; }
        }

        public override string description
        {
            get { return "Permanent Magnet Synchronous Motor"; }
        }

        public override string ToString()
        {
            return "PMSM";
        }

    }
}
