/*
 * Declares WpfStylesPreload with no members, distinct from the one in Extensions.
 */
namespace QuataTix.Wpf.Styles;

public class WpfStylesPreload
{
}
