namespace SharedVisualizationModule.Helpers
{
    public static class DrawingCalculator
    {
        public const int LEFT_MARGIN = 5;
        public const int RIGHT_MARGIN = 50;
    }
}
