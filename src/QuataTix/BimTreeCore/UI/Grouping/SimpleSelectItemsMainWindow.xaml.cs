using System.ComponentModel;
using System.Windows;
using QuataTix.Wpf.Extensions;
using QuataTix.Wpf.Extensions.Base;
using QuataTix.Wpf.Preload;

namespace QuataTix.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            // Runs before InitializeComponent so its loading precedes the XAML parse.
            Preloader.Load();

            // Subscribe to window events for dialog results and initialization
            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        /// <summary>When the view is loaded, ping the viewmodel to raise any event that needed the view to be loaded first</summary>
        void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)this.DataContext).ViewLoaded();
            // Detached so ViewLoaded is called once, even if Loaded fires again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;
            // DataContext must be a ViewModelBase; if it refuses, the window stays open.
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // Detached first so the view model's close handling cannot call back into CloseView
            // mid-close.
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool b)
        {
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
