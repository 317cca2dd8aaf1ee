/*
 * A Button subclass with no members, behaving as a plain Button.
 */
using System.Windows.Controls;

namespace QuataTix.Wpf.Styles.CustomTemplates.IconButtons;

public class IconButtonTransparent : Button
{
}
