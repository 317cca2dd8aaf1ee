using QuataTix.Common.ValueProviders.Interfaces;

namespace QuataTix.Revit.FramingDimensioning.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was built with.
    /// </summary>
    public class QuickProvider<T> : IProvider<T>
    {
        private T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide()
        {
            return _value;
        }
    }
}
