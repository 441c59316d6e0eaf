// Small stand-in for the Iocomp instrumentation library: the enums its callers set on the
// instruments and the plot.
namespace Iocomp.Types
{
    public enum BorderStyleControl
    {
        Sunken,
        None
    }

    public enum PlotMarkerStyle
    {
        Bar
    }

    public enum PlotTrackingStyle
    {
        x
    }

    public enum PlotPenStyle
    {
        Solid,
        Dash,
        Wide_Dot
    }

    public enum AlignmentQuadSide
    {
        Left,
        Right
    }

    public enum SideDirection
    {
        Normal
    }
}
