using System.Windows;
using System.Windows.Controls;

namespace IxsaLia.DataSync.Views
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : Page
    {
        /// <summary>
        /// Page with a checkbox and a Cancel button; nothing is wired up here.
        /// </summary>
        public SettingsView()
        {
            InitializeComponent();
        }
    }
}
