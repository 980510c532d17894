/*
 * A WPF page whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace IxsaLia.DataSync.Views
{
    public partial class ServiceType : Page
    {
        public ServiceType()
        {
            // Builds the element tree declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
