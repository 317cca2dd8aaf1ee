namespace QuataTix.CncWood.ExporterConfiguration.CutsNaming
{
	/// <summary>
	/// Interaction logic for CutsNamingView.xaml
	/// </summary>
	public partial class CutsNamingView
	{
		public CutsNamingView()
		{
			// Loads the XAML; the UserControl base class comes from its generated partial.
			InitializeComponent();
		}
	}
}
