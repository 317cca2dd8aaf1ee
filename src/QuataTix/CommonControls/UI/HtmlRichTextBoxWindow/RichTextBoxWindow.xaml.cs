/*
 * Window code-behind; its OK handler only closes the window.
 */
using System.Windows;
using QuataTix.Wpf.Preload;

namespace QuataTix.CommonControls.UI.HtmlRichTextBoxWindow;

public partial class RichTextBoxWindow : Window
{
    public RichTextBoxWindow()
    {
        // Runs before InitializeComponent, so preloading is done before the window's markup is
        // loaded.
        Preloader.Load();
        InitializeComponent();
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        Close();
    }

}
