/*
 * Joins filters under one boolean operation. The operation is fixed when the composition is
 * constructed. Filters starts as an empty list that whoever holds the composition fills
 * afterwards. The factory makes a new composition on every call, so no two callers share a Filters
 * list.
 */
using System.Collections.Generic;
using QuataTix.Common.Filtering.Interfaces;
using QuataTix.Common.Filtering.Model;
using QuataTix.Repository.Data.Factory.Interfaces;

namespace QuataTix.Common.Filtering.Implementations
{
    public class CompositionElementFilter<TElement> : ICompositionFilter<TElement>
    {
        public CompositionElementFilter(FilterBooleanOperation booleanOperation)
        {
            BooleanOperation = booleanOperation;
        }

        public FilterBooleanOperation BooleanOperation { get; }
        /// <summary>
        /// The property is get-only, but the list itself can be changed; children are added to it,
        /// never swapped for a new list.
        /// </summary>
        public List<IFilter<TElement>> Filters { get; } = new List<IFilter<TElement>>();
    }

    /// <summary>
    /// Each call gives a new composition with that operation and no filters yet.
    /// </summary>
    public class CompositionElementFilterFactory<TElement> : IFactory<ICompositionFilter<TElement>, FilterBooleanOperation>
    {
        public ICompositionFilter<TElement> Construct(FilterBooleanOperation booleanOperation)
        {
            return new CompositionElementFilter<TElement>(booleanOperation);
        }
    }
}
