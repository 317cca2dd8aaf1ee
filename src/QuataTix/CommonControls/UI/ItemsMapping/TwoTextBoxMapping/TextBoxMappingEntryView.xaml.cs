/*
 * User-control code-behind whose constructor only loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace QuataTix.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public partial class TextBoxMappingEntryView : UserControl
{
    public TextBoxMappingEntryView()
    {
        InitializeComponent();
    }
}
