using System.Windows;
using IxsaLia.DataSync.ViewModel;

namespace IxsaLia.DataSync.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView
    {
        public MainView()
        {
            InitializeComponent();
        }

        // This ensure's refreshing of services listbox on navigation to this view when the frame resets
        private void Page_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Reloads services only when the page becomes visible, not when it hides. Expects a
            // MainViewModel DataContext.
            if ((bool)e.NewValue == true)
            {
                (this.DataContext as MainViewModel).RefreshSyncServices();
            }
        }
    }
}
