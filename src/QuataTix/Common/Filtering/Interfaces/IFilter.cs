using System.Collections.Generic;

namespace QuataTix.Common.Filtering.Interfaces
{
    public interface IFilter<TElement>
    {
    }

    /// <summary>
    /// A filter made of other filters, joined by the composition's boolean operation.
    /// </summary>
    public interface ICompositionFilter<TElement> : IFilter<TElement>
    {
        List<IFilter<TElement>> Filters { get; }
    }

    /// <summary>
    /// A filter of TElement by one of its TParameter values; a saved rule finds it by Name.
    /// </summary>
    public interface IFilterBy<TElement, TParameter, TValue>
    {
        string Name { get; }
    }
}
