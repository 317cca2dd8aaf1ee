using System.ComponentModel;
using System.Windows;
using QuataTix.Wpf.Extensions;
using QuataTix.Wpf.Extensions.Base;
using QuataTix.Wpf.Preload;

namespace QuataTix.BimTreeCore.UI.ParametersSelection
{
    /// <summary> Interaction logic for SelectParametersMainView.xaml </summary>
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
        {
            // Must precede InitializeComponent so loading happens before the XAML is parsed.
            Preloader.Load();

            //Subscribe to window events for dialog results and initialization
            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        /// <summary>When the view is loaded, ping the viewmodel to raise any event that needed the view to be loaded first</summary>
        void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Unsubscribing keeps ViewLoaded to a single call.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;
            // Cancelling here keeps the window open when the view model refuses to close.
            if (!vm.CanClose(null)) { e.Cancel = true; return; }

            // Unhooked before CloseView so the window is not closed again from its own Closing
            // event.
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool b)
        {
            // Allowed only on a window opened with ShowDialog; WPF throws otherwise.
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
