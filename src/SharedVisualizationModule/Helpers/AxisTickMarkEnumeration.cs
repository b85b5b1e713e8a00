/*
 * Names the tick mark styles: none, centred or bordering, with None as zero.
 */
namespace SharedVisualizationModule.Helpers
{
    public enum AxisTickMarkEnumeration
    {
        None = 0,
        Centered = 1,
        Bordering = 2
    }
}
