/*
 * Declares a contract that writes a value onto an item and returns a success flag.
 */
namespace QuataTix.Common.ValueProviders.Interfaces;

public interface IValueSetter<in T, in TValue> {
    bool SetValue(T item, TValue value );
}
