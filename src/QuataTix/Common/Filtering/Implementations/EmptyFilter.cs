/*
 * A filter with no members, adding nothing to IFilter.
 */
using QuataTix.Common.Filtering.Interfaces;

namespace QuataTix.Common.Filtering.Implementations
{
    public class EmptyFilter<TElement> : IFilter<TElement>
    {
    }
}
