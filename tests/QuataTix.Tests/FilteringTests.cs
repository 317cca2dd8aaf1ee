/*
 * Checks the conversion of a nested filter-set model into a tree of element filters. Each rule is
 * matched by FilterName against the available filter-by list. A matched rule becomes a parameter
 * value filter carrying its value. Each nested set becomes a composite filter with its own boolean
 * operation, and rules whose name has no match are dropped. A null model fails instead of giving
 * an empty filter.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using QuataTix.BimCore.Filtering.ParameterFilters;
using QuataTix.Common.Filtering.Implementations;
using QuataTix.Common.Filtering.Interfaces;
using QuataTix.Common.Filtering.Model;
using QuataTix.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using Xunit;

namespace QuataTix.Tests;

public class FilteringTests
{
    /// <summary>
    /// Only Name is needed, because the converter matches rules to these objects by name.
    /// </summary>
    class FilterByName : IFilterBy<Element, string, object>
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// The asserts below use Same on these indexes, so the order of this list matters.
    /// </summary>
    static readonly List<IFilterBy<Element, string, object>> Available = new() { new FilterByName { Name = "Mark" }, new FilterByName { Name = "Comments" } };

    [Fact]
    public void NestedSetsBecomeOneTreeWithoutUnmatchedRules()
    {
        // The And set holds a "Mark" rule, a "Missing" rule with no available filter, and a nested
        // Or set with a "Comments" rule.
        var model = new RecursiveFilterSetModel
        {
            BooleanOperation = FilterBooleanOperation.And,
            Filters = new() { new() { FilterName = "Mark", Value = "A1" }, new() { FilterName = "Missing", Value = 3 } },
            RecursiveSets = new() { new() { BooleanOperation = FilterBooleanOperation.Or, Filters = new() { new() { FilterName = "Comments", Value = "x" } } } }
        };

        var root = Assert.IsType<CompositionElementFilter<Element>>(RecursiveFilteringRulesConverterToFilter<Element, string>.ConstructRecursiveFilter(model, Available));

        Assert.Equal(FilterBooleanOperation.And, root.BooleanOperation);
        // The two filters are the Mark filter and the nested set; the "Missing" rule leaves
        // nothing behind and raises no error.
        Assert.Equal(2, root.Filters.Count);
        var mark = Assert.IsType<ParameterValueFilter<Element, string>>(root.Filters[0]);
        Assert.Same(Available[0], mark.FilterBy);
        Assert.Equal("A1", mark.Value);
        var subset = Assert.IsType<CompositionElementFilter<Element>>(root.Filters[1]);
        Assert.Equal(FilterBooleanOperation.Or, subset.BooleanOperation);
        Assert.Same(Available[1], Assert.IsType<ParameterValueFilter<Element, string>>(Assert.Single(subset.Filters)).FilterBy);
    }

    [Fact]
    public void NullModelFailsInsteadOfGivingEmptyFilter()
    {
        Assert.ThrowsAny<Exception>(() => RecursiveFilteringRulesConverterToFilter<Element, string>.ConstructRecursiveFilter(null, Available));
    }
}
