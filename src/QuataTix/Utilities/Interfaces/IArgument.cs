/*
 * Exposes one read-only Value of type T.
 */
namespace QuataTix.Utilities.Interfaces
{
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
