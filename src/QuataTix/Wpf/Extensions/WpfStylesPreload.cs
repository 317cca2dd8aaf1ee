/*
 * Declares WpfStylesPreload with no members, distinct from the one in Styles.
 */
namespace QuataTix.Wpf.Extensions;

public class WpfStylesPreload
{
}
