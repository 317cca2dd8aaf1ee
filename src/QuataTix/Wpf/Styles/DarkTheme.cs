/*
 * Implements IThemeResources, which declares no members, so it adds nothing.
 */
namespace QuataTix.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
