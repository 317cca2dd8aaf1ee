using System.Collections.Generic;
using QuataTix.BimCore.Filtering.ParameterFilters;
using QuataTix.Common.Filtering.Interfaces;

namespace QuataTix.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// A saved rule: the name of the filter it uses and the value it gives that filter.
    /// </summary>
    public class PersistedFilterWithBooleanOperation
    {
        public string FilterName { get; set; }
        public object Value { get; set; }
    }

    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// The available filter named by the saved rule, with the rule's value; null when no filter has that name.
        /// </summary>
        public static ParameterValueFilter<TElement, TParameter> ConvertToParameterValueFilter(
            List<IFilterBy<TElement, TParameter, object>> availableFilters, PersistedFilterWithBooleanOperation persisted)
        {
            IFilterBy<TElement, TParameter, object> filterBy = availableFilters.Find(f => f.Name == persisted.FilterName);
            return filterBy == null ? null : new ParameterValueFilter<TElement, TParameter>(filterBy, persisted.Value);
        }
    }
}
