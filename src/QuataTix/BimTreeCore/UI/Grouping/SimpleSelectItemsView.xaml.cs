/*
 * Code-behind for a user control that runs Preloader.Load, then builds its XAML-defined content.
 */
using System.Windows.Controls;
using QuataTix.Wpf.Preload;

namespace QuataTix.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
