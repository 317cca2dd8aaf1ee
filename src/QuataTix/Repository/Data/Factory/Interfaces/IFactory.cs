/*
 * Builds one TResult from one TArgument; CompositionElementFilterFactory implements it.
 */
namespace QuataTix.Repository.Data.Factory.Interfaces
{
    public interface IFactory<TResult, TArgument>
    {
        TResult Construct(TArgument argument);
    }
}
