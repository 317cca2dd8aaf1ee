using System.Collections.Generic;
using QuataTix.Common.Filtering.Model;
using QuataTix.CommonControls.Filtering.Implementations.Persistance;

namespace QuataTix.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    /// <summary>
    /// A saved set of rules joined by one operation, with nested sets beneath it.
    /// </summary>
    public class RecursiveFilterSetModel
    {
        public FilterBooleanOperation BooleanOperation { get; set; }
        public List<PersistedFilterWithBooleanOperation> Filters { get; set; }
        public List<RecursiveFilterSetModel> RecursiveSets { get; set; }
    }
}
