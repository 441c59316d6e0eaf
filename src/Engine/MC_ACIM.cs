
/*
 * Defines the AC induction motor section: it reports isPMSM as false, and its ToString text ACIM
 * is what a saved project holds.
 */
namespace LORBEREX.Engine
{
    public class MC_ACIM : MC_Section
    {
        public MC_ACIM():base()
        {
        }

        public override bool isPMSM
        {
            get { return false; }
        }

        public override string description
        {
            get { return "AC Induction Motors"; }
        }

        public override string ToString()
        {
            return "ACIM";
        }
    }
}
