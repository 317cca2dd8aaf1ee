/*
 * Wraps one element, fixed at construction, for IElementSearcher to search around.
 */
using Autodesk.Revit.DB;

namespace QuataTix.Revit.InsertExtensions.Model.Base;

public class ElementHost
{
	public ElementHost(Element element)
	{
		Element = element;
	}

	public Element Element { get; }
}
