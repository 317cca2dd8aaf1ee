/*
 * Places dimensions for one item and returns them as a sequence.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace QuataTix.Revit.Extentions.Interfaces
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
