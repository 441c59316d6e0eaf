/*
 * Exposes a peripheral pin's option tags and strings along with their defaults.
 */
namespace LORBEREX.Engine.Periph
{
    public interface IPeriph_pin
    {
        int[] getPeriph_tags { get; }
        string[] getPeriph_str { get; }
        int getDefault_tags { get; }
        string getDefault { get; }
    }
}
