/*
 * Acts as the sync host's jobs source, found through its export attribute. DoRefresh is the main
 * entry point: it reloads the stored settings for the current Id and swaps the stored refresh
 * token for an access token. It then downloads one year of jobs as XML, deserializes them into
 * XpmJob objects and, when a mapped expression names a text custom field, fetches that field's
 * values for each job in groups. All requests go through GetXmlDocFromApiOrDebugFile and
 * PerformAuthentication. Those share _workflowMaxSettings, whose refresh token is replaced after
 * every authentication and is read back by GetSettings. Failures show an error dialog and come
 * back as false or null rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Serialization;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Common;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Helpers;
using IxsaLia.DataSync.Extensibility.Models;
using IxsaLia.DataSync.Extensibility.Services;
using IxsaLia.DataSync.WorkflowMax.Configuration;
using IxsaLia.DataSync.WorkflowMax.Settings;
using Serilog;
using IxsaLia.DataSync.XeroPracticeManager;

namespace IxsaLia.DataSync.WorkflowMax
{
    /// <summary>
    /// The host builds this class through the importing constructor and sees it as an IJobsService.
    /// </summary>
    [Export(typeof(IJobsService))]
    public class WorkflowMaxJobsService : IJobsService, ISyncServicePlugin
    {
        private readonly ICoreServices _coreServices;
        /// <summary>
        /// Stays null until a refresh succeeds, so ThirdPartyObjects throws before then. Each
        /// successful DoRefresh replaces the whole array.
        /// </summary>
        private XpmJob[] _workflowMaxJobs;
        /// <summary>
        /// One instance is created in the constructor and kept. GetWorkflowMaxSettings overwrites
        /// its fields in place, PerformAuthentication replaces its refresh token, and the settings
        /// control is given this instance.
        /// </summary>
        private readonly JobsSettings _workflowMaxSettings;
        /// <summary>
        /// Set only when the definitions request succeeds. A failure leaves it null, so the next
        /// ThirdPartyFields read calls the API again. Once set it is never cleared, so the first
        /// definitions loaded are used for the life of this object.
        /// </summary>
        private XpmFieldDefinition[] _customFieldDefinitions;
        private Dictionary<string, object> _scriptVariables;
        private readonly XeroAuthService _xeroAuthService;
        /// <summary>
        /// With an initial and maximum count of 1, at most one caller holds it at a time.
        /// PerformAuthentication is its only user.
        /// </summary>
        private readonly System.Threading.SemaphoreSlim _authenticationLock = new System.Threading.SemaphoreSlim(1, 1);
        /// <summary>
        /// These names are the keys stored in ServiceSettings and the cases matched in GetSetting.
        /// GetSettings and GetWorkflowMaxSettings must use the same keys for values to round-trip.
        /// </summary>
        public const string RefreshToken = "RefreshToken";
        public const string TenantId = "TenantId";
        public const string UserId = "UserId";
        private const string DefaultLocation = "DefaultLocation";
        public const string LastUpdate = "LastUpdate";
        /// <summary>
        /// Used as the Tag on fields built from custom field definitions, which is how DoRefresh
        /// tells them apart from the fixed XpmJob properties.
        /// </summary>
        private const string CustomField = "CustomField";

        [ImportingConstructor]
        public WorkflowMaxJobsService(ICoreServices coreServices)
        {
            if (coreServices == null) throw new ArgumentNullException(nameof(coreServices), "[NullGuard] coreServices is null.");
            _coreServices = coreServices;
            _workflowMaxSettings = new JobsSettings();
            // This changes a process-wide default: the limit on concurrent connections per host
            // becomes twelve per processor, for example 96 on an 8-core machine. Every HTTP client
            // in the process that uses ServicePointManager is affected, not just this service.
            System.Net.ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;
            // One auth service is built per instance and reused for every token exchange.
            _xeroAuthService =
                new XeroAuthService(new WorkflowMaxConfig());
        }

        /// <summary>
        /// Retrieves the jobs loaded by the last refresh
        /// </summary>
        public object ThirdPartyObjects =>
            _workflowMaxJobs ??
            throw new InvalidOperationException(
                "[NullGuard] Return value of property 'System.Object IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::ThirdPartyObjects()' is null.");

        /// <summary>
        /// Variables made available to custom scripts
        /// </summary>
        public Dictionary<string, object> ScriptVariables =>
            _scriptVariables ??
            (_scriptVariables = new Dictionary<string, object>()) ??
            throw new InvalidOperationException(
                "[NullGuard] Return value of property 'System.Collections.Generic.Dictionary`2<System.String,System.Object> IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::ScriptVariables()' is null.");

        public string Name => "WorkflowMax" ??
                              throw new InvalidOperationException(
                                  "[NullGuard] Return value of property 'System.String IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::Name()' is null.");

        public ServiceKind Kind => ServiceKind.Job;

        /// <summary>
        /// The description is simply the name of the assembly this class lives in.
        /// </summary>
        public string Description =>
            Assembly.GetExecutingAssembly().GetName().Name ??
            throw new InvalidOperationException(
                "[NullGuard] Return value of property 'System.String IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::Description()' is null.");

        /// <summary>
        /// Id must be set before GetWorkflowMaxSettings runs, because the settings lookup is keyed
        /// by it. Without it the control would show another service's values, or none.
        /// </summary>
        public UserControl UiSettingsControl(int serviceId)
        {
            Id = serviceId;
            GetWorkflowMaxSettings();
            return new WorkflowMaxJobsSettings(_workflowMaxSettings) ??
                   throw new InvalidOperationException(
                       "[NullGuard] Return value of method 'System.Windows.Controls.UserControl IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::UiSettingsControl(System.Int32)' is null.");
        }

        /// <summary>
        /// Builds all five persisted values from the in-memory settings. The refresh token is
        /// encrypted, and a missing Guid becomes an empty string, which GetGuidFromSettingValue
        /// reads back as null. DefaultLocation is written as its integer text, which
        /// GetWorkflowMaxSettings parses back. Every authentication replaces the refresh token, so
        /// reading this after a refresh gives the newest token.
        /// </summary>
        public ServiceSettings GetSettings => new ServiceSettings
        {
            new ServiceSetting
            {
                SettingName = RefreshToken,
                SettingValue = EncryptionHelper.TryEncrypt(_workflowMaxSettings.RefreshToken,
                    "ENCRYPTION_KEY_PLACEHOLDER", "ENCRYPTION_IV_PLACEHOLDER")
            },
            new ServiceSetting
            {
                SettingName = TenantId,
                SettingValue = _workflowMaxSettings.TenantId.HasValue
                    ? _workflowMaxSettings.TenantId.ToString()
                    : string.Empty
            },
            new ServiceSetting
            {
                SettingName = UserId,
                SettingValue = _workflowMaxSettings.UserId.HasValue
                    ? _workflowMaxSettings.UserId.ToString()
                    : string.Empty
            },
            new ServiceSetting {SettingName = DefaultLocation, SettingValue = _workflowMaxSettings.DefaultLocation.ToString()},
            new ServiceSetting {SettingName = LastUpdate, SettingValue = _workflowMaxSettings.LastUpdate}
        } ?? throw new InvalidOperationException(
            "[NullGuard] Return value of property 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSettings IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::GetSettings()' is null.");

        /// <summary>
        /// Returns the same values as GetSettings, one at a time. The switch compares names exactly
        /// and case-sensitively, and any name other than the five constants throws
        /// ArgumentException.
        /// </summary>
        public ServiceSetting GetSetting(string settingName)
        {
            if (settingName == null) throw new ArgumentNullException(nameof(settingName), "[NullGuard] settingName is null.");
            switch (settingName)
            {
                case RefreshToken:
                    return new ServiceSetting
                    {
                        SettingName = RefreshToken,
                        SettingValue = EncryptionHelper.TryEncrypt(_workflowMaxSettings.RefreshToken,
                            "ENCRYPTION_KEY_PLACEHOLDER", "ENCRYPTION_IV_PLACEHOLDER")
                    } ??
                           throw new InvalidOperationException(
                               "[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSetting IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::GetSetting(System.String)' is null.");
                case TenantId:
                    return new ServiceSetting
                    {
                        SettingName = TenantId,
                        SettingValue = _workflowMaxSettings.TenantId.HasValue
                            ? _workflowMaxSettings.TenantId.ToString()
                            : string.Empty
                    } ??
                           throw new InvalidOperationException(
                               "[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSetting IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::GetSetting(System.String)' is null.");
                case UserId:
                    return
                        new ServiceSetting
                        {
                            SettingName = UserId,
                            SettingValue = _workflowMaxSettings.UserId.HasValue
                                ? _workflowMaxSettings.UserId.ToString()
                                : string.Empty
                        } ??
                        throw new InvalidOperationException(
                            "[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSetting IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::GetSetting(System.String)' is null.");

                case DefaultLocation:
                    return new ServiceSetting
                        {
                            SettingName = DefaultLocation, SettingValue = _workflowMaxSettings.DefaultLocation.ToString()
                        } ??
                           throw new InvalidOperationException(
                               "[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSetting IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::GetSetting(System.String)' is null.");
                case LastUpdate:
                    // LastUpdate is passed through exactly as it was read from the stored
                    // settings, with no parsing.
                    return new ServiceSetting { SettingName = LastUpdate, SettingValue = _workflowMaxSettings.LastUpdate };
                default:
                    throw new ArgumentException("Not a valid setting name.");
            }
        }

        /// <summary>
        /// Each read reflects over XpmJob again and then adds job custom fields. It may block on a
        /// network call the first time, because the definitions are fetched synchronously and only
        /// cached after a success.
        /// </summary>
        public FieldCollection ThirdPartyFields
        {
            get
            {
                var thirdPartyFields = TypeToFieldCollection.ToFieldCollection(typeof(XpmJob));
                // An empty token is taken to mean settings were never loaded, so they are read
                // from the store using the current Id.
                if (string.IsNullOrEmpty(_workflowMaxSettings.RefreshToken))
                {
                    GetWorkflowMaxSettings();
                }
                // Throws when no TenantId is stored, so this property cannot be read for a service
                // that has not been set up.
                var authSettings = GetWorkflowMaxAuthSettings();
                // A null result, after a failed request, leaves only the fixed XpmJob fields in
                // the collection.
                var customFields = GetCustomFields(authSettings);
                if (customFields != null)
                {
                    foreach (var customField in customFields)
                    {
                        // Only definitions whose value element is "Text" become fields, all typed
                        // as string. Definitions of any other kind are skipped.
                        if (customField.ValueElement == "Text")
                        {
                            var field = new GalsaLiaField
                            {
                                FieldName = customField.Name,
                                CSTypeName = "System.String",
                                Tag = CustomField
                            };
                            thirdPartyFields.Add(field);
                        }
                    }
                }
                return thirdPartyFields ??
                       throw new InvalidOperationException(
                           "[NullGuard] Return value of property 'IxsaLia.DataSync.Extensibility.DataStructures.FieldCollection IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::ThirdPartyFields()' is null.");
            }
        }
        /// <summary>
        /// Selects which stored service settings GetWorkflowMaxSettings reads. DoRefresh and
        /// UiSettingsControl both set it before loading settings.
        /// </summary>
        public int Id { get; set; }

        private MappedFields _mappedFields;

        /// <summary>
        /// The host sets this. The getter throws until a non-null value has been assigned, and
        /// setting null throws.
        /// </summary>
        public MappedFields MappedFields
        {
            get => _mappedFields ??
                   throw new InvalidOperationException(
                       "[NullGuard] Return value of property 'IxsaLia.DataSync.Extensibility.DataStructures.MappedFields IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::MappedFields()' is null.");
            set => _mappedFields = value ??
                        throw new ArgumentNullException(nameof(value),
                            "[NullGuard] Cannot set the value of property 'IxsaLia.DataSync.Extensibility.DataStructures.MappedFields IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::MappedFields()' to null.");
        }

        /// <summary>
        /// No extra using directives or helper methods are offered to custom scripts.
        /// </summary>
        public string ScriptUsings => string.Empty ??
                                      throw new InvalidOperationException(
                                          "[NullGuard] Return value of property 'System.String IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::ScriptUsings()' is null.");

        public string ScriptMethods => string.Empty ??
                                       throw new InvalidOperationException(
                                           "[NullGuard] Return value of property 'System.String IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::ScriptMethods()' is null.");

        /// <summary>
        /// The steps run in order: load settings, build the auth settings, publish script
        /// variables, fetch jobs, then optionally fetch custom field values. The job window runs
        /// from one year before now to now, both formatted as yyyyMMdd in local time.
        /// forceFullRefresh is not read here.
        /// </summary>
        public async Task<bool> DoRefresh(int serviceId, bool limitResultsForPreview = false,
            bool forceFullRefresh = false)
        {
            // The Id must be set first, because GetWorkflowMaxSettings looks settings up by it.
            Id = serviceId;
            GetWorkflowMaxSettings();
            var authSettings = GetWorkflowMaxAuthSettings();
            // The variable is added only if it is absent, so a later refresh keeps the
            // DefaultLocation from the first one even if the setting has since changed.
            AddScriptVariables();
            var response = await GetXmlDocFromApiOrDebugFile(authSettings, WorkflowMaxApiMethod.JobsList, string.Empty,
                $"from={DateTime.Now.AddYears(-1):yyyyMMdd}&to={DateTime.Now:yyyyMMdd}");
            // Success needs both a parsed document and a Success flag. Anything else falls through
            // to the error dialog and returns false.
            if ((response?.XmlDocument != null) && (response.Success))
            {
                // This writes a copy of the raw response under the Logging folder, creating it
                // first as GetCustomFields does.
                var directory = AppDomain.CurrentDomain.BaseDirectory + "Logging\\";
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                // The file name is fixed, so each successful refresh overwrites the previous copy.
                response.XmlDocument.Save(
                    AppDomain.CurrentDomain.BaseDirectory + "Logging\\WorkflowMaxJobs" + ".XML");

                var ser = new XmlSerializer(typeof(WorkflowMaxJobResponse));

                // The XML is turned back into UTF-8 bytes, so characters outside ASCII survive.
                using (var memstream = new MemoryStream(Encoding.UTF8.GetBytes(response.XmlDocument.OuterXml)))
                {
                    using (var xmlreader = XmlReader.Create(memstream))
                    {
                        var jobResponse = (WorkflowMaxJobResponse)ser.Deserialize(xmlreader);
                        // A preview keeps at most the first 250 jobs. For example, 1000 jobs
                        // become 250, while 40 jobs stay 40, because Take stops at the end.
                        _workflowMaxJobs = limitResultsForPreview
                            ? jobResponse.Jobs.AsEnumerable().Take(250).ToArray()
                            : jobResponse.Jobs;
                    }
                }

                // This stays false when no MappedFields have been set, so the per-job fetch is
                // skipped entirely.
                var useWorkflowMaxCustomFieldDefinitions = false;
                // The MappedFields getter throws rather than return null, so the field is checked.
                if (_mappedFields != null)
                    foreach (var mappedField in MappedFields)
                        foreach (var thirdPartyField in ThirdPartyFields)
                        {
                            // A mapped expression refers to a custom field as "<FieldName>". A
                            // field counts only when its Tag is CustomField, so the fixed job
                            // properties never start the per-job fetch. Each job starts with an
                            // empty value under the field name, so a mapped custom field has a
                            // value even when the fetch fails.
                            if (mappedField.ThirdPartyExpression.Contains("<" + thirdPartyField.FieldName + ">") &&
                                thirdPartyField.Tag == CustomField)
                            {
                                useWorkflowMaxCustomFieldDefinitions = true;
                                // Every job gets the key, so code that reads the field by name
                                // finds it even for jobs whose fetch never runs.
                                foreach (var job in _workflowMaxJobs)
                                {
                                    job[thirdPartyField.FieldName] = string.Empty;
                                }
                            }
                        }

                // The tasks are created with a constructor, not started, so no request goes out
                // until the partition loop calls Start.
                var tasks = new List<Task>();

                if (useWorkflowMaxCustomFieldDefinitions)
                {
                    foreach (var job in _workflowMaxJobs)
                    {
                        // The job is passed as state, so each task works on its own job. Because
                        // the delegate is async, the outer Task finishes at the first await, and
                        // the inner Task it returns tracks the real work.
                        tasks.Add(new Task<Task>(async state =>
                        {
                            var workflowMaxJob = (XpmJob)state;
                            try
                            {
                                // When the fetch fails, GetWorkflowMaxCustomFieldValues shows a
                                // dialog and returns null. Iterating null throws, and the catch
                                // below absorbs it, so that job keeps its empty-string values.
                                foreach (var customFieldValue in await GetWorkflowMaxCustomFieldValues(workflowMaxJob.ID, authSettings))
                                {
                                    // A custom field with no name is stored under the empty-string
                                    // key.
                                    workflowMaxJob[customFieldValue.Name ?? ""] = customFieldValue.Text;
                                }
                            }
                            catch
                            {
                                // ignored
                            }
                        }, job));
                    }

                    // Wait blocks the calling thread until every group is done. Any exception is
                    // swallowed, so DoRefresh still reports success.
                    try
                    {
                        // Partition the tasks into sets of 10 so adhere to rate limiting
                        Task.Run(async () =>
                        {
                            // Each group's tasks are started together, and the next group is not
                            // started until all of them have finished.
                            var partitions = Helpers.Partition(tasks, 10);
                            foreach (var partition in partitions)
                            {
                                foreach (var task in partition)
                                    task.Start();

                                // Unwrap makes the wait cover each job's inner async work, not
                                // just the outer task that launched it.
                                await Task.WhenAll(partition.Cast<Task<Task>>().Select(task => task.Unwrap()));
                            }
                        }).Wait();
                    }
                    catch
                    {
                        // ignored
                    }
                }
                // True means the job list loaded. Some or all custom field values may still be
                // empty strings.
                return true;
            }
            // The API's error message is shown when one exists, otherwise a generic text. The
            // dialog is skipped when no MessageDialogService is available.
            _coreServices.MessageDialogService?.InvokeShow(response?.ErrorMessage ?? "An error occurred whilst performing the sync", "There was an error connecting to WorkflowMax", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            return false;

        }

        /// <summary>
        /// No check is made, so any settings are accepted.
        /// </summary>
        public bool ValidateSettings() => true;

        /// <summary>
        /// Every call ends in an exception: ArgumentNullException for a null name, otherwise
        /// InvalidOperationException.
        /// </summary>
        public object GetFieldValue(int Index, string FieldName)
        {
            if (FieldName == null)
                throw new ArgumentNullException(nameof(FieldName), "[NullGuard] FieldName is null.");

            throw new InvalidOperationException(
                "[NullGuard] Return value of method 'System.Object IxsaLia.DataSync.WorkflowMax.WorkflowMaxJobsService::GetFieldValue(System.Int32,System.String)' is null.");
        }

        /// <summary>
        /// Retrieves the WorkflowMax settings using the serviceId
        /// </summary>
        private void GetWorkflowMaxSettings()
        {
            // Reads the store for the current Id. All five fields are overwritten on every call.
            var serviceSettings = _coreServices.SettingsService.GetServiceSettings(Id);
            var encryptedRefreshToken = serviceSettings.GetSettingValue(RefreshToken);
            _workflowMaxSettings.RefreshToken = EncryptionHelper.TryDecrypt(encryptedRefreshToken,
                "ENCRYPTION_KEY_PLACEHOLDER", "ENCRYPTION_IV_PLACEHOLDER");
            _workflowMaxSettings.TenantId = GetGuidFromSettingValue(TenantId, serviceSettings);
            _workflowMaxSettings.UserId = GetGuidFromSettingValue(UserId, serviceSettings);
            // An empty value means location 0. Any other value goes to int.Parse, so non-numeric
            // text throws, and so does null, because null is not equal to the empty string.
            _workflowMaxSettings.DefaultLocation =
                serviceSettings.GetSettingValue(DefaultLocation) != string.Empty
                    ? int.Parse(serviceSettings.GetSettingValue(DefaultLocation))
                    : 0;
            _workflowMaxSettings.LastUpdate = serviceSettings.GetSettingValue(LastUpdate);
        }

        /// <summary>
        /// TenantId is required and its absence throws. The refresh token is copied without
        /// checking whether it is empty.
        /// </summary>
        private AuthSettings GetWorkflowMaxAuthSettings()
        {
            string refreshToken = _workflowMaxSettings.RefreshToken;
            if (!_workflowMaxSettings.TenantId.HasValue)
                throw new Exception("Invalid TenantId");
            // The AuthSettings copy of the refresh token is fixed at this point.
            // PerformAuthentication reads the live value from _workflowMaxSettings instead, and
            // requests use only TenantID from this object.
            var tenantId = _workflowMaxSettings.TenantId.Value;

            return new AuthSettings
            {
                RefreshToken = refreshToken,
                TenantID = tenantId
            };
        }

        /// <summary>
        /// Retrieves the guid from the relevant settings.
        /// </summary>
        private Guid? GetGuidFromSettingValue(string settingName, ServiceSettings settings)
        {
            // A null or empty value means "not set" and gives null. Text that is not a Guid
            // throws, with the setting's name in the message.
            var settingValue = settings.GetSettingValue(settingName);
            if (string.IsNullOrEmpty(settingValue))
                return null;

            if (!Guid.TryParse(settingValue, out var value))
                throw new Exception("Malformed " + settingName);

            return value;
        }

        /// <summary>
        /// Returns the cached array when present, so only the first successful read costs a
        /// request.
        /// </summary>
        private XpmFieldDefinition[] GetCustomFields(AuthSettings authSettings)
        {
            if (_customFieldDefinitions != null)
                return _customFieldDefinitions;

            // GetAwaiter().GetResult() blocks the caller until the request finishes. Any exception
            // in the request is already turned into a failure result by
            // GetXmlDocFromApiOrDebugFile.
            var response = GetXmlDocFromApiOrDebugFile(authSettings, WorkflowMaxApiMethod.CustomFieldsDefinition,
                    string.Empty, "detailed=true")
                .GetAwaiter().GetResult();
            if ((response?.XmlDocument != null) && (response.Success))
            {
                var directory = AppDomain.CurrentDomain.BaseDirectory + "Logging\\";
                if(!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                var filePath = directory + "WorkflowMaxCustomFieldDefinitions.XML";
                response.XmlDocument.Save(filePath);

                var ser = new XmlSerializer(typeof(WorkflowMaxCustomFieldDefinitionResponse));

                using (var memstream = new MemoryStream(Encoding.UTF8.GetBytes(response.XmlDocument.OuterXml)))
                {
                    using (var xmlreader = XmlReader.Create(memstream))
                    {
                        var customFieldDefinitionsResponse =
                            (WorkflowMaxCustomFieldDefinitionResponse)ser.Deserialize(xmlreader);
                        // Keeps only definitions with UseJob set, so definitions that do not apply
                        // to jobs never become fields.
                        _customFieldDefinitions = customFieldDefinitionsResponse.CustomFieldDefinitions
                            .Where(x => x.UseJob).ToArray();
                        return _customFieldDefinitions;
                    }
                }
            }

            // On failure the cache stays null and the caller gets null. ThirdPartyFields treats
            // that as "no custom fields".
            _coreServices.MessageDialogService?.InvokeShow(response?.ErrorMessage ?? "An error occurred whilst retrieving the custom fields", "There was an error connecting to WorkflowMax", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            return null;
        }

        /// <summary>
        /// Fetches one job's custom field values. Unlike the other requests, the response is not
        /// saved to disk. On failure it shows a dialog and returns null, which DoRefresh's per-job
        /// catch absorbs.
        /// </summary>
        private async Task<XpmCustomFieldValue[]> GetWorkflowMaxCustomFieldValues(string jobId, AuthSettings authSettings)
        {
            var response = await GetXmlDocFromApiOrDebugFile(authSettings,
                    WorkflowMaxApiMethod.JobCustomFieldValues, jobId, "detailed=true");
            if ((response?.XmlDocument != null) && (response.Success))
            {
                var ser = new XmlSerializer(typeof(WorkflowMaxCustomFieldValueResponse));

                using (var memstream = new MemoryStream(Encoding.UTF8.GetBytes(response.XmlDocument.OuterXml)))
                {
                    using (var xmlreader = XmlReader.Create(memstream))
                    {
                        var customFieldValueResponse = (WorkflowMaxCustomFieldValueResponse)ser.Deserialize(xmlreader);
                        return customFieldValueResponse.CustomFields;
                    }
                }
            }

            _coreServices.MessageDialogService?.InvokeShow(response?.ErrorMessage ?? "An error occurred whilst retrieving the custom field values", "There was an error connecting to WorkflowMax", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            return null;
        }

        private async Task<string> PerformAuthentication()
        {
            // Each call trades the stored refresh token for a new access token and keeps the
            // refresh token that comes back. Every API request runs through here, and the per-job
            // requests in DoRefresh run ten at a time, so one call at a time reads and writes this
            // shared field.
            await _authenticationLock.WaitAsync();
            try
            {
                var tok = await _xeroAuthService.GetAccessTokenAsync(_workflowMaxSettings.RefreshToken);
                // The old refresh token is replaced before the access token is returned, so the
                // next caller that enters the lock sends the newest one.
                _workflowMaxSettings.RefreshToken = tok.RefreshToken;
                return tok.AccessToken;
            }
            finally
            {
                // The release runs in finally, so a failed token exchange does not leave later
                // requests waiting forever.
                _authenticationLock.Release();
            }
        }

        private void AddScriptVariables()
        {
            // ContainsKey goes through the property, which creates the dictionary on first use.
            if (!ScriptVariables.ContainsKey(DefaultLocation))
                ScriptVariables.Add(DefaultLocation,
                    _workflowMaxSettings.DefaultLocation);
        }

        /// <summary>
        /// Every API call in this class goes through here with four arguments. The logging and
        /// debug-file options are therefore left unset, and the network path is always taken.
        /// </summary>
        private async Task<XmlSuccessResult> GetXmlDocFromApiOrDebugFile(
            AuthSettings authSettings,
            WorkflowMaxApiMethod apiMethod,
            string id,
            string param,
            string logToFile = null,
            string loadFromDebugXmlFile = null)
        {
            try
            {
                if (string.IsNullOrEmpty(loadFromDebugXmlFile))
                {
                    // The URL is built from the method, the id (empty for list calls) and the
                    // query string, before authentication.
                    string workflowMaxApiUrl = Helpers.GetWorkflowMaxV3ApiUrl(apiMethod, id, param);
                    var accessToken = await PerformAuthentication();
                    var response = await Helpers.PerformApiRequest(workflowMaxApiUrl, accessToken, authSettings.TenantID);

                    // A missing response, or one marked successful but with no document, becomes a
                    // failure with a fixed message. This matches the callers' check for both a
                    // document and Success.
                    if ((response == null) || ((response.Success) && (response.XmlDocument == null))
                    )
                    {
                        return XmlSuccessResult.CreateFailure("XML return is null!");
                    }

                    // An unsuccessful response is returned unchanged, so its own ErrorMessage
                    // reaches the caller's dialog.
                    if (!response.Success)
                    {
                        return response;
                    }

                    if (!string.IsNullOrEmpty(logToFile))
                    {
                        try
                        {
                            var folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
                            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);
                            // A save failure is only logged. The response is still returned as a
                            // success.
                            response.XmlDocument.Save(Path.Combine(folderPath, logToFile));
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, "An error occurred whilst persisting the XML");
                        }
                    }

                    return response;
                }
                else
                {
                    var xmlDoc = new XmlDocument();
                    // This path skips authentication and the tenant entirely. The document comes
                    // straight from the given file path.
                    xmlDoc.Load(loadFromDebugXmlFile);
                    return XmlSuccessResult.CreateSuccess(xmlDoc);
                }
            }
            catch (Exception ex)
            {
                // Every exception, whether from building the URL, authenticating, the request
                // itself or loading the file, becomes a failure result. Callers therefore see
                // Success as false rather than an exception.
                Log.Error(ex, "An error occurred while retrieving the WorkflowMax Clients");
                return XmlSuccessResult.CreateFailure($"An error occurred while retrieving the WorkflowMax Clients. {ex.Message}");
            }
        }
    }
}
