/*
 * Load creates and immediately discards one instance of each listed type, so the assemblies
 * defining them are loaded and their constructors run.
 */
namespace QuataTix.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        // Only the construction side effects matter, so removing a line stops that type's assembly
        // being loaded here.
        _ = new QuataTix.Wpf.Extensions.WpfStylesPreload();
        _ = new QuataTix.Wpf.Styles.WpfStylesPreload();
        _ = new QuataTix.Wpf.Controls.Preload();
        _ = new QuataTix.Wpf.Common.Preload();
        _ = new Ac.WpfControls.IntegerUpDown();
        _ = new QuataTix.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        _ = new QuataTix.HelpWindow.ToolTipModlessWindow.HelpItem();
        _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
