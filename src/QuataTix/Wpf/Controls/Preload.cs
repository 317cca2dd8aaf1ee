/*
 * Declares Preload with no members, distinct from the one in Wpf.Common.
 */
namespace QuataTix.Wpf.Controls;

public class Preload
{
}
