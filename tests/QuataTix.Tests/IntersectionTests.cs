/*
 * Checks that the cached intersection finder queries its element searcher only once. A counting
 * searcher returns fixed elements with their transforms. A test subclass exposes the protected
 * full search and the light search. The full search keeps only elements whose placed line crosses
 * the search line and reports the crossing point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuataTix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using QuataTix.Revit.InsertExtensions.Model;
using QuataTix.Revit.InsertExtensions.Model.Base;
using QuataTix.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace QuataTix.Tests;

public class IntersectionTests
{
    /// <summary>
    /// Counts the calls so the test can show that later searches reuse the first result.
    /// </summary>
    class CountingSearcher : IElementSearcher
    {
        public int Calls;
        public List<Tuple<Element, Transform>> Around = new();

        public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost)
        {
            Calls++;
            return Around;
        }
    }

    class Finder : CachedIntersectionFinder
    {
        public Finder(IElementSearcher searcher) : base(new ElementHost(null), new SDRule(), searcher) { }

        /// <summary>
        /// Empty plane and point lists leave only the line crossing test in play.
        /// </summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> Search(Line line) => GetIntesectingElements(line, new List<Plane>(), new List<XYZ>()).ToList();

        public int CountAround() => GetIntersectingElementsLight().Count();
    }

    [Fact]
    public void FindsTheCrossingElementsWithOneSearch()
    {
        var doc = new Document();
        Line stud = Line.CreateBound(new XYZ(0, -1, 0), new XYZ(0, 1, 0));
        var crossing = new Element(doc) { Location = new LocationCurve(stud) };
        var beyond = new Element(doc) { Location = new LocationCurve(stud) };
        var searcher = new CountingSearcher();
        // The same stud line, running along y, is placed at x=2 and at x=9; the search line covers
        // x from 0 to 5, so only the first one crosses it.
        searcher.Around.Add(Tuple.Create(crossing, new Transform { Origin = new XYZ(2, 0, 0) }));
        searcher.Around.Add(Tuple.Create(beyond, new Transform { Origin = new XYZ(9, 0, 0) }));
        var finder = new Finder(searcher);
        Line line = Line.CreateBound(XYZ.Zero, new XYZ(5, 0, 0));

        var found = Assert.Single(finder.Search(line));
        Assert.Same(crossing, found.Item1);
        // Item4 is the crossing point, which here is the placed stud's x=2 on the search line.
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));

        finder.Search(line);
        // The light search counts both elements around, including the one that does not cross, and
        // Calls stays 1 across all three queries.
        Assert.Equal(2, finder.CountAround());
        Assert.Equal(1, searcher.Calls);
    }
}
