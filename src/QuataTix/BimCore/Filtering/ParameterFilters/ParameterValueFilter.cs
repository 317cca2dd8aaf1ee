using QuataTix.Common.Filtering.Interfaces;

namespace QuataTix.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// An available filter paired with the value a saved rule gives it.
    /// </summary>
    public class ParameterValueFilter<TElement, TParameter> : IFilter<TElement>
    {
        public ParameterValueFilter(IFilterBy<TElement, TParameter, object> filterBy, object value)
        {
            FilterBy = filterBy;
            Value = value;
        }

        public IFilterBy<TElement, TParameter, object> FilterBy { get; }
        public object Value { get; }
    }
}
