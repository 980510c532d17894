/*
 * Backs the screen for adding or editing one sync service. SetService copies the id and name from
 * a SyncServiceViewModel, picks the registered plugin whose description and kind match, resets the
 * cached field list and resolves the identifier field; SetSettingsControl then asks that plugin
 * for its settings UI. OK saves by adding a service when the id is 0 or updating it otherwise,
 * then pushes the plugin's settings and navigates back to the main view through the default
 * Messenger; Cancel only navigates back. Service must be set before the field list is read.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.Extensibility.DataStructures;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using IxsaLia.DataSync.Extensibility;

namespace IxsaLia.DataSync.ViewModel
{
    public class EditServiceViewModel : ViewModelBase
    {
        private FieldCollection _galsaliaContactFields;
        private UserControl _settingsControl;
        public RelayCommand CancelCommand { get; private set; }
        /// <summary>
        /// Null until set; the getter substitutes a fresh empty field so SaveSettings can read
        /// FieldName without checking for a null field.
        /// </summary>
        private GalsaLiaField _contactIdentifierFieldName;
        public RelayCommand OKCommand { get; private set; }
        private ISyncServicePlugin _service;
        private int _serviceId;
        private string _serviceName;

        public EditServiceViewModel()
        {
            OKCommand = new RelayCommand(SaveSettings, CanSaveSettings);
            CancelCommand = new RelayCommand(Cancel, CanCancel);
        }

        public GalsaLiaField ContactIdentifierFieldName
        {
            get { return _contactIdentifierFieldName ?? (new GalsaLiaField()); }
            set
            {
                _contactIdentifierFieldName = value;
                RaisePropertyChanged("ContactIdentifierFieldName");
            }
        }

        public FieldCollection GalsaLiaContactFields
        {
            get
            {
                // Job services list job fields, others contact fields; the list is cached until
                // SetService chooses the next service, so Service must be set before the first read.
                if (Service.Kind == ServiceKind.Job)
                    return _galsaliaContactFields ??
                           (_galsaliaContactFields = CoreServices.Instance.SettingsService.GetGalsaLiaJobFields());

                        return _galsaliaContactFields ??
                            (_galsaliaContactFields = CoreServices.Instance.SettingsService.GetGalsaLiaContactFields());
            }
            set
            {
                _galsaliaContactFields = value;
                // Asks WPF to re-evaluate CanExecute for commands such as OKCommand once the field
                // list changes.
                CommandManager.InvalidateRequerySuggested();
                RaisePropertyChanged("GalsaLiaContactFields");
            }
        }

        public ISyncServicePlugin Service
        {
            get { return _service; }
            set
            {
                _service = value;
            }
        }

        public int ServiceId
        {
            get { return _serviceId; }
            set
            {
                _serviceId = value;
                RaisePropertyChanged("ServiceId");
            }
        }

        public string ServiceName
        {
            get { return _serviceName ?? string.Empty; }
            set
            {
                _serviceName = value;
                RaisePropertyChanged("ServiceName");
            }
        }

        public UserControl SettingsControl
        {
            get { return _settingsControl; }
            set
            {
                _settingsControl = value;
                RaisePropertyChanged("SettingsControl");
            }
        }

        /// <summary>
        /// populate services view model
        /// </summary>
        /// <param name="syncServiceViewModel">service to populate</param>
        internal void SetService(SyncServiceViewModel syncServiceViewModel)
        {
            ServiceId = syncServiceViewModel.ServiceID;
            ServiceName = syncServiceViewModel.ServiceName;

            // The loop keeps the last plugin whose description and kind both match; if none
            // matches, Service keeps its previous value.
            foreach (ISyncServicePlugin service in CoreServices.Instance.Services)
            {
                if (syncServiceViewModel.ServiceType == service.Description && syncServiceViewModel.ServiceKind == service.Kind)
                    Service = service;
            }
            // Clearing the cache here, after Service is chosen, makes the lookup below load job or
            // contact fields for the new service's kind rather than the previous one.
            _galsaliaContactFields = null;

            // The identifier arrives as a name on the source view model, so it is mapped to the
            // matching field object from the freshly loaded list.
            if (syncServiceViewModel.ContactIdentifierFieldName != null)
            {
                ContactIdentifierFieldName =
                    GalsaLiaContactFields.FindFieldByName(syncServiceViewModel.ContactIdentifierFieldName);
            }
        }

        /// <summary>
        /// find the settings control for service
        /// and populate the service settings view model
        /// </summary>
        internal void SetSettingsControl()
        {
            // populate the service settings control
            foreach (ISyncServicePlugin serv in CoreServices.Instance.Services)
            {
                // Relies on SetService having set Service first; the matching plugin builds its
                // settings control for the current ServiceId.
                if (Service.Description == serv.Description && Service.Kind == serv.Kind)
                    SettingsControl = serv.UiSettingsControl(ServiceId);
            }
        }

        private bool CanCancel()
        {
            return true;
        }

        private void Cancel()
        {
            // go back to main view
            Messenger.Default.Send(new NavigateMessage(NavigateType.Main), ViewModelMessages.Navigate);
        }

        private bool CanSaveSettings()
        {
            bool valid = true;
            // A new service (ServiceId 0) can always be saved; an existing one is saved only when
            // its plugin reports valid settings.
            if (ServiceId != 0)
                valid = Service.ValidateSettings();
            return valid;
        }

        private void SaveSettings()
        {
            // Id 0 means a new service: AddService registers name, description, kind and
            // identifier field, and its result becomes ServiceId, so the settings call below
            // targets the new record.
            if (ServiceId == 0)
            {
                string idField = ContactIdentifierFieldName.FieldName ?? string.Empty;
                ServiceId = GalsaLiaClientProxy.AddService(ServiceName, Service.Description, Service.Kind, idField);
            }
            else
            {
                string idField = ContactIdentifierFieldName.FieldName ?? string.Empty;
                // Updating sends only the id, name and identifier field; the description and kind
                // are not passed.
                ServiceId = GalsaLiaClientProxy.UpdateService(ServiceId, ServiceName, idField);
            }
            // Runs after either branch, using the id just returned, and passes the plugin's
            // GetSettings along with it.
            GalsaLiaClientProxy.UpdateServiceSettings(ServiceId, Service.GetSettings);

            // go back to main view
            Messenger.Default.Send(new NavigateMessage(NavigateType.Main), ViewModelMessages.Navigate);
        }
    }
}
