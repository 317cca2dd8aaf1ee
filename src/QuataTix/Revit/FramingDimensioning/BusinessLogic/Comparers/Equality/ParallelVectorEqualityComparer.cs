using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace QuataTix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, in the same or the opposite sense, within Revit's tolerance.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            XYZ direction1 = vector1.Normalize();
            XYZ direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(-direction2);
        }

        public int GetHashCode(XYZ vector)
        {
            // Parallel within a tolerance is not transitive, so no finer hash keeps every pair that
            // Equals accepts together; all vectors share one hash and Equals decides.
            return 0;
        }
    }
}
