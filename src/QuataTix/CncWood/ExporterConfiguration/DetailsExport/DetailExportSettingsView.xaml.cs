using System.Windows.Controls;

namespace QuataTix.CncWood.ExporterConfiguration.DetailsExport
{
	/// <summary>
	/// Interaction logic for DetailExportSettingsView.xaml
	/// </summary>
	public partial class DetailExportSettingsView : UserControl
	{
		public DetailExportSettingsView()
		{
			// Builds the XAML tree; the named check boxes stay null until this runs.
			InitializeComponent();
		}
	}
}
