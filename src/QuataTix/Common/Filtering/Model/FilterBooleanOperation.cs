/*
 * Two ways to join filters; And, the zero value, is the default.
 */
namespace QuataTix.Common.Filtering.Model
{
    public enum FilterBooleanOperation
    {
        And,
        Or
    }
}
