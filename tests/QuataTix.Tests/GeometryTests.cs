/*
 * Checks two line equality comparers and how a measurement is moved and classified. LineComparer
 * compares end points in order, while the parallel comparer looks only at direction. MoveTo shifts
 * a measurement's line so it passes through a given point.
 */
using Autodesk.Revit.DB;
using QuataTix.Geometry;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Measure;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace QuataTix.Tests;

public class GeometryTests
{
    static readonly Line Diagonal = Line.CreateBound(XYZ.Zero, new XYZ(1, 1, 0));

    [Fact]
    public void LinesAreEqualByTheirEndPointsInOrder()
    {
        var comparer = new LineComparer();
        Line same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0));

        Assert.True(comparer.Equals(Diagonal, same));
        Assert.Equal(comparer.GetHashCode(Diagonal), comparer.GetHashCode(same));
        // The same end points in reverse order count as unequal, so direction matters to this
        // comparer.
        Assert.False(comparer.Equals(Diagonal, Line.CreateBound(new XYZ(1, 1, 0), XYZ.Zero)));
        Assert.False(comparer.Equals(Diagonal, Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 0))));
    }

    [Fact]
    public void LinesAreEqualWhenTheirDirectionsAreParallel()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        Line opposite = Line.CreateBound(new XYZ(5, 5, 2), new XYZ(3, 3, 2));

        // The opposite line runs the other way and lies at another height, but it is parallel, so
        // it counts as equal and has the same hash.
        Assert.True(comparer.Equals(Diagonal, opposite));
        Assert.Equal(comparer.GetHashCode(Diagonal), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(Diagonal, Line.CreateBound(XYZ.Zero, new XYZ(1, -1, 0))));
    }

    [Fact]
    public void MoveToPutsTheLineThroughThePoint()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0)) };

        // The line along x moves to pass through (1,2,0): y goes from 0 to 2, while x stays 0 and
        // 4, so its length and direction are kept.
        measurement.MoveTo(new XYZ(1, 2, 0));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 0)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 2, 0)));
        // A measurement is sloped only when its category is set to Sloped; the default category is
        // not.
        Assert.False(measurement.IsSlopedStrFraming());
        Assert.True(new MeasurementBase { MeasurementCategoryType = MeasurementCategory.Sloped }.IsSlopedStrFraming());
    }
}
