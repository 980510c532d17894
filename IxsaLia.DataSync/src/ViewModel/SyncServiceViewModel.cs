/*
 * Represents one configured synchronization service in a list, holding its id, kind, name and type
 * and exposing three commands. The field-mappings and settings commands hand this instance to
 * other screens, either as a message payload or by calling EditService directly, and then
 * navigate. The remove command asks for confirmation, removes the service by id through
 * GalsaLiaClientProxy and returns to the main screen.
 */
using System.Windows;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.Extensibility.DataStructures;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

namespace IxsaLia.DataSync.ViewModel
{
    public class SyncServiceViewModel : ViewModelBase
    {
        #region Data members

        /// <summary>
        /// Field mapping command
        /// </summary>
        private readonly RelayCommand _fieldMappingsCommand;

        /// <summary>
        /// Remove command
        /// </summary>
        private readonly RelayCommand _removeCommand;

        private string _serviceName;
        private string _serviceType;

        /// <summary>
        /// Settings command
        /// </summary>
        private readonly RelayCommand _settingsCommand;

        #endregion

        #region .ctor

        public SyncServiceViewModel()
        {


            _settingsCommand = new RelayCommand(ActSettings);
            _fieldMappingsCommand = new RelayCommand(ActFieldMappings);
            _removeCommand = new RelayCommand(ActRemoveCommand);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Carried with the service for other screens to read; nothing in this class uses it.
        /// </summary>
        public string ContactIdentifierFieldName { get; set; }


        /// <summary>
        /// Identifier passed to GalsaLiaClientProxy.RemoveService when the user confirms removal.
        /// </summary>
        public int ServiceID { get; set; }

        public ServiceKind ServiceKind { get; set; }


        public string ServiceName
        {
            get => _serviceName;
            set
            {
                _serviceName = value;
                RaisePropertyChanged(nameof(ServiceName));
            }
        }

        public string ServiceType
        {
            get => _serviceType;
            set
            {
                _serviceType = value;

                RaisePropertyChanged(nameof(ServiceType));
            }
        }


        public RelayCommand FieldMappingsCommand => _fieldMappingsCommand;

        public RelayCommand RemoveCommand => _removeCommand;

        public RelayCommand SettingsCommand => _settingsCommand;

        #endregion

        #region Private methods

        private void ActFieldMappings()
        {
            // The navigation message is sent first, then the load message carries this instance
            // under its own token, so whichever recipient handles LoadFieldMappings receives the
            // service whose mappings to show.
            Messenger.Default.Send(
                new NavigateMessage(NavigateType.FieldMapper),
                ViewModelMessages.Navigate);
            Messenger.Default.Send(
                new LoadFieldMappingsMessage(this),
                ViewModelMessages.LoadFieldMappings);
        }

        private void ActRemoveCommand()
        {
            var removalConfirmation = CoreServices.Instance.MessageDialogService.InvokeShow(
                "Are you sure you want to remove " + ServiceName + "?", "Confirm Service Removal", 
                MessageBoxButton.OKCancel, MessageBoxImage.Hand, MessageBoxResult.OK);

            // Any answer other than OK, including Cancel, leaves the service in place and sends no
            // navigation.
            if (removalConfirmation == MessageBoxResult.OK)
            {
                GalsaLiaClientProxy.RemoveService(ServiceID);
                Messenger.Default.Send(
                    new NavigateMessage(NavigateType.Main),
                    ViewModelMessages.Navigate);
            }
        }


        void ActSettings()
        {
            // SimpleIoc returns the same EditServiceViewModel on each request, so the service set
            // here is the one the edit screen shows; SetSettingsControl runs only after the
            // navigation message has been sent.
            App.ViewModelLocator.EditService.SetService(this);
            Messenger.Default.Send(new NavigateMessage(NavigateType.EditService), ViewModelMessages.Navigate);
            App.ViewModelLocator.EditService.SetSettingsControl();
        }
        #endregion
    }
}
