/*
 * Declares Preload with no members, so constructing it does nothing.
 */
namespace QuataTix.Wpf.Common;

public class Preload
{
}
