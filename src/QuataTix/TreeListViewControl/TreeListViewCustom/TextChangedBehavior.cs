/*
 * Declares TextChangedBehavior with no members, so it does nothing.
 */
namespace QuataTix.TreeListViewControl.TreeListViewCustom;

public class TextChangedBehavior
{
}
