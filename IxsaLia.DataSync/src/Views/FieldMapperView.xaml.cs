using System.Windows.Controls;

namespace IxsaLia.DataSync.Views
{
    /// <summary>
    /// Interaction logic for FieldMapperView.xaml
    /// </summary>
    public partial class FieldMapperView : Page
    {
        public FieldMapperView()
        {
            // The page is defined entirely by its XAML.
            InitializeComponent();
        }
    }
}
