/*
 * Pulls records from each configured third-party sync plugin, maps them to this system's contact
 * or job fields through a C# script generated at run time, and sends the result to the server. The
 * server's field mappings are loaded into the shared _mappedFields field, and ParseResults reads
 * that field, so the mappings must be loaded before any parse. RefreshAllServices refreshes each
 * plugin, parses in batches or in one pass, posts the data, saves the plugin's settings and writes
 * JSON log files. GeneratePreviewData runs the same refresh and parse but fills a DataTable
 * instead of posting. When a refresh or parse fails, UpdateRefreshToken saves the plugin's newest
 * refresh token and copies it to other services with the same UserId.
 */
namespace IxsaLia.DataSync.ContactUpdater
{
    using IxsaLia.DataSync.Common;
    using IxsaLia.DataSync.Extensibility;
    using IxsaLia.DataSync.Extensibility.DataStructures;
    using IxsaLia.DataSync.Views;
    using IxsaLia.DataSync.ViewModel;
    using IxsaLia.DataSync.WorkflowMax;
    using IxsaLia.DataSync.XeroPracticeManager;
    using CSScriptLibrary;
    using GalaSoft.MvvmLight.Messaging;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using NullGuard;
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Threading;

    public class SyncronizationUpdater
    {
        /// <summary>
        /// Holds the full source of the last script built by ParseResults; it is rebuilt on every
        /// call.
        /// </summary>
        private string _csCode;

        /// <summary>
        /// Mappings for the service being processed, set by GeneratePreviewData or
        /// RefreshAllServices and read by ParseResults; a null value makes ParseResults throw on
        /// Any().
        /// </summary>
        private MappedFields _mappedFields;

        /// <summary>
        /// Set by ParseResults when compiling or running the script throws; RefreshAllServices
        /// clears it for each service and checks it to choose how settings are saved.
        /// </summary>
        private bool _parseFailed;

        /// <summary>
        /// These properties resolve the CoreServices singleton on every read rather than caching a
        /// reference.
        /// </summary>
        public IGalsaLiaDataService GalsaLiaService => IxsaLia.DataSync.Common.CoreServices.Instance.GalsaLiaDataService;

        public IMessageDialogService MessageDialogService => IxsaLia.DataSync.Common.CoreServices.Instance.MessageDialogService;

        public ISettingsService SettingsService => IxsaLia.DataSync.Common.CoreServices.Instance.SettingsService;

        public IUsageReporter UsageReporter => IxsaLia.DataSync.Common.CoreServices.Instance.UsageReporter;

        /// <summary>
        /// The UI thread's dispatcher, used to post status and progress messages from code that may
        /// run off that thread.
        /// </summary>
        public Dispatcher Dispatcher => Application.Current.Dispatcher;

        public string BaseDirectory => AppDomain.CurrentDomain.BaseDirectory;

        public bool SilentMode => CoreServices.Instance.SilentMode;

        public int WorkFlowMaxCommitSize => IxsaLia.DataSync.Common.CoreServices.Instance.WorkFlowMaxCommitSize;

        /// <summary>
        /// Runs a refresh for a single service and fills table with the parsed rows for preview;
        /// limitResults is passed on to the plugin's DoRefresh. The usage event is flagged true
        /// here and false in RefreshAllServices.
        /// </summary>
        public async Task GeneratePreviewData(ObservableCollection<ViewModel.MappedField> mappedFields, DataTable table, ISyncServicePlugin service, int serviceId, [AllowNull] bool limitResults)
        {
            this.UsageReporter?.ReportSyncPerformed(new IxsaLia.DataSync.Extensibility.Models.UsageEvents.SyncPerformedEvent(service.Description, service.Kind, DateTime.UtcNow, true, IxsaLia.DataSync.Extensibility.Models.UsageEvents.SyncSource.Local, null));
            this.GalsaLiaService.InvalidateCache();
            // Loads the mappings and gives them to the plugin before DoRefresh, so the plugin and
            // ParseResults both use the same set.
            this._mappedFields = this.LoadFieldMappings(serviceId);
            service.MappedFields = this._mappedFields;
            // Read before the refresh and passed to UpdateRefreshToken on failure, which writes
            // its value back as LastUpdate when not connected to the hub.
            ServiceSetting lastUpdateSetting = service.GetSetting("LastUpdate");
            try
            {
                await service.DoRefresh(serviceId, limitResults);
            }
            catch (Exception ex)
            {
                // The new refresh token is persisted even on failure, then the exception
                // propagates to the caller unchanged.
                UpdateRefreshToken(serviceId, service, lastUpdateSetting);
                throw;
            }

            // ThirdPartyObjects must be an object array here, or the cast throws.
            Log.Verbose(string.Format("Previewing {0} {1}s.", ((object[])service.ThirdPartyObjects).Length, service.Kind));
            this.ParsePreviewData(mappedFields, table, service, serviceId);
        }

        /// <summary>
        /// Builds a C# class from the mappings, compiles it with CS-Script and runs its
        /// ParseResults on the plugin's ThirdPartyObjects, returning {"Data": [ ... ]} with one
        /// object per source record. Returns an empty JObject when there are no mappings or when
        /// the script fails, so callers test HasValues before sending.
        /// </summary>
        public JObject ParseResults(int serviceId, ISyncServicePlugin service, [AllowNull] int HNServerUpdateSize = 250)
        {
            if (!this._mappedFields.Any())
            {
                Log.Warning("No field mappings set for service {serviceId}", serviceId);
                return new JObject();
            }

            // Body of one loop pass: a new object is filled by the generated assignment lines and
            // added to the array; the doubled braces become single braces after AppendFormat.
            string csLoopCodeStr = @"{{
     JObject obj = new JObject();
 {0}
     jArrContacts.Add(obj);
 }}
 ";

            // Script template passed through string.Format, so every literal brace is doubled and
            // only {1} is a placeholder. ScriptUsings and ScriptMethods are concatenated before
            // formatting, so any brace in them must also be doubled. Its helpers work on spaces:
            // for "Ann Lee Smith" GetFirstWord gives "Ann", GetLastWord gives "Smith" and
            // GetInitials gives "ALS"; with no space GetLastWord gets LastIndexOf -1, adds 1 and
            // returns the whole string.
            string csCodeStr = @"using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using IxsaLia.DataSync.ContactUpdater;
" + service.ScriptUsings + @"

public class Script
{{

    public string GetFirstWord(string input)
    {{
        int words = 1;
        for (int i = 0; i < input.Length; i++)
        {{
            if (input[i] == ' ')
            {{
                words--;
            }}
            if (words == 0)
            {{
                return input.Substring(0, i);
            }}
        }}
        return input;
    }}

    public string GetLastWord(string Value)
    {{
        return Value.Substring(Value.LastIndexOf(' ') + 1);
    }}

    public string GetInitials(string Value)
    {{
        string Initials = string.Empty;
        Value.Split(' ').Where(w => w.Length > 0).ToList().ForEach(i => Initials = Initials + i[0]);
        return Initials;
    }}

    public JObject ParseResults(dynamic ThirdPartyContactObjects)
    {{
        JArray jArrContacts = new JArray();
        if (ThirdPartyContactObjects != null)
        {{
            // Loop Code        
            foreach (var i in ThirdPartyContactObjects)
            {{
                {1}
            }}
        }}
        JObject result = new JObject();
        result[""Data""] = jArrContacts;
        return result;
    }}" + service.ScriptMethods + "}}";
            // Always empty, so the formatted template receives an empty value for argument {0}.
            StringBuilder csScriptSb = new StringBuilder();
            string csScriptCodeInsert = string.Empty;
            StringBuilder csLoopCodeBuilder = new StringBuilder();
            // Builds one assignment line per mapping into the loop body.
            foreach (Extensibility.DataStructures.MappedField mappedField in this._mappedFields)
            {
                string scriptExpression = mappedField.ThirdPartyExpression;

                // Rewrites field references in the mapping expression to access the dynamic loop
                // variable i. For example, with a field Name and mapping Surname =
                // "GetLastWord([Name])", the line becomes obj["Surname"] = GetLastWord(i.Name);
                // and "<Name>" would become i["Name"], an indexer lookup.
                foreach (GalsaLiaField Field in service.ThirdPartyFields.OrderByDescending(o => o.FieldName.Length))
                {
                    scriptExpression = scriptExpression.Replace("[" + Field.FieldName + "]", "i." + Field.FieldName);
                    scriptExpression = scriptExpression.Replace("<" + Field.FieldName + ">", "i[\"" + Field.FieldName + "\"]");
                }

                csScriptCodeInsert += "obj[\"" + mappedField.GalsaLiaContactFieldName + "\"] = " + scriptExpression + ";\n";
            }

            // The assignment lines are passed as an argument, not as the format string, so braces
            // inside mapping expressions survive both formatting steps.
            csLoopCodeBuilder.AppendFormat(csLoopCodeStr, csScriptCodeInsert);
            this._csCode = string.Format(csCodeStr, csScriptSb, csLoopCodeBuilder);

            try
            {
                // Lets the script resolve assemblies already loaded by the host, which its using
                // lines for Newtonsoft.Json and this namespace need.
                CSScript.ShareHostRefAssemblies = true;
                // CreateObject("*") instantiates the class found in the compiled code, here
                // Script, and the call is bound dynamically.
                dynamic script = CSScript.LoadCode(this._csCode)
                    .CreateObject("*");
                return script.ParseResults(service.ThirdPartyObjects);
            }
            catch (Exception ex)
            {
                // Compile errors and run-time errors in mapped expressions both land here; the
                // service is marked as failed and an empty object tells callers nothing was
                // parsed.
                Log.Error(ex, "Failed to parse results to field mappings");
                this._parseFailed = true;
                MessageDialogService.InvokeShow( "Error occurred while parsing results", "Parsing Script Error", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                return new JObject();
            }
        }

        /// <summary>
        /// Refreshes every service the server lists, in the server's order, and posts each one's
        /// parsed data as a contact or job refresh. An exception from a plugin's DoRefresh stops
        /// the whole run after its token is saved, so later services are skipped. forceFullRefresh
        /// is passed to DoRefresh.
        /// </summary>
        public async Task RefreshAllServices(bool forceFullRefresh = false)
        {

            // Collects every result from every service so failures can be shown together at the
            // end.
            ObservableCollection<RefreshResults> contactRefreshResults = new ObservableCollection<RefreshResults>();
            SynchronizationServices services = GalsaLiaClientProxy.GetServices();
            foreach (var syncService in services)
            {
                foreach (var service in CoreServices.Instance.Services)
                {
                    // A server record matches a plugin only when both the type text and the kind
                    // are equal; the break at the end of this block stops at the first match, so
                    // each record is processed at most once.
                    if (syncService.ServiceType == service.Description && syncService.ServiceKind == service.Kind)
                    {
                        this.UsageReporter?.ReportSyncPerformed(new IxsaLia.DataSync.Extensibility.Models.UsageEvents.SyncPerformedEvent(service.Description, service.Kind, DateTime.UtcNow, false, IxsaLia.DataSync.Extensibility.Models.UsageEvents.SyncSource.Local, null));
                        this.GalsaLiaService.InvalidateCache();
                        if (!SilentMode)
                        {
                            this.Dispatcher.BeginInvoke((Action)(() =>
                            {
                                Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.GenericMessage<string>("Synchronising " + syncService.ServiceName + "..."), IxsaLia.DataSync.Common.ViewModelMessages.UpdateStatus);
                            }));
                        }
                        _mappedFields = LoadFieldMappings(syncService.ServiceID);
                        // Cleared per service so one service's parse failure does not affect how
                        // the next service's settings are saved.
                        this._parseFailed = false;
                        service.MappedFields = _mappedFields;

                        ServiceSetting lastUpdateSetting = service.GetSetting("LastUpdate");
                        try
                        {
                            await service.DoRefresh(syncService.ServiceID, false, forceFullRefresh);
                        }
                        catch (Exception ex)
                        {
                            UpdateRefreshToken(syncService.ServiceID, service, lastUpdateSetting);
                            throw;
                        }

                        string GalsaLiaServiceData = string.Empty;
                        var ContactRefreshResultList = new List<RefreshResults>();
                        // Exact type checks, so a subclass of these plugin types falls to the
                        // single-pass branch.
                        if (service.GetType() == typeof(WorkflowMaxContactsService))
                        {
                            var wfClients = service.ThirdPartyObjects as WorkflowMaxClient[];
                            Log.Verbose(string.Format("Retrieved {0} {1} to from connection.", wfClients.Length, service.Kind));
                            // Sends in batches of WorkFlowMaxCommitSize, which must be positive
                            // for i to advance. With 520 clients and a size of 250, the batches
                            // cover 0 to 249, 250 to 499 and 500 to 519, giving three parses and
                            // up to three posts.
                            for (int i = 0; i < wfClients.Length;
                                i += WorkFlowMaxCommitSize)
                            {
                                WorkflowMaxClient[] clientsToUpdate = wfClients.Skip(i).Take(WorkFlowMaxCommitSize).ToArray();
                                var wfService = service as WorkflowMaxContactsService;
                                // The batch is handed to the plugin before parsing because
                                // ParseResults reads from the plugin's ThirdPartyObjects, not from
                                // this local array.
                                wfService.UpdateWorkflowMaxClients(clientsToUpdate);
                                JObject hnServiceData = ParseResults(syncService.ServiceID, wfService);
                                RefreshResults hnRefreshResult = null;
                                // A batch that parsed to an empty object, from missing mappings or
                                // a script error, is not sent.
                                if (hnServiceData.HasValues)
                                {
                                    Log.Verbose(string.Format("Sending {0} {1} to GalsaLia.", clientsToUpdate.Length, wfService.Kind));
                                    hnRefreshResult = (wfService.Kind == ServiceKind.Contact ? GalsaLiaClientProxy.ContactRefresh(syncService.ServiceID, hnServiceData)
                                        : GalsaLiaClientProxy.JobRefresh(syncService.ServiceID, hnServiceData));
                                    Log.Verbose(string.Format("Processed {0} {1}.", hnRefreshResult.Total, wfService.Kind));
                                    contactRefreshResults.Add(hnRefreshResult);
                                    ContactRefreshResultList.Add(hnRefreshResult);
                                    // Appends each batch's JSON text, so several batches produce
                                    // several JSON objects back to back in the log file.
                                    GalsaLiaServiceData += hnServiceData;
                                }
                            }
                        }

                        else if (service.GetType() == typeof(XpmContactsService))
                        {
                            var xpmClients = service.ThirdPartyObjects as XpmClient[];
                            Log.Verbose(string.Format("Retrieved {0} {1} from connection.", xpmClients.Length, service.Kind));
                            // Same batching as the WorkflowMax branch, using the XpmClient array.
                            for (int i = 0; i < xpmClients.Length; i += WorkFlowMaxCommitSize)
                            {
                                XpmClient[] clientsToUpdate = xpmClients.Skip(i).Take(WorkFlowMaxCommitSize).ToArray();
                                var xpmService = service as XpmContactsService;
                                xpmService.UpdateXpmClients(clientsToUpdate);
                                JObject hnServiceData = ParseResults(syncService.ServiceID, xpmService);
                                RefreshResults hnRefreshResult = null;
                                if (hnServiceData.HasValues)
                                {
                                    Log.Verbose(string.Format("Sending {0} {1} to GalsaLia.", clientsToUpdate.Length, xpmService.Kind));
                                    hnRefreshResult = (xpmService.Kind == ServiceKind.Contact ? GalsaLiaClientProxy.ContactRefresh(syncService.ServiceID, hnServiceData)
                                        : GalsaLiaClientProxy.JobRefresh(syncService.ServiceID, hnServiceData));
                                    Log.Verbose(string.Format("Processed {0} {1}.", hnRefreshResult.Total, xpmService.Kind));
                                    contactRefreshResults.Add(hnRefreshResult);
                                    ContactRefreshResultList.Add(hnRefreshResult);
                                    GalsaLiaServiceData += hnServiceData;
                                }
                            }
                        }

                        else
                        {
                            // Other plugins are parsed and sent in a single pass, with no
                            // batching.
                            Log.Verbose(string.Format("Retrieved {0} {1} from connection.", ((object[])service.ThirdPartyObjects).Length, service.Kind));
                            var hnServiceData = ParseResults(syncService.ServiceID, service);
                            RefreshResults hnRefreshResult = null;
                            if (hnServiceData.HasValues)
                            {
                                Log.Verbose(string.Format("Sending {0} {1} to GalsaLia.", ((object[])service.ThirdPartyObjects).Length, service.Kind));
                                hnRefreshResult = (service.Kind == ServiceKind.Contact ? GalsaLiaClientProxy.ContactRefresh(syncService.ServiceID, hnServiceData)
                                    : GalsaLiaClientProxy.JobRefresh(syncService.ServiceID, hnServiceData));
                                Log.Verbose(string.Format("Processed {0} {1}.", hnRefreshResult.Total, service.Kind));
                                contactRefreshResults.Add(hnRefreshResult);
                                ContactRefreshResultList.Add(hnRefreshResult);
                                GalsaLiaServiceData += hnServiceData;
                            }
                        }

                        // After a parse failure only the token path runs, which restores the
                        // earlier LastUpdate when not connected to the hub, so the same records
                        // are fetched again next time.
                        if (this._parseFailed)
                        {
                            UpdateRefreshToken(syncService.ServiceID, service, lastUpdateSetting);
                        }
                        else if (SettingsAccess.ConnectToHub)
                        {
                            // In hub mode settings are saved one at a time: LastUpdate always, and
                            // RefreshToken only for the four plugin types IsXeroService accepts,
                            // which is then copied to sibling services.
                            ServiceSetting settingToSave;
                            settingToSave = service.GetSetting("LastUpdate");
                            GalsaLiaClientProxy.UpdateServiceSetting(syncService.ServiceID, settingToSave);
                            if (IsXeroService(service))
                            {
                                settingToSave = service.GetSetting("RefreshToken");
                                GalsaLiaClientProxy.UpdateServiceSetting(syncService.ServiceID, settingToSave);
                                Log.Verbose("Saving new refresh token to db");
                                SyncTokenAcrossXeroServices(service.GetSettings, syncService.ServiceID, services);
                            }
                        }
                        else
                        {
                            // Without the hub the plugin's whole settings collection is saved at
                            // once, including its refresh token.
                            ServiceSettings serviceSettings = service.GetSettings;
                            GalsaLiaClientProxy.UpdateServiceSettings(syncService.ServiceID, serviceSettings);
                            if (IsXeroService(service))
                            {
                                Log.Verbose("Saving new refresh token to db");
                                SyncTokenAcrossXeroServices(serviceSettings, syncService.ServiceID, services);
                            }
                        }
                        try
                        {
                            // The log files are named per service and overwritten on each run; the
                            // first holds the posted JSON and the second the serialized results
                            // with nulls omitted.
                            string logDirectory = BaseDirectory + @"Logging\";
                            Directory.CreateDirectory(logDirectory);
                            using (StreamWriter outputFile = new StreamWriter(logDirectory + "GalsaLiaSync_" + syncService.ServiceName + ".json"))
                            {
                                outputFile.Write(GalsaLiaServiceData);
                            }
                            using (StreamWriter outputFile = new StreamWriter(logDirectory + "GalsaLiaSyncResult_" + syncService.ServiceName + ".json"))
                            {
                                outputFile.Write(JsonConvert.SerializeObject(ContactRefreshResultList, Formatting.None,
                                    new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
                            }
                        }
                        catch(Exception ex)
                        {
                            // A failure to write logs does not stop the sync. In silent mode it is
                            // ignored without logging; otherwise it is logged, shown as a status
                            // message, and the next service waits ten seconds.
                            if (!this.SilentMode)
                            {
                                Log.Error(ex, "Cannot write logs to the Logging folder, continuing...");

                                this.Dispatcher.BeginInvoke((Action)(() =>
                                {
                                    Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.GenericMessage<string>("Cannot write logs to the Logging folder, continuing..."), ViewModelMessages.UpdateStatus);
                                }));

                                await Task.Delay(TimeSpan.FromSeconds(10));
                            }
                        }
                        break;
                    }
                }
            }

            // Any result with a non-zero FailedCount opens the modal result log listing every
            // result from this run, unless in silent mode.
            bool hasFailures = false;
            foreach (RefreshResults refreshResult in contactRefreshResults)
            {
                if (refreshResult.FailedCount > 0)
                {
                    hasFailures = true;
                }
            }

            if (hasFailures && !SilentMode)
            {
                ContactRefreshResultLogView contactRefreshResultLogView = new ContactRefreshResultLogView();
                (contactRefreshResultLogView.DataContext as ContactRefreshResultLogViewModel).ContactRefreshResults = contactRefreshResults;
                contactRefreshResultLogView.ShowDialog();
            }

            if (!SilentMode)
            {
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.GenericMessage<string>("Ready"), ViewModelMessages.UpdateStatus);
                }));
            }
        }
        /// <summary>
        /// Picks the conversion by substring of the field's DataType, testing in order. "VARCHAR"
        /// matches the CHAR branch, and "TIMESTAMP" matches through "TIME". A type such as "BIGINT"
        /// matches none of these and is returned as a string. Empty or null text becomes DBNull for
        /// numeric and date types, and Convert throws on text that is not in the expected format.
        /// </summary>
        private object ConvertValueToGalsaLiaDataType(GalsaLiaField GalsaLiaContactField, string Value)
        {
            if (GalsaLiaContactField.DataType.Contains("CHAR") || GalsaLiaContactField.DataType.Contains("VARCHAR"))
            {
                return Value;
            }
            else if (GalsaLiaContactField.DataType.Contains("INTEGER") || GalsaLiaContactField.DataType.Contains("SMALLINT") || GalsaLiaContactField.DataType.Contains("INT64"))
            {
                return string.IsNullOrEmpty(Value) ? (object)DBNull.Value : Convert.ToInt64(Value);
            }
            else if (GalsaLiaContactField.DataType.Contains("DOUBLE") || GalsaLiaContactField.DataType.Contains("FLOAT"))
            {
                return string.IsNullOrEmpty(Value) ? (object)DBNull.Value : Convert.ToDouble(Value);
            }
            else if (GalsaLiaContactField.DataType.Contains("DATE") || GalsaLiaContactField.DataType.Contains("TIME") || GalsaLiaContactField.DataType.Contains("TIMESTAMP"))
            {
                return string.IsNullOrEmpty(Value) ? (object)DBNull.Value : Convert.ToDateTime(Value);
            }
            else
            {
                // Since we don't know what the data field type is, we will not convert it
                return Value;
            }
        }
        /// <summary>
        /// Fetches this service's mappings from the server on each call, with no local cache.
        /// </summary>
        private MappedFields LoadFieldMappings(int ServiceID)
        {
            return GalsaLiaClientProxy.GetServiceFieldMappings<MappedFields>(ServiceID);
        }
        /// <summary>
        /// Runs ParseResults and turns each record into a new row of table, posting a progress
        /// message after each row. Every mapped field with a non-null GalsaLiaField must be present
        /// in each record, because its value is read and converted with ToString directly.
        /// </summary>
        private void ParsePreviewData(ObservableCollection<ViewModel.MappedField> mappedFields, DataTable table, ISyncServicePlugin service, int serviceId)
        {
            JObject parsedJson = ParseResults(serviceId, service);
            if (parsedJson.ToString() == string.Empty)
                return;
            // No "Data" key means the parse returned an empty object, so no rows are added.
            JArray jsonArray = (JArray)parsedJson["Data"];
            if (jsonArray == null)
                return;
            int recordsCount = jsonArray.Count;
            for (int i = 0; i < jsonArray.Count; i++)
            {
                JObject currentRecord = (JObject)jsonArray[i];
                DataRow newRow = table.NewRow();
                foreach (ViewModel.MappedField mappedField in mappedFields.Where(s => s.GalsaLiaField != null))
                {
                    // The field definitions come from the contact list or the job list, depending
                    // on the plugin's kind, and supply the DataType that drives the conversion.
                    FieldCollection possibleFields = service.Kind == ServiceKind.Contact ? this.SettingsService.GetGalsaLiaContactFields() : this.SettingsService.GetGalsaLiaJobFields();
                    newRow[mappedField.GalsaLiaField.FieldName] = ConvertValueToGalsaLiaDataType(possibleFields.FindFieldByName(mappedField.GalsaLiaField.FieldName), currentRecord[mappedField.GalsaLiaField.FieldName].ToString());
                }

                table.Rows.Add(newRow);

                // Copied into a local so each posted lambda reports its own count and not the loop
                // variable's later value.
                int processedCount = i + 1;
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    Messenger.Default.Send(new ProgressUpdateMessage(recordsCount, processedCount), IxsaLia.DataSync.Common.ViewModelMessages.ProgressUpdate);
                }));
            }
        }
        /// <summary>
        /// Persists state after a failed refresh or parse, only for the plugin types IsXeroService
        /// accepts. With the hub connected, only RefreshToken is saved. Otherwise, the earlier
        /// LastUpdate value is written back and all settings are saved, so the next sync starts
        /// from the same point while keeping the new token. In both cases the token is copied to
        /// matching sibling services.
        /// </summary>
        public static void UpdateRefreshToken(int Id, ISyncServicePlugin service, ServiceSetting lastUpdateSetting)
        {
            if (IsXeroService(service))
            {
                SynchronizationServices services = GalsaLiaClientProxy.GetServices();
                if (SettingsAccess.ConnectToHub)
                {
                    ServiceSetting refreshTokenSetting;
                    refreshTokenSetting = service.GetSetting("RefreshToken");
                    GalsaLiaClientProxy.UpdateServiceSetting(Id, refreshTokenSetting);
                    Log.Verbose("Saving new refresh token to db");
                    SyncTokenAcrossXeroServices(service.GetSettings, Id, services);
                }
                else
                {
                    ServiceSettings serviceSettings = service.GetSettings;
                    // Single throws unless exactly one LastUpdate setting exists.
                    serviceSettings.Single(s => s.SettingName == "LastUpdate").SettingValue
                        = lastUpdateSetting.SettingValue;
                    GalsaLiaClientProxy.UpdateServiceSettings(Id, serviceSettings);
                    Log.Verbose("Saving new refresh token to db");
                    SyncTokenAcrossXeroServices(serviceSettings, Id, services);
                }
            }
        }
        /// <summary>
        /// Matches the exact runtime types only, so a derived plugin type returns false.
        /// </summary>
        private static bool IsXeroService(ISyncServicePlugin service)
        {
            return service.GetType() == typeof(WorkflowMaxContactsService)
                        || service.GetType() == typeof(WorkflowMaxJobsService)
                        || service.GetType() == typeof(XpmContactsService)
                        || service.GetType() == typeof(XpmJobsService);
        }

        /// <summary>
        /// Server records are matched by substring of ServiceType, unlike the plugin overload's
        /// exact type checks.
        /// </summary>
        private static bool IsXeroService(SyncServiceViewModel service)
        {
            return service.ServiceType.Contains("WorkflowMax") || service.ServiceType.Contains("Xpm");
        }

        /// <summary>
        /// Copies the RefreshToken from serviceSettings to every other service record of the same
        /// family whose stored UserId equals this one; the record with id is skipped. First throws
        /// if the source lacks a UserId or RefreshToken setting.
        /// </summary>
        private static void SyncTokenAcrossXeroServices(ServiceSettings serviceSettings, int id, List<SyncServiceViewModel> syncServices)
        {
            Log.Verbose("Checking for Xero services to sync refresh token across");
            var userId = serviceSettings.First(s => s.SettingName == "UserId").SettingValue;
            var refreshToken = serviceSettings.First(s => s.SettingName == "RefreshToken").SettingValue;
            // Each candidate's settings are fetched from the server, because the in-memory view
            // models carry no settings.
            foreach (var service in syncServices.Where(s => s.ServiceID != id && IsXeroService(s)))
            {
                var settings = GalsaLiaClientProxy.GetServiceSettings(service.ServiceID);
                if (settings.GetSettingValue("UserId") == userId)
                {
                    Log.Verbose("Found service {ServiceId} using the same user ID {UserId}, syncing refresh token", service.ServiceID, userId);
                    // With the hub connected, only the RefreshToken setting is written; otherwise
                    // the candidate's full settings are saved with the new token.
                    if (SettingsAccess.ConnectToHub)
                    {
                        settings.UpdateSettingValue("RefreshToken", refreshToken);
                        GalsaLiaClientProxy.UpdateServiceSetting(service.ServiceID, settings.GetSetting("RefreshToken"));
                    }
                    else
                    {
                        settings.UpdateSettingValue("RefreshToken", refreshToken);
                        GalsaLiaClientProxy.UpdateServiceSettings(service.ServiceID, settings);
                    }
                }
            }
            Log.Verbose("Synced refresh token for Xero services");
        }
    }
}
