/*
 * Declares contracts that derive a value from one, two or three input items.
 */
namespace QuataTix.Common.ValueProviders.Interfaces;

public interface IValueProvider<in T,out TValue> {
    TValue Provide(T item);
}
public interface IValueProvider<in T,in Y, out TValue> {
    TValue Provide(T tItem, Y yItem);
}
public interface IValueProvider<in T,in Y, in X, out TValue> {
    TValue Provide(T tItem, Y yItem, X xItem);
}
/// <summary>
/// Pairs reading and writing a value with a settable provider that derives a TSource from the item.
/// </summary>
public interface IValueGeterAndSetter<T,TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue> {
    IValueProvider<T,TSource> ParameterProvider{ get; set; }
}
