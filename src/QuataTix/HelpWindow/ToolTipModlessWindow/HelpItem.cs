/*
 * Declares HelpItem with no members, so it holds nothing.
 */
namespace QuataTix.HelpWindow.ToolTipModlessWindow;

public class HelpItem
{
}
