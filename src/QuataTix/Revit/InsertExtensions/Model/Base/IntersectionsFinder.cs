using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using QuataTix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using QuataTix.Revit.InsertExtensions.Searching.ElementSearchers;

namespace QuataTix.Revit.InsertExtensions.Model.Base;

/// <summary>
/// Finds the elements around a host whose location lines cross a given line.
/// </summary>
public class IntersectionsFinder
{
	private const double Tolerance = 1e-9;

	private ElementHost _elementHost;
	private SDRule _rule;
	private IElementSearcher _elementSearcher;

	public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
	{
		_elementHost = elementHost;
		_rule = rule;
		_elementSearcher = elementSearcher;
	}

	/// <summary>
	/// The searcher's elements around the host, each with its transform.
	/// </summary>
	protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
	{
		return _elementSearcher.GetElementsAround(_elementHost);
	}

	/// <summary>
	/// Of the elements around the host, each whose location line, moved by its transform, crosses
	/// intersectionLine: the element, its transform, that moved line, the crossing point and intersectionLine.
	/// </summary>
	protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
	{
		foreach (Tuple<Element, Transform> aroundElement in GetIntersectingElementsLight())
		{
			if (!(aroundElement.Item1.Location is LocationCurve { Curve: Line locationLine }))
				continue;

			Transform transform = aroundElement.Item2;
			Line line = Line.CreateBound(transform.OfPoint(locationLine.GetEndPoint(0)), transform.OfPoint(locationLine.GetEndPoint(1)));
			XYZ crossing = GetCrossing(line, intersectionLine);
			if (crossing != null)
				yield return Tuple.Create(aroundElement.Item1, transform, line, crossing, intersectionLine);
		}
	}

	/// <summary>
	/// The point where the two bound lines cross, or null when they are parallel, skew or miss each other.
	/// </summary>
	private static XYZ GetCrossing(Line line1, Line line2)
	{
		XYZ start1 = line1.GetEndPoint(0);
		XYZ start2 = line2.GetEndPoint(0);
		XYZ span1 = line1.GetEndPoint(1) - start1;
		XYZ span2 = line2.GetEndPoint(1) - start2;
		XYZ between = start1 - start2;

		// The parameters of the closest points on both lines.
		double a = span1.DotProduct(span1), b = span1.DotProduct(span2), c = span2.DotProduct(span2);
		double d = span1.DotProduct(between), e = span2.DotProduct(between);
		double denominator = a * c - b * b;
		if (denominator <= Tolerance * a * c)
			return null;

		double t1 = (b * e - c * d) / denominator;
		double t2 = (a * e - b * d) / denominator;
		if (t1 < -Tolerance || t1 > 1 + Tolerance || t2 < -Tolerance || t2 > 1 + Tolerance)
			return null;

		XYZ point = start1 + span1 * t1;
		return point.IsAlmostEqualTo(start2 + span2 * t2) ? point : null;
	}
}
