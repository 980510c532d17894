/*
 * Backs the main screen. It loads the list of sync services from the server on a background task
 * and enables the refresh, settings and add commands once that load finishes. The three commands
 * start disabled, and their flags are only ever set to true, so they stay enabled after the first
 * finished load, even a failed one. Other screens are reached by sending navigation messages.
 */
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.ContactUpdater;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using NullGuard;
using System;
using System.Windows;
using System.Windows.Input;

namespace IxsaLia.DataSync.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        private bool _canAddService = false;
        private bool _canContactRefresh = false;
        private bool _canShowSettings = false;

        /// <summary>
        /// Null until a load succeeds; a failed load also sets it back to null.
        /// </summary>
        private SynchronizationServices _services;

        public MainViewModel()
        {
            RefreshCommand = new RelayCommand(ContactRefresh, CanContactRefresh);
            SettingsCommand = new RelayCommand(ShowSettings, CanShowSettings);
            AddCommand = new RelayCommand(AddService, CanAddService);
        }

        public RelayCommand AddCommand { get; }

        public RelayCommand RefreshCommand { get; }

        [AllowNull]
        public SynchronizationServices Services
        {
            get { return _services; }
            set { _services = value; RaisePropertyChanged(nameof(Services)); }
        }

        public RelayCommand SettingsCommand { get; }
        /// <summary>
        /// Each call starts a new background task, and whichever result reaches the dispatcher last
        /// is the one shown.
        /// </summary>
        public void RefreshSyncServices()
        {
            Messenger.Default.Send(new GenericMessage<string>("LOADING SERVICES"), ViewModelMessages.UpdateStatus);
            System.Threading.Tasks.Task.Factory.StartNew(new Action(() =>
            {
                SynchronizationServices services = null;
                string status = "READY";
                try
                {
                    services = GalsaLiaClientProxy.GetServices();
                }
                catch (Exception ex)
                {
                    // On failure services stays null and the status line carries the exception
                    // message.
                    status = "ERROR LOADING SERVICES: " + ex.Message;
                }
                // Bound state is only changed on the UI thread. With no dispatcher the result is
                // dropped and the commands stay disabled.
                if (Application.Current.Dispatcher != null)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Services = services;
                        Messenger.Default.Send(new GenericMessage<string>(status), ViewModelMessages.UpdateStatus);
                        _canContactRefresh = true;
                        _canShowSettings = true;
                        _canAddService = true;
                        // CanExecute reads plain fields, so WPF has to be told to re-query it.
                        CommandManager.InvalidateRequerySuggested();
                        RaisePropertyChanged(nameof(RefreshCommand));
                        RaisePropertyChanged(nameof(SettingsCommand));
                        RaisePropertyChanged(nameof(AddCommand));
                    }));
                }
            }));
            // Runs as soon as the task is queued, before the load finishes, so the commands are
            // still disabled at this point.
            CommandManager.InvalidateRequerySuggested();
        }

        private void AddService()
        {
            Messenger.Default.Send(new NavigateMessage(NavigateType.NewService), ViewModelMessages.Navigate);
        }

        private bool CanAddService()
        {
            return _canAddService;
        }

        private bool CanContactRefresh()
        {
            return _canContactRefresh;
        }

        private bool CanShowSettings()
        {
            return _canShowSettings;
        }

        private void ContactRefresh()
        {
            // A fresh updater is built per click; the outcome of RefreshAllServices is not checked
            // here.
            SyncronizationUpdater updater = new SyncronizationUpdater();
            updater.RefreshAllServices(false);
        }

        private void ShowSettings()
        {
            Messenger.Default.Send(new NavigateMessage(NavigateType.Settings), ViewModelMessages.Navigate);
        }
    }
}
