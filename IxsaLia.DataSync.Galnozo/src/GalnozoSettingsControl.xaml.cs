/*
 * Shows the settings editor view with the passed Settings instance as its data context, so the
 * view's bindings work against the same object the service holds.
 */
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility;

namespace IxsaLia.DataSync.Galnozo
{
    /// <summary>
    /// Interaction logic for GalnozoSettingsControl.xaml
    /// </summary>
    public partial class GalnozoSettingsControl : UserControl
    {
        public GalnozoSettingsControl(GalnozoContactsService.Settings settings)
        {
            this.InitializeComponent();
            this.DataContext = settings;
        }
    }
}
