/*
 * Lets the user map third-party service fields onto GalsaLia fields for one sync service, save the
 * mapping to the server or a local JSON file, and preview the resulting data. A LoadFieldMappings
 * message drives loading rather than a method call. It fills GalsaLiaFields, then finds the
 * matching plugin and sets ServiceID, and only after both are set can LoadFieldMappings resolve
 * the saved rows. MappedFields is shared with MappedField, whose handler keeps one blank row at
 * the end of the list, and every save skips that row. A preview first saves the mapping to the
 * server, then fills a typed DataTable through a SyncronizationUpdater that is reused across
 * previews of the same service.
 */
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.ContactUpdater;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NullGuard;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace IxsaLia.DataSync.ViewModel
{
    public class FieldMapperViewModel : ViewModelBase
    {
        /// <summary>
        /// Top-level key of the JSON object that SaveFieldMappings sends to the server.
        /// </summary>
        public const String FieldMappings = "FieldMappings";
        /// <summary>
        /// False until the first preview after a service is loaded; it decides when a fresh updater
        /// is created.
        /// </summary>
        private bool _previewDataReceived = false;
        /// <summary>
        /// The plugin matched by the last load message, or null if none matched; passed to the
        /// updater for previews.
        /// </summary>
        private ISyncServicePlugin _service;

        private SyncronizationUpdater _updater;

        public FieldMapperViewModel()
        {
            SaveFieldMappingsCommand = new RelayCommand(ActSaveFieldMappings);
            CancelCommand = new RelayCommand(ActCancel);
            PreviewCommand = new RelayCommand(Preview50to250Data);
            PreviewAllCommand = new RelayCommand(PreviewAllData);
            SaveFieldMappingsToLocalDisk = new RelayCommand(SaveFieldMappingsToDisk);
            OpenFieldMappingsFromLocalDisk = new RelayCommand(LoadFieldMappingsFromDisk);


            MappedFields = new ObservableCollection<MappedField>();

            // Fires when a service is opened for mapping. GalsaLiaFields must be loaded first,
            // because LoadFieldMappings looks up saved field names in it.
            Messenger.Default.Register<LoadFieldMappingsMessage>(this, ViewModelMessages.LoadFieldMappings, new Action<LoadFieldMappingsMessage>(o =>
            {
                GetGalsaLiaFields(o.Service.ServiceKind);
                // Cleared first so that, if no plugin matches, previews are not run against the
                // previously loaded service.
                _service = null;
                foreach (var service in CoreServices.Instance.Services)
                {
                    // A plugin is matched on both its Description, which is the saved ServiceType,
                    // and its Kind; the first match ends the loop.
                    if (o.Service.ServiceType == service.Description && o.Service.ServiceKind == service.Kind)
                    {
                        ServiceID = o.Service.ServiceID;
                        // The plugin object is the one held in the CoreServices list, so its Id is
                        // overwritten with the ID of the service being edited.
                        service.Id = ServiceID;
                        // Captured before the third-party fields are fetched. UpdateRefreshToken
                        // runs in finally, so it happens even when reading ThirdPartyFields
                        // throws. The exception still propagates, and the saved mappings are then
                        // not loaded.
                        var lastUpdateSetting = service.GetSetting("LastUpdate");
                        try
                        {
                            ThirdPartyFields = service.ThirdPartyFields;
                        }
                        finally
                        {
                            SyncronizationUpdater.UpdateRefreshToken(o.Service.ServiceID, service, lastUpdateSetting);
                        }
                        LoadFieldMappings();
                        _service = service;
                        // A newly loaded service gets a new updater on its next preview.
                        _previewDataReceived = false;
                        break;
                    }
                }
                // ThirdPartyFields is a plain auto-property, so its change is raised by hand here,
                // and CanExecute is re-queried now that a service may be selected.
                CommandManager.InvalidateRequerySuggested();
                RaisePropertyChanged(nameof(MappedFields));
                RaisePropertyChanged(nameof(ThirdPartyFields));
            }));
        }


        public RelayCommand CancelCommand { get; private set; }

        [AllowNull]
        public FieldCollection GalsaLiaFields { get; set; }

        public ObservableCollection<MappedField> MappedFields { get; set; }

        public RelayCommand OpenFieldMappingsFromLocalDisk { get; private set; }

        public RelayCommand PreviewCommand { get; private set; }

        public RelayCommand PreviewAllCommand { get; private set; }

        private DataTable _previewData;

        [AllowNull]
        public DataTable PreviewData
        {
            get { return _previewData; }
            set { _previewData = value; RaisePropertyChanged(nameof(PreviewData)); }
        }

        public RelayCommand SaveFieldMappingsCommand { get; private set; }

        public RelayCommand SaveFieldMappingsToLocalDisk { get; private set; }

        public int ServiceID { get; set; }

        private bool _showPreview;
        public bool ShowPreview
        {
            get { return _showPreview; }
            set { _showPreview = value; RaisePropertyChanged(nameof(ShowPreview)); }
        }


        [AllowNull]
        public FieldCollection ThirdPartyFields { get; set; }

        #region Actors

        /// <summary>
        /// Leaves without saving; unsaved edits stay in MappedFields until the next load message
        /// clears them.
        /// </summary>
        private void ActCancel()
        {
            Messenger.Default.Send(new NavigateMessage(NavigateType.Main), ViewModelMessages.Navigate);
        }

        /// <summary>
        /// PreviewCommand passes true so the updater limits how many rows it returns.
        /// </summary>
        private async void Preview50to250Data()
        {
            ActPreviewData(true);
        }

        /// <summary>
        /// PreviewAllCommand passes false, asking the updater for all rows.
        /// </summary>
        private async void PreviewAllData()
        {
            ActPreviewData(false);
        }

        private async void ActPreviewData(bool limitResults)
        {
            // The mapping is saved to the server on every preview, not only when Save is pressed.
            SaveFieldMappings();
            // Cleared before the await so the previous table is not shown while the new one loads.
            PreviewData = null;
            ShowPreview = true;
            Messenger.Default.Send(new GenericMessage<string>("Updating Preview"), ViewModelMessages.UpdateStatus);

            // Build a table for the columns
            DataTable previewTable = new DataTable();
            previewTable.Columns.Clear();
            previewTable.Rows.Clear();

            // Add the columns
            foreach (MappedField field in MappedFields.Where(s => s.GalsaLiaField != null))
            {
                if (field.GalsaLiaField.DataType.Contains("CHAR"))
                {
                    previewTable.Columns.Add(field.GalsaLiaField.FieldName, typeof(String));
                }
                else if (field.GalsaLiaField.DataType.Contains("INT"))
                {
                    previewTable.Columns.Add(field.GalsaLiaField.FieldName, typeof(int));
                }
                else if (field.GalsaLiaField.DataType.Contains("DATE") || field.GalsaLiaField.DataType.Contains("TIME"))
                {
                    previewTable.Columns.Add(field.GalsaLiaField.FieldName, typeof(DateTime));
                }
                else if (field.GalsaLiaField.DataType.Contains("FLOAT") || field.GalsaLiaField.DataType.Contains("DOUBLE"))
                {
                    previewTable.Columns.Add(field.GalsaLiaField.FieldName, typeof(Double));
                }
            }


            // Set up the updater for the service.
            if (!_previewDataReceived)
            {
                _updater = new SyncronizationUpdater();
                _previewDataReceived = true;
            }


            // Get the data from the service.
            await _updater.GeneratePreviewData(MappedFields, previewTable, _service, ServiceID, limitResults);

            PreviewData = previewTable;
            // Queued on the UI dispatcher so the Ready status is sent from the UI thread.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                Messenger.Default.Send(new GenericMessage<string>("Ready"), ViewModelMessages.UpdateStatus);
            }));
        }

        /// <summary>
        /// Saves to the server, then returns to the main screen.
        /// </summary>
        private void ActSaveFieldMappings()
        {
            SaveFieldMappings();
            Messenger.Default.Send(new NavigateMessage(NavigateType.Main), ViewModelMessages.Navigate);
        }

        /// <summary>
        /// Other kinds leave GalsaLiaFields unchanged, which may be the previous service's fields or
        /// null.
        /// </summary>
        private void GetGalsaLiaFields(ServiceKind kind)
        {
            switch (kind)
            {
                case ServiceKind.Contact:
                    GalsaLiaFields = GalsaLiaClientProxy.GetContactFields();
                    break;

                case ServiceKind.Job:
                    GalsaLiaFields = GalsaLiaClientProxy.GetJobFields();
                    break;
            }
        }

        /// <summary>
        /// Replaces the list with the server's saved mappings for ServiceID; GalsaLiaFields must
        /// already hold the fields for the service kind.
        /// </summary>
        private void LoadFieldMappings()
        {
            MappedFields.Clear();
            List<ServerMappedField> mappings = GalsaLiaClientProxy.GetServiceFieldMappings<ServerMappedFields>(ServiceID);
            foreach (ServerMappedField savedField in mappings)
            {
                // Created with isLoading true and switched off afterwards, so the initializer's
                // setters run before MappedField attaches its handler and loading appends no blank
                // rows.
                MappedField newField = new MappedField(true)
                {
                    IsLoading = true,
                    ThirdPartyField = savedField.ThirdPartyExpression,
                    GalsaLiaField = GalsaLiaFields.FindFieldByName(savedField.GalsaLiaFieldName)
                };
                newField.IsLoading = false;
                MappedFields.Add(newField);
            }
            // The list ends with one blank row for starting a new mapping.
            MappedFields.Add(new MappedField(false));
        }

        private void LoadFieldMappingsFromDisk()
        {
            // The list is cleared before the dialog opens, so cancelling discards the current
            // mappings and leaves only a blank row.
            MappedFields.Clear();
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "JSON file (*.json)|*.json";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (openFileDialog.ShowDialog() == true)
            {
                if (openFileDialog.FileName.Trim() != String.Empty)
                {
                    using (StreamReader sr = new StreamReader(openFileDialog.FileName))
                    {
                        try
                        {
                            String contents = sr.ReadToEnd();
                            sr.Close();
                            // Expects the format SaveFieldMappingsToDisk writes: a JSON array of
                            // JsonMapping objects.
                            var mappings = JsonConvert.DeserializeObject<List<JsonMapping>>(contents);
                            mappings.ForEach(new Action<JsonMapping>(m =>
                            {
                                MappedField newField = new MappedField(true)
                                {
                                    GalsaLiaField = GalsaLiaFields.FindFieldByName(m.GalsaLiaFieldName),
                                    IsLoading = true,
                                    ThirdPartyField = m.ThirdPartyExpression
                                };
                                newField.IsLoading = false;
                                MappedFields.Add(newField);
                            }));
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.ToString());
                        }
                    }
                }
            }
            // Added whether the file loaded, failed or the dialog was cancelled, so the list
            // always ends with a blank row.
            MappedFields.Add(new MappedField(false));
        }

        /// <summary>
        /// Builds {"FieldMappings": [{"GalsaLiaFieldName": ..., "ThirdPartyExpressions": ...}]} and
        /// sends it to the server for ServiceID. For example, rows Email→"mail", Phone with no
        /// third-party field, and the blank row give an array with a single entry.
        /// </summary>
        private void SaveFieldMappings()
        {
            JObject obj = new JObject();
            JArray mappings = new JArray();
            foreach (MappedField field in MappedFields)
            {
                // Only rows with both sides set are sent.
                if (field.GalsaLiaField != null && field.ThirdPartyField != null)
                {
                    JObject mapping = new JObject();
                    mapping.Add("GalsaLiaFieldName", field.GalsaLiaField.FieldName);
                    mapping.Add("ThirdPartyExpressions", field.ThirdPartyField);

                    mappings.Add(mapping);
                }
            }

            obj.Add(FieldMappings, mappings);

            GalsaLiaClientProxy.UpdateServiceFieldMappings(ServiceID, obj);
        }

        /// <summary>
        /// Writes the same complete rows as SaveFieldMappings, but as an indented JSON array of
        /// JsonMapping that LoadFieldMappingsFromDisk reads back. Nothing is written if the dialog
        /// is cancelled.
        /// </summary>
        private void SaveFieldMappingsToDisk()
        {
            List<JsonMapping> mappings = new List<JsonMapping>();

            foreach (MappedField field in MappedFields)
            {
                if (field.GalsaLiaField != null && field.ThirdPartyField != null)
                {
                    mappings.Add(new JsonMapping()
                    {
                        GalsaLiaFieldName = field.GalsaLiaField.FieldName,
                        ThirdPartyExpression = field.ThirdPartyField
                    });
                }
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "JSON file (*.json)|*.json";
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (saveFileDialog.ShowDialog() == true)
            {
                try
                {
                    // SaveFileDialog.OpenFile creates the chosen file or overwrites an existing
                    // one.
                    StreamWriter stream = new StreamWriter(saveFileDialog.OpenFile());
                    stream.WriteLine(JsonConvert.SerializeObject(mappings, Formatting.Indented));
                    stream.Flush();
                    stream.Close();
                }
                catch (Exception e)
                {
                    // Write failures are reported in a message box and nothing is retried.
                    MessageBox.Show(e.ToString());
                }
            }
        }

        #endregion
    }
}
