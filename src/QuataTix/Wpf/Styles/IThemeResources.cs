namespace QuataTix.Wpf.Styles;

/// <summary>
/// An interface with no members; the three theme classes implement it.
/// </summary>
public interface IThemeResources
{
}
