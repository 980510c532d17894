/*
 * Lists the available sync service plugins, grouped by kind, so the user can pick one to add.
 * Choosing an item goes through the SelectedItem setter, which builds a new service description
 * from the plugin and opens the edit screen. Cancelling returns to the main screen.
 */
using IxsaLia.DataSync.Common;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Input;
using IxsaLia.DataSync.Extensibility;
using NullGuard;

namespace IxsaLia.DataSync.ViewModel
{
    public class NewServiceViewModel : ViewModelBase
    {
        private ICommand cancelCommand;
        private CollectionViewSource services;

        #region Constructors

        public NewServiceViewModel()
        {
            CancelCommand = new RelayCommand(Cancel);

            Services = new CollectionViewSource();
            Services.Source = CoreServices.Instance.Services;
            // The group property is named by string and must match the plugin's Kind property.
            Services.View.GroupDescriptions.Add(new PropertyGroupDescription("Kind"));
        }

        #endregion 'Constructors'

        #region [Properties]

        public ICommand CancelCommand
        {
            get { return this.cancelCommand; }
            set { this.cancelCommand = value; }
        }

        [AllowNull]
        public ISyncServicePlugin SelectedItem
        {
            // Always reads back null; the setter only triggers navigation, so no selection is
            // stored.
            get { return null; }
            set { this.Navigate(value); }
        }

        public CollectionViewSource Services
        {
            get { return this.services; }
            set { this.services = value; }
        }

        #endregion '[Properties]'

        #region [Methods]

        public void Cancel()
        {
            Messenger.Default.Send(new NavigateMessage(NavigateType.Main), ViewModelMessages.Navigate);
        }

        /// <summary>
        /// ServiceType takes the plugin's Description, the value FieldMapperViewModel later
        /// compares to find the plugin again. ServiceID is left unset here. The service is handed
        /// to the edit view model before the navigation message, and its settings control is set
        /// after it.
        /// </summary>
        public void Navigate(ISyncServicePlugin Service)
        {
            SyncServiceViewModel myService =  new SyncServiceViewModel
            {
                ServiceName = Service.Name,
                ServiceType = Service.Description,
                ServiceKind = Service.Kind
            };
            App.ViewModelLocator.EditService.SetService(myService);
            Messenger.Default.Send(new NavigateMessage(NavigateType.EditService), ViewModelMessages.Navigate);
            App.ViewModelLocator.EditService.SetSettingsControl();
        }
        #endregion '[Methods]'
    }
}
