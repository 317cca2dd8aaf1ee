/*
 * Code-behind for a user control whose constructor only builds its XAML content, with no other
 * logic.
 */
using System.Windows;
using System.Windows.Controls;
using QuataTix.BimTreeCore.UI.ParametersSelection;

namespace QuataTix.BimTreeCore.UI.ParametersSelection
{
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
