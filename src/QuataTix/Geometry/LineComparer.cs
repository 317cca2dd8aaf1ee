/*
 * Supplies equality and hashing for Revit lines so they can be used as keys in hash-based
 * collections, with equality passed to a shared helper.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace QuataTix.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // The hash joins the text of endpoint 0 then endpoint 1, so the same two points in
                // reverse order give a different string.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }

            // Reached only if reading either endpoint throws; it falls back to the line object's
            // own hash.
            return obj.GetHashCode();
        }
    }
}
