/*
 * Backs the settings screen by reading most values live from SettingsAccess on every get, keeping
 * the single-sign-on flag in the app settings collection, and offering the version and server
 * details as read-only values. The setters of the editable settings raise their property-changed
 * notification and ask WPF to requery command availability. Back returns to the main screen
 * through the shared messenger.
 */
using System;
using System.Windows.Input;
using IxsaLia.DataSync.Common;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

namespace IxsaLia.DataSync.ViewModel
{
    public class SettingsViewModel : ViewModelBase
    {
        private ICommand _backCommand;

        public SettingsViewModel()
        {
            // The command is wired once here; the BackCommand setter can later replace it without
            // raising a change notification.
            BackCommand = new RelayCommand(Back);
        }

        public string ApiKey
        {
            get => SettingsAccess.ApiKey;
            set
            {
                CommandManager.InvalidateRequerySuggested();
                RaisePropertyChanged("ApiKey");
            }
        }

        public ICommand BackCommand
        {
            get => _backCommand;
            set
            {
                _backCommand = value;
            }
        }

        public string Domain
        {
            get => SettingsAccess.Domain;
            set
            {
                CommandManager.InvalidateRequerySuggested();
                RaisePropertyChanged("Domain");
            }
        }

        public string UserName
        {
            get => SettingsAccess.Username;
            set
            {
                CommandManager.InvalidateRequerySuggested();
                RaisePropertyChanged("UserName");
            }
        }

        public bool UseSSO
        {
            // Only the exact lowercase string "true" counts as on, so a missing key or "True"
            // reads as false.
            get => System.Configuration.ConfigurationManager.AppSettings["useSSO"] == "true";
            set
            {
                if (value)
                {
                    System.Configuration.ConfigurationManager.AppSettings["useSSO"] = "true";
                }
                else
                {
                    System.Configuration.ConfigurationManager.AppSettings["useSSO"] = "false";
                }

                CommandManager.InvalidateRequerySuggested();
                RaisePropertyChanged("UseSSO");
            }
        }

        /// <summary>
        /// Reports the version of the assembly that defines CoreServices, which need not be the
        /// running executable.
        /// </summary>
        public string DataSyncAppVersion => typeof(CoreServices).Assembly.GetName().Version.ToString();

        public string DavServer => SettingsAccess.DavServer;


        public string ApplicationId => SettingsAccess.GalsaLiaFirmId;

        public void Back()
        {
            // The message is sent with the Navigate token, so only recipients registered for that
            // token react and switch to the main view.
            Messenger.Default.Send(new NavigateMessage(NavigateType.Main), ViewModelMessages.Navigate);
        }
    }
}
