/*
 * Turns a saved tree of filter sets into a live filter tree. Each set becomes a composition filter
 * for its boolean operation. That composition holds the parameter filters rebuilt from the set's
 * saved entries, followed by one nested composition for each child set, built by recursion.
 */
using System;
using System.Collections.Generic;
using QuataTix.BimCore.Filtering.ParameterFilters;
using QuataTix.Common.Filtering.Implementations;
using QuataTix.Common.Filtering.Interfaces;
using QuataTix.Common.Filtering.Model;
using QuataTix.CommonControls.Filtering.Implementations.Persistance;
using QuataTix.Repository.Data.Factory.Interfaces;

namespace QuataTix.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
    {
        public static IFilter<TElement> ConstructRecursiveFilter(RecursiveFilterSetModel model,
            List<IFilterBy<TElement, TParameter, object>> availableFilters,
            ICompositionFilter<TElement> filterComposition = null)
        {
            try
            {
                IFactory<ICompositionFilter<TElement>, FilterBooleanOperation> nodeOperatorFactory =
                    new CompositionElementFilterFactory<TElement>();
                // Each call builds its own composition from this set's operation, so a child set
                // combines its members with its own operation, not its parent's.
                filterComposition = nodeOperatorFactory.Construct(model.BooleanOperation);

                foreach (PersistedFilterWithBooleanOperation value in model.Filters)
                {
                    ParameterValueFilter<TElement, TParameter> parameterValueFilter =
                        PersitedFilterWithBooleanOperationManager<TElement,
                            TParameter>.ConvertToParameterValueFilter(availableFilters, value);

                    // Saved entries for which the converter returns null are skipped rather than
                    // added.
                    if (parameterValueFilter != null)
                        filterComposition.Filters.Add(parameterValueFilter);
                }

                // A set with no child list is a leaf, and its composition holds only its own
                // parameter filters.
                if (model.RecursiveSets != null)
                {
                    foreach (RecursiveFilterSetModel recursiveNodeOperatorSet in model.RecursiveSets)
                    {
                        IFilter<TElement> recursiveFilter =
                            ConstructRecursiveFilter(recursiveNodeOperatorSet, availableFilters, filterComposition);
                        // Child compositions come after this set's own filters in the list, in the
                        // order the child sets are saved.
                        filterComposition.Filters.Add(recursiveFilter);
                    }
                }

                return filterComposition;
            }
            catch (Exception)
            {
                // A set that cannot be converted fails the whole conversion, so saved rules are never
                // silently dropped or replaced by an empty filter.
                throw;
            }
        }
    }
}
