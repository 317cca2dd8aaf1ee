/*
 * Code-behind for a user control with no logic of its own; the constructor only builds its XAML
 * layout.
 */
using System.Windows;
using System.Windows.Controls;
using QuataTix.BimTreeCore.UI.ParametersSelection;

namespace QuataTix.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
