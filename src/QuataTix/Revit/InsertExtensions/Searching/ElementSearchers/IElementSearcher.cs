using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using QuataTix.Revit.InsertExtensions.Model.Base;

namespace QuataTix.Revit.InsertExtensions.Searching.ElementSearchers;

public interface IElementSearcher
{
	/// <summary>
	/// The elements around the host, each with the transform that places it in the host's model.
	/// </summary>
	IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost);
}
