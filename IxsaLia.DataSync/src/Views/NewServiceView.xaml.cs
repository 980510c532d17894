using System.Windows.Controls;
using IxsaLia.DataSync.ViewModel;

namespace IxsaLia.DataSync.Views
{
    /// <summary>
    /// Interaction logic for NewServiceView.xaml
    /// </summary>
    public partial class NewServiceView
    {
        public NewServiceView()
        {
            // The page is defined entirely by its XAML.
            InitializeComponent();
        }
    }
}
