/*
 * Code-behind for the support code page: it focuses the code box on load and lets Return submit
 * the typed code through the page's SupportCodeViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

namespace IxsaLia.DataSync.Views
{
    /// <summary>
    /// Interaction logic for SupportCodeView.xaml
    /// </summary>
    public partial class SupportCodeView : Page
    {
        public SupportCodeView()
        {
            InitializeComponent();
            TextBoxSupportCode.Focus();
        }

        private void TextBoxSupportCode_PreviewKeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Marking the key handled keeps Return from reaching the text box; the text is
                // then copied into the view model before OkCommand runs, so the command sees the
                // box's current contents.
                e.Handled = true;

                (DataContext as SupportCodeViewModel).SupportCode = TextBoxSupportCode.Text;
                (DataContext as SupportCodeViewModel).OkCommand.Execute(null);
            }
        }
    }
}
