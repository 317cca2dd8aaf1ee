/*
 * User-control code-behind that adds nothing beyond loading the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace QuataTix.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public partial class TextBoxMappingView : UserControl
{
    public TextBoxMappingView()
    {
        InitializeComponent();
    }
}
