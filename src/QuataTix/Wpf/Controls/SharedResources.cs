using System;
using System.Windows;

namespace QuataTix.Wpf.Controls;

/// <summary>
/// The resources that the controls share, read from SharedResources.xaml the first time one is asked for.
/// </summary>
public static class SharedResources
{
    private static ResourceDictionary _resources;

    /// <summary>
    /// The resource with that key, or null when the dictionary has none.
    /// </summary>
    public static object GetResource(string key)
    {
        _resources ??= new ResourceDictionary
        {
            Source = new Uri("/QuataTix;component/src/QuataTix/Wpf/Controls/SharedResources.xaml", UriKind.Relative)
        };
        return _resources[key];
    }
}
