/*
 * Holds one shared resource set plus one per theme type, all created in the constructor so lookups
 * by ThemeType work right after construction.
 */
using System.Collections.Generic;

namespace QuataTix.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
