/*
 * Exported through MEF as an IJobsService that reads XPM jobs over the v3 API for the sync host.
 * Stored settings are loaded into one shared JobsSettings by GetXpmSettings, which runs whenever
 * an Id is known, before AuthSettings can be built. DoRefresh fetches the past year's jobs list
 * into _xpmJobs. When a mapped expression references a custom field, it also fetches each job's
 * custom values in partitions that run one after another. Every request goes through
 * GetXmlDocFromApiOrDebugFile. That method gets an access token from PerformAuthentication, which
 * rotates the in-memory refresh token under a semaphore, and GetSettings hands that rotated token
 * back encrypted so the host can store it.
 */
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Services;
using IxsaLia.DataSync.XeroPracticeManager.Configuration;
using IxsaLia.DataSync.XeroPracticeManager.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using IxsaLia.DataSync.Extensibility.Common;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Helpers;
using IxsaLia.DataSync.Extensibility.Models;
using Serilog;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    [Export(typeof(IJobsService))]
    public class XpmJobsService : IJobsService
    {
        /// <summary>
        /// Host services used for settings storage by service Id and for error dialogs.
        /// </summary>
        private readonly ICoreServices _coreServices;
        /// <summary>
        /// Jobs from the last successful DoRefresh, with at most 250 after a preview refresh. It
        /// stays null until a refresh succeeds.
        /// </summary>
        private XpmJob[] _xpmJobs;
        /// <summary>
        /// The one settings object shared by every member. GetXpmSettings overwrites its values
        /// from storage, PerformAuthentication replaces its RefreshToken, and the settings control
        /// edits it directly.
        /// </summary>
        private readonly JobsSettings _xpmSettings;

        // Cached custom field definitions
        private XpmFieldDefinition[] _customFieldDefinitions;

        // Custom bag for misc variables 
        private Dictionary<string, object> _scriptVariables;
        /// <summary>
        /// Created once, so every request's token refresh uses the same service.
        /// </summary>
        private readonly XeroAuthService _xeroAuthService;
        /// <summary>
        /// With an initial and maximum count of 1 it works as a lock that can be held across
        /// awaits.
        /// </summary>
        private readonly System.Threading.SemaphoreSlim _authenticationLock = new System.Threading.SemaphoreSlim(1, 1);

        /// <summary>
        /// These names are the storage keys read by GetXpmSettings and written by GetSettings and
        /// GetSetting.
        /// </summary>
        public const string RefreshToken = "RefreshToken";
        public const string TenantId = "TenantId";
        public const string UserId = "UserId";
        /// <summary>
        /// Also used as the script-variable key in AddScriptVariables.
        /// </summary>
        private const string DefaultLocation = "DefaultLocation";
        public const string LastUpdate = "LastUpdate";
        /// <summary>
        /// Tag put on custom-field entries in ThirdPartyFields. DoRefresh checks for it to decide
        /// whether per-job custom values must be fetched.
        /// </summary>
        private const string CustomField = "CustomField";

        [ImportingConstructor]
        public XpmJobsService(ICoreServices coreServices)
        {
            // MEF passes in the host services here.
            _coreServices = coreServices;

            // Starts empty. Values only arrive once GetXpmSettings runs with Id set, which
            // UiSettingsControl and DoRefresh do first.
            _xpmSettings = new JobsSettings();

            // increase default concurrent connections to make life faster
            ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;

            _xeroAuthService = new XeroAuthService(new XpmConfig());
        }

        /// <summary>
        /// Returns the XpmJob array as is, or null before any successful refresh.
        /// </summary>
        public object ThirdPartyObjects
        {
            // needs to return the raw documents etc for use in APIs
            get { return _xpmJobs; }
        }

        // use the additional scriptVariables passed in via calling service
        public Dictionary<string, object> ScriptVariables => _scriptVariables ?? (_scriptVariables = new Dictionary<string, object>());


        public string Name
        {
            get
            {
                return "XPM Jobs";
            }
        }

        public ServiceKind Kind
        {
            get
            {
                return ServiceKind.Job;
            }
        }

        public string Description
        {
            get
            {
                // Reports the assembly name instead of a fixed text.
                return Assembly.GetExecutingAssembly().GetName().Name;
            }
        }

        /// <summary>
        /// Id must be set before GetXpmSettings so the right stored settings are read. The control
        /// gets _xpmSettings itself, so edits are seen by GetSettings without copying.
        /// </summary>
        public UserControl UiSettingsControl(int serviceId)
        {
            Id = serviceId;
            GetXpmSettings();
            return new XpmJobsSettings(_xpmSettings);
        }

        /// <summary>
        /// Builds a new list on each read. A null TenantId or UserId becomes an empty string, which
        /// GetGuidFromSettingValue turns back into null. DefaultLocation is written as text and
        /// read back with int.Parse. Reading this after a refresh captures the rotated refresh
        /// token.
        /// </summary>
        public ServiceSettings GetSettings
        {
            get
            {
                var serviceSettings = new ServiceSettings();
                serviceSettings.Add(new ServiceSetting
                {
                    SettingName = RefreshToken,
                    SettingValue = EncryptionHelper.TryEncrypt(
                                                    _xpmSettings.RefreshToken,
                                                    "ENCRYPTION_PASSWORD_PLACEHOLDER",
                                                    "ENCRYPTION_SALT_PLACEHOLDER")
                });
                serviceSettings.Add(new ServiceSetting { SettingName = TenantId, SettingValue = _xpmSettings.TenantId?.ToString() ?? string.Empty });
                serviceSettings.Add(new ServiceSetting { SettingName = UserId, SettingValue = _xpmSettings.UserId?.ToString() ?? string.Empty });
                serviceSettings.Add(new ServiceSetting { SettingName = DefaultLocation, SettingValue = _xpmSettings.DefaultLocation.ToString() });
                serviceSettings.Add(new ServiceSetting { SettingName = LastUpdate, SettingValue = _xpmSettings.LastUpdate });
                return serviceSettings;
            }
        }

        /// <summary>
        /// Returns the same entry GetSettings builds for one name. The switch matches names
        /// exactly, including case.
        /// </summary>
        public ServiceSetting GetSetting(string settingName)
        {
            switch (settingName)
            {
                case RefreshToken:
                    return new ServiceSetting
                    {
                        SettingName = RefreshToken,
                        SettingValue = EncryptionHelper.TryEncrypt(
                            _xpmSettings.RefreshToken,
                            "ENCRYPTION_PASSWORD_PLACEHOLDER",
                            "ENCRYPTION_SALT_PLACEHOLDER"
                    )
                    };

                case TenantId:
                    return new ServiceSetting { SettingName = TenantId, SettingValue = _xpmSettings.TenantId?.ToString() ?? string.Empty };

                case UserId:
                    return new ServiceSetting { SettingName = UserId, SettingValue = _xpmSettings.UserId?.ToString() ?? string.Empty };

                case DefaultLocation:
                    return new ServiceSetting { SettingName = DefaultLocation, SettingValue = _xpmSettings.DefaultLocation.ToString() };

                case LastUpdate:
                    return new ServiceSetting { SettingName = LastUpdate, SettingValue = _xpmSettings.LastUpdate };

                default:
                    // Only the names returned by GetSettings are accepted here.
                    throw new ArgumentException("Not a valid setting name.");
            }
        }

        /// <summary>
        /// Starts with the fields taken from XpmJob's type. Settings are loaded only when no
        /// refresh token is held yet. A missing TenantId makes GetXpmAuthSettings throw. The first
        /// read may call the API for custom field definitions, and later reads use the cache. If
        /// the definitions cannot be fetched, only the typed fields are returned.
        /// </summary>
        public FieldCollection ThirdPartyFields
        {
            get
            {
                FieldCollection thirdPartyFields = TypeToFieldCollection.ToFieldCollection(typeof(XpmJob));
                if (string.IsNullOrEmpty(_xpmSettings.RefreshToken))
                {
                    GetXpmSettings();
                }
                AuthSettings authSettings = GetXpmAuthSettings();
                XpmFieldDefinition[] customFields = GetCustomFields(authSettings);

                if (customFields == null)
                {
                    return thirdPartyFields;
                }

                foreach (XpmFieldDefinition customField in customFields)
                {
                    // Only definitions whose ValueElement is "Text" become string fields. Every
                    // other kind is left out.
                    if (customField.ValueElement == "Text")
                    {
                        var thirdPartyField = new GalsaLiaField
                        {
                            FieldName = customField.Name,
                            CSTypeName = "System.String",
                            Tag = CustomField
                        };
                        thirdPartyFields.Add(thirdPartyField);
                    }
                }
                return thirdPartyFields;
            }
        }

        public int Id { get; set; }
        public MappedFields MappedFields { get; set; }

        public string ScriptUsings => string.Empty;

        public string ScriptMethods => string.Empty;

        /// <summary>
        /// Settings are reloaded on every call, so a changed stored token or tenant is picked up.
        /// The method returns true once the jobs list is read, even if some custom-value requests
        /// fail. It returns false after showing a dialog when the list cannot be read.
        /// </summary>
        public async Task<bool> DoRefresh(int serviceId, bool limitResultsForPreview = false, bool forceFullRefresh = false)
        {
            Id = serviceId;
            GetXpmSettings();
            AuthSettings authSettings = GetXpmAuthSettings();
            AddScriptVariables();

            // The range runs from the same local day one year back to today, both as yyyyMMdd.
            XmlSuccessResult result = await GetXmlDocFromApiOrDebugFile(authSettings, XpmApiMethod.JobsList, string.Empty,
                $"from={DateTime.Now.AddYears(-1):yyyyMMdd}&to={DateTime.Now:yyyyMMdd}");

            if (result?.XmlDocument != null && result.Success)
            {
                // The Logging folder is created first, as GetCustomFields does.
                var dirPath = AppDomain.CurrentDomain.BaseDirectory + "Logging\\";
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                // Overwrites the previous copy on every successful refresh.
                result.XmlDocument.Save(AppDomain.CurrentDomain.BaseDirectory + "Logging\\XpmJobs.XML");

                var xpmResponseSerializer = new System.Xml.Serialization.XmlSerializer(typeof(XpmResponse));

                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(result.XmlDocument.OuterXml)))
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(ms))
                {
                    var xpmResponse = (XpmResponse)xpmResponseSerializer.Deserialize(reader);
                    // A preview keeps the first 250 jobs in response order.
                    _xpmJobs = limitResultsForPreview
                        ? xpmResponse.Jobs.AsEnumerable().Take(250).ToArray()
                        : xpmResponse.Jobs;
                }

                // Batch async calls for XpmJobs' custom fields
                bool customFieldsRequired = false;
                // With no mappings, customFieldsRequired stays false and no per-job requests are
                // made.
                if (MappedFields != null)
                {
                    foreach (MappedField mappedField in MappedFields)
                    {
                        // ThirdPartyFields is rebuilt for every mapped field. The match is
                        // textual: an expression such as "<Job Type> - <Name>" needs the custom
                        // field "Job Type" when that field carries the CustomField tag.
                        foreach (GalsaLiaField field in ThirdPartyFields)
                        {
                            if (mappedField.ThirdPartyExpression.Contains("<" + field.FieldName + ">") && Equals(field.Tag, CustomField))
                            {
                                customFieldsRequired = true;

                                // set default value as the field name provided doesn't correlate to the custom field name provided
                                foreach (var xpmJob in _xpmJobs)
                                {
                                    // Every job gets an empty value under the field name first, so
                                    // mapped custom fields exist even for jobs that return no
                                    // value.
                                    xpmJob[field.FieldName] = string.Empty;
                                }
                            }
                        }
                    }
                }

                var tasks = new List<Task>();

                if (customFieldsRequired)
                {

                    // One cold task per job, all sharing the same authSettings.
                    foreach (XpmJob job in _xpmJobs)
                    {
                        // Each task is created cold and started later in batches; its inner task
                        // is unwrapped below so the batch waits for the values to arrive.
                        tasks.Add(new Task<Task>(async state =>
                        {
                            // The job is passed as state, so each task works on its own job.
                            var xpmJob = (XpmJob)state;
                            try
                            {
                                // call async Xpm API service to pull down custom fields, set and await task
                                foreach (XpmCustomFieldValue field in await GetXpmCustomFieldValues(xpmJob.ID, authSettings))
                                {
                                    // Returned values replace the empty defaults, and a null name
                                    // is stored under the empty key. If the fetch returns null,
                                    // the foreach throws and the job keeps its empty defaults.
                                    xpmJob[field.Name ?? ""] = field.Text;
                                }
                            }
                            catch
                            {
                                // ignored
                            }
                        }, job));
                    }
                    
                    try
                    {
                        // Each partition is started and fully awaited before the next one begins.
                        var taskPartitions = tasks.Partition(10);
                        // The loop runs on a thread-pool thread. Its awaits therefore do not need
                        // the caller's context while the caller is blocked in Wait.
                        Task.Run(async () =>
                        {
                            foreach (var taskPartition in taskPartitions)
                            {
                                foreach (var task in taskPartition)
                                {
                                    task.Start();
                                }

                                // Unwrap yields the inner task, so WhenAll waits for each async
                                // lambda to finish and not just reach its first await.
                                await Task.WhenAll(taskPartition.Cast<Task<Task>>().Select(t => t.Unwrap()));
                            }
                        }).Wait();
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
                return true;
            }

            // Shows the failure text from GetXmlDocFromApiOrDebugFile when there is one, or a
            // general message otherwise.
            _coreServices.MessageDialogService?.InvokeShow(result?.ErrorMessage ?? "An error occurred whilst performing the sync", 
                                                          "There was an error connecting to XPM",
                                                          MessageBoxButton.OK, 
                                                          MessageBoxImage.Hand);
            return false;
        }

        public bool ValidateSettings()
        {
            return true;
        }

        public object GetFieldValue(int Index, string FieldName)
        {
            return null;
        }

        /// <summary>
        /// Reads this service's stored values by Id and decrypts the refresh token. A malformed
        /// Guid throws through GetGuidFromSettingValue. An empty DefaultLocation becomes 0, and
        /// non-numeric text makes int.Parse throw.
        /// </summary>
        private void GetXpmSettings()
        {
            ServiceSettings settings = _coreServices.SettingsService.GetServiceSettings(Id);
            var encryptedRefreshToken = settings.GetSettingValue(RefreshToken);
            _xpmSettings.RefreshToken = EncryptionHelper.TryDecrypt(encryptedRefreshToken, "ENCRYPTION_PASSWORD_PLACEHOLDER", "ENCRYPTION_SALT_PLACEHOLDER");
            _xpmSettings.TenantId = GetGuidFromSettingValue(TenantId, settings);
            _xpmSettings.UserId = GetGuidFromSettingValue(UserId, settings);
            _xpmSettings.DefaultLocation = settings.GetSettingValue(DefaultLocation) != string.Empty ? int.Parse(settings.GetSettingValue(DefaultLocation)) : 0;
            _xpmSettings.LastUpdate = settings.GetSettingValue(LastUpdate);
        }

        /// <summary>
        /// Throws when no TenantId is stored. The access token itself comes later from
        /// PerformAuthentication, which reads the current _xpmSettings token and not this copy.
        /// </summary>
        private AuthSettings GetXpmAuthSettings()
        {
            string refreshToken = _xpmSettings.RefreshToken;
            if (_xpmSettings.TenantId == null) throw new Exception("Invalid TenantId");
            var tenantId = _xpmSettings.TenantId.Value;

            return new AuthSettings { RefreshToken = refreshToken, TenantID = tenantId };
        }

        /// <summary>
        /// Returns null for a missing or empty value and throws "Malformed &lt;name&gt;" for text
        /// that is not a Guid. For example, "abc" under TenantId throws "Malformed TenantId".
        /// </summary>
        private Guid? GetGuidFromSettingValue(string settingName, ServiceSettings settings)
        {
            var settingValue = settings.GetSettingValue(settingName);
            if (string.IsNullOrEmpty(settingValue)) return null;

            if (!Guid.TryParse(settingValue, out var settingGuid))
            {
                throw new Exception($"Malformed {settingName}");
            }

            return settingGuid;
        }

        /// <summary>
        /// Blocks on the async request with GetAwaiter().GetResult(). Only definitions with UseJob
        /// set are kept. A failure returns null without caching, so the next call tries again and
        /// can show the dialog again.
        /// </summary>
        private XpmFieldDefinition[] GetCustomFields(AuthSettings authSettings)
        {
            // has this already been retrieved this session?
            if (_customFieldDefinitions != null)
            {
                return _customFieldDefinitions;
            }

            // not previously retrieved, retrieve custom fields
            XmlSuccessResult result = GetXmlDocFromApiOrDebugFile(authSettings, XpmApiMethod.CustomFieldsDefinition, string.Empty, "detailed=true").GetAwaiter().GetResult();
            
            if (result?.XmlDocument != null && result.Success)
            {
                var dirPath = AppDomain.CurrentDomain.BaseDirectory + "Logging\\";
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                result.XmlDocument.Save(AppDomain.CurrentDomain.BaseDirectory + "Logging\\XpmCustomFieldDefinitions.XML");

                var xpmCustomFieldDefinitionSerializer = new System.Xml.Serialization.XmlSerializer(typeof(XpmCustomFieldDefinitionResponse));

                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(result.XmlDocument.OuterXml)))
                using (XmlReader reader = XmlReader.Create(ms))
                {
                    var xpmCustomFieldDefinitionResponse = (XpmCustomFieldDefinitionResponse)xpmCustomFieldDefinitionSerializer.Deserialize(reader);
                    _customFieldDefinitions = xpmCustomFieldDefinitionResponse.CustomFieldDefinitions.Where(x => x.UseJob).ToArray();
                    return _customFieldDefinitions;
                }
            }

            _coreServices.MessageDialogService?.InvokeShow(result?.ErrorMessage ?? "An error occurred whilst retrieving the custom fields",
                                                          "There was an error connecting to XPM",
                                                          MessageBoxButton.OK,
                                                          MessageBoxImage.Hand);
            return null;
        }

        /// <summary>
        /// Called once per job from DoRefresh's tasks. Each failure shows its own dialog and
        /// returns null.
        /// </summary>
        private async Task<XpmCustomFieldValue[]> GetXpmCustomFieldValues(string jobId, AuthSettings authSettings)
        {
            XmlSuccessResult result = await GetXmlDocFromApiOrDebugFile(authSettings, XpmApiMethod.JobCustomFieldValues, jobId, "detailed=true");

            if (result?.XmlDocument != null && result.Success)
            {
                var xpmCustomFieldSerializer = new System.Xml.Serialization.XmlSerializer(typeof(XpmCustomFieldValueResponse));

                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(result.XmlDocument.OuterXml)))
                using (XmlReader reader = XmlReader.Create(ms))
                {
                    var xpmCustomFieldResponse = (XpmCustomFieldValueResponse)xpmCustomFieldSerializer.Deserialize(reader);
                    return xpmCustomFieldResponse.CustomFields;
                }
            }

            _coreServices.MessageDialogService?.InvokeShow(result?.ErrorMessage ?? "An error occurred whilst retrieving the custom field values",
                                                          "There was an error connecting to XPM",
                                                          MessageBoxButton.OK,
                                                          MessageBoxImage.Hand);
            return null;
        }

        /// <summary>
        /// Release happens in finally, so a failed token request does not block later callers. If
        /// the request throws, the stored refresh token stays unchanged.
        /// </summary>
        private async Task<string> PerformAuthentication()
        {
            // The refresh token is rotated on every call and only kept in memory here. It is
            // persisted only when the host reads GetSettings afterwards. The per-job requests run
            // ten at a time, so one call at a time reads and rotates it.
            await _authenticationLock.WaitAsync();
            try
            {
                var result = await _xeroAuthService.GetAccessTokenAsync(_xpmSettings.RefreshToken);
                _xpmSettings.RefreshToken = result.RefreshToken;
                return result.AccessToken;
            }
            finally
            {
                _authenticationLock.Release();
            }
        }

        /// <summary>
        /// The value is added only once per instance, so a later change to DefaultLocation does not
        /// reach ScriptVariables.
        /// </summary>
        private void AddScriptVariables()
        {
            if (!ScriptVariables.ContainsKey(DefaultLocation))
            {
                ScriptVariables.Add(DefaultLocation, _xpmSettings.DefaultLocation);
            }
        }

        /// <summary>
        /// All API reads pass through here. Given a debug file, it loads that XML and skips both
        /// authentication and the network. Every exception, including token failures, becomes a
        /// failure result, so callers only check Success and XmlDocument.
        /// </summary>
        private async Task<XmlSuccessResult> GetXmlDocFromApiOrDebugFile(AuthSettings authSettings,
                                                                         XpmApiMethod apiMethod,
                                                                         string id,
                                                                         string param,
                                                                         string logToFile = null,
                                                                         string loadFromDebugXmlFile = null)
        {
            try
            {
                if (string.IsNullOrEmpty(loadFromDebugXmlFile))
                {
                    string url = Helpers.GetXpmV3ApiUrl(apiMethod, id, param);
                    string accessToken = await PerformAuthentication();
                    XmlSuccessResult result = await Helpers.PerformApiRequest(url, accessToken, authSettings.TenantID);

                    // A null result, or a success with no document, is turned into a failure so
                    // callers never deserialize null.
                    if (result == null || (result.Success && result.XmlDocument == null)) return XmlSuccessResult.CreateFailure("XML return is null!");
                    if (!result.Success)
                    {
                        return result;
                    }

                    if (!string.IsNullOrEmpty(logToFile))
                    {
                        try
                        {
                            var loggingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
                            if (!Directory.Exists(loggingPath))
                            {
                                Directory.CreateDirectory(loggingPath);
                            }

                            // A failed save is only logged, and the request still counts as
                            // successful.
                            result.XmlDocument.Save(Path.Combine(loggingPath, logToFile));
                        }
                        catch (Exception e)
                        {
                            Log.Error(e, "An error occurred whilst persisting the XML");
                        }
                    }

                    return result;
                }
                        
                var debugXml = new XmlDocument();
                debugXml.Load(loadFromDebugXmlFile);
                return XmlSuccessResult.CreateSuccess(debugXml);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An error occurred while retrieving the XPM Clients");
                // The exception message is appended, so the caller's dialog shows the cause.
                return XmlSuccessResult.CreateFailure("An error occurred while retrieving the XPM Jobs. " + ex.Message);
            }
        }
    }
}
