using Autodesk.Revit.DB;

namespace QuataTix.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A new line with the same direction and length, moved across its direction so that it
        /// passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ direction = line.Direction;
            XYZ toPoint = point - line.GetEndPoint(0);
            XYZ offset = toPoint - direction * toPoint.DotProduct(direction);
            return Line.CreateBound(line.GetEndPoint(0) + offset, line.GetEndPoint(1) + offset);
        }
    }
}
