using System.Windows.Media;

namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// The name and the shape of one arc of a treepie.
    /// </summary>
    public class ArcDataValue
    {
        /// <summary>
        /// The name of the arc, one of <see cref="TreepieArcNameConstant"/>.
        /// </summary>
        public string ItsArcName { get; set; }

        /// <summary>
        /// The shape of the arc.
        /// </summary>
        public Geometry ItsGeometry { get; set; }
    }
}
