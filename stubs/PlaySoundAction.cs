// Stand-in for Microsoft's XAML behaviors package (Microsoft.Xaml.Behaviors.Wpf), which is not
// served here. The preloader only constructs this class to load the library.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
