using Autodesk.Revit.DB;

namespace QuataTix.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both lines have the same start and the same end point, within Revit's tolerance;
        /// a reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
