/*
 * Declares contracts for parameterless value sources: plain, with a settable message, and
 * task-based asynchronous.
 */
using System.Threading.Tasks;

namespace QuataTix.Common.ValueProviders.Interfaces;

public interface IProvider<out T> {
    T Provide();
}
public interface IProviderWithMessage<out T> : IProvider<T> {
    string Message { get; set; }
}
public interface IProviderAsync<T> {
    Task<T> Provide();
}
