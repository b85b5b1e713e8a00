/*
 * Minimum and maximum values of a scalar axis, plus a read-only range.
 */
namespace SharedVisualizationModule.Helpers
{
    public class ScalarDescriptor
    {
        #region Properties (3)

        public double ItsMaxValue { get; set; }

        public double ItsMinValue { get; set; }

        public double ItsRange { get; }

        #endregion Properties
    }
}
