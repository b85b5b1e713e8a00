/*
 * Names where axis labels go: none, minimum, maximum, or both (3 is Min plus Max).
 */
namespace SharedVisualizationModule.Helpers
{
    public enum AxisLabelPlacementEnumeration
    {
        None = 0,
        Min = 1,
        Max = 2,
        MinMax = 3
    }
}
