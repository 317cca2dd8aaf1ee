/*
 * Two theme choices; Light, the zero value, is the default.
 */
namespace QuataTix.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
