/*
 * Checks a support code typed by the user. OK validates the code with BfSupportCode and, on
 * success, navigates to the main screen through the shared messenger; otherwise it shows an error
 * dialog and stays on this screen.
 */
using System.Windows;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.Extensibility.Common;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

namespace IxsaLia.DataSync.ViewModel
{
    public class SupportCodeViewModel:ViewModelBase
    {
        private readonly RelayCommand _okCommand;

        public SupportCodeViewModel()
        {
            _okCommand = new RelayCommand(ActOk);
        }

        public RelayCommand OkCommand => _okCommand;

        /// <summary>
        /// This is a plain auto-property with no change notification, so it only carries values
        /// written by the view into the view model.
        /// </summary>
        public string SupportCode { get; set; }

        private void ActOk()
        {
            if (BfSupportCode.CheckSupportCode(SupportCode))
            {
                Messenger.Default.Send(
                    new NavigateMessage(NavigateType.Main), ViewModelMessages.Navigate);
            }
            else
            {
                CoreServices.Instance.MessageDialogService.InvokeShow("You have entered an invalid support code.  Please contact IxsaLia on 555 0100.", "Invalid support code", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
            
        }

    }
}
