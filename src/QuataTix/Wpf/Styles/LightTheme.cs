namespace QuataTix.Wpf.Styles;

/// <summary>
/// Implements IThemeResources, which declares no members, so it adds nothing.
/// </summary>
public class LightTheme : IThemeResources
{
}
