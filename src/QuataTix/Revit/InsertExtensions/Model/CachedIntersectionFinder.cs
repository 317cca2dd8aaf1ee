/*
 * Wraps the base intersection finder so that each of its two element queries runs the base search
 * once per instance and then returns the stored list on later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuataTix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using QuataTix.Revit.InsertExtensions.Model.Base;
using QuataTix.Revit.InsertExtensions.Searching.ElementSearchers;

namespace QuataTix.Revit.InsertExtensions.Model;

public class CachedIntersectionFinder : IntersectionsFinder
{
	/// <summary>
	/// Stays null until the first full query; an empty result is still stored, so it is not
	/// searched again.
	/// </summary>
	private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
	private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

	public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
	{
	}

	/// <summary>
	/// The arguments only matter on the first call; later calls with a different line, planes or
	/// directions get the first result.
	/// </summary>
	protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
	{
		if (_cachedAroundElements == null)
		{
			_cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
		}

		return _cachedAroundElements;
	}

	protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
	{
		if (_cachedAroundElementsLight == null)
		{
			// ToList runs the base enumeration once, so the search is not repeated.
			_cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
		}

		return _cachedAroundElementsLight;
	}
}
