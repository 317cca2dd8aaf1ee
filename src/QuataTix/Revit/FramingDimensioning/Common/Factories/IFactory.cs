/*
 * Same shape as the repository IFactory, but its method is Create.
 */
namespace QuataTix.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<TResult, TArgument>
    {
        TResult Create(TArgument argument);
    }
}
