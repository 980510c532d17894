/*
 * Exposes WorkflowMax client records to the host as a contacts service. DoRefresh reloads the
 * stored settings for a service id and obtains an access token by exchanging the refresh token. It
 * then fetches the detailed client list as XML, filtered by last-modified time unless that filter
 * is disabled or a full refresh is forced, and deserialises it into WorkflowMaxClient objects
 * whose nested data is copied onto flat properties. When a mapped expression names a custom field,
 * each client's custom values are then fetched in rate-limited batches. The client array, the
 * settings object and the cached custom-field definitions are instance state shared by all
 * members, so GetFieldValue and GetClientRecordCount only see data after a refresh or
 * UpdateWorkflowMaxClients.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Serialization;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Common;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Extensions;
using IxsaLia.DataSync.Extensibility.Helpers;
using IxsaLia.DataSync.Extensibility.Models;
using IxsaLia.DataSync.Extensibility.Services;
using IxsaLia.DataSync.WorkflowMax.Configuration;
using IxsaLia.DataSync.WorkflowMax.Settings;
using Serilog;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Config;
using Xero.NetStandard.OAuth2.Token;
using IxsaLia.DataSync.XeroPracticeManager;

namespace IxsaLia.DataSync.WorkflowMax {

    /// <summary>
    /// Exported through MEF as an IContactsService so the host can discover it; the container
    /// builds it through the constructor marked ImportingConstructor.
    /// </summary>
    [Export(typeof(IContactsService))]
    public class WorkflowMaxContactsService : IContactsService {
        private readonly ICoreServices _coreServices;
        /// <summary>
        /// Current client set: null until DoRefresh deserialises a response or
        /// UpdateWorkflowMaxClients is called, and always replaced as a whole rather than merged.
        /// ThirdPartyObjects throws while it is null, whereas GetClientRecordCount reports 0.
        /// </summary>
        private WorkflowMaxClient[] _workflowMaxClients;

        /// <summary>
        /// One mutable settings object, created once and refilled in place by
        /// GetWorkflowMaxSettings. The settings control gets this same instance, and
        /// PerformAuthentication writes rotated refresh tokens into it, so all of these see each
        /// other's changes.
        /// </summary>
        private readonly ContactsSettings _workflowMaxSettings;
        /// <summary>
        /// Definitions cached by GetCustomFields after the first successful fetch and kept for the
        /// lifetime of this instance; a failed fetch leaves it null so the next call tries again.
        /// </summary>
        private XpmFieldDefinition[] _customFieldDefinitions;
        /// <summary>
        /// Exchanges the stored refresh token for access tokens; built from WorkflowMaxConfig by
        /// the MEF constructor or from the caller's configuration by the other one.
        /// </summary>
        private readonly XeroAuthService _xeroAuthService;
        /// <summary>
        /// Semaphore with initial and maximum count 1, so at most one PerformAuthentication call
        /// holds it while the batched custom-field tasks run concurrently.
        /// </summary>
        private readonly System.Threading.SemaphoreSlim _authenticationLock = new System.Threading.SemaphoreSlim(1, 1);

        /// <summary>
        /// Keys under which settings are stored in the host's ServiceSettings; GetSettings,
        /// GetSetting and GetWorkflowMaxSettings all use these same strings, so changing one stops
        /// earlier saved values from being read back.
        /// </summary>
        public const string RefreshToken = "RefreshToken";
        public const string TenantId = "TenantId";
        public const string UserId = "UserId";
        public const string LastUpdate = "LastUpdate";
        public const string DisableFilterByUncDate = "DisableFilterByUncDate";
        /// <summary>
        /// Tag value that marks a field in ThirdPartyFields as a custom field; DoRefresh compares
        /// against it to decide whether per-client custom values must be fetched.
        /// </summary>
        public const string CustomField = "CustomField";
        /// <summary>
        /// Format used both for the modifiedsince query value and for storing LastUpdate:
        /// year-month-day, a literal T, then 24-hour time, with no offset or zone suffix.
        /// </summary>
        public const string WFMDateFormatUTC = "yyyy-MM-ddTHH:mm:ss";
        public const string WFMDateFormat = "dd/MM/yyyy HH:mm:ss";

        /// <summary>
        /// Constructor the MEF container uses; it takes the auth configuration from
        /// WorkflowMaxConfig.
        /// </summary>
        [ImportingConstructor]
        // ReSharper disable once SuggestBaseTypeForParameter
        public WorkflowMaxContactsService(ICoreServices coreService) {
            _coreServices = coreService ?? throw new ArgumentNullException(nameof(coreService));
            _workflowMaxSettings = new ContactsSettings();
            _xeroAuthService = new XeroAuthService(new WorkflowMaxConfig());
            // Sets the process-wide default connection limit to 12 per logical processor, e.g. 96
            // on an 8-processor machine. Because it is global it also applies to any other
            // ServicePoint-based HTTP traffic in the process.
            ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;
        }

        /// <summary>
        /// Takes the auth configuration explicitly instead of WorkflowMaxConfig; both arguments
        /// must be non-null or ArgumentNullException is thrown.
        /// </summary>
        public WorkflowMaxContactsService(ICoreServices coreService, XeroConfiguration config) {
            _coreServices = coreService ?? throw new ArgumentNullException(nameof(coreService));
            if (config == null) {
                throw new ArgumentNullException(nameof(config));
            }
            _workflowMaxSettings = new ContactsSettings();
            _xeroAuthService = new XeroAuthService(config);
            ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;
        }

        /// <summary>
        /// Hands the raw client array to the host; reading it before any refresh throws
        /// InvalidOperationException.
        /// </summary>
        public object ThirdPartyObjects => _workflowMaxClients ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Property);

        [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
        public string Name => "WorkflowMax";

        public ServiceKind Kind => ServiceKind.Contact;

        /// <summary>
        /// Reports the executing assembly's simple name rather than a fixed description text.
        /// </summary>
        [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
        public string Description => Assembly.GetExecutingAssembly().GetName().Name ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Property);

        public BitmapFrame Image {
            get {
                BitmapFrame image;
                try {
                    // Loads the embedded logo; any failure, including a missing resource whose
                    // null stream makes BitmapFrame.Create throw, is turned into null and then
                    // into the InvalidOperationException below.
                    image = BitmapFrame.Create(Assembly.GetExecutingAssembly().
                        GetManifestResourceStream("IxsaLia.DataSync.WorkflowMax.WorkFlowMax.png"));
                } catch {
                    image = null;
                }
                return image ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Property);
            }
        }

        /// <summary>
        /// Sets Id and reloads the stored settings before building the control, so the control
        /// starts from saved values; it receives the shared settings object, so any change it makes
        /// to that object is what GetSettings later serialises.
        /// </summary>
        public UserControl UiSettingsControl(int serviceId) {
            Id = serviceId;
            GetWorkflowMaxSettings();
            // ReSharper disable once SuggestBaseTypeForParameter
            // ReSharper disable once AssignNullToNotNullAttribute
            return new WorkflowMaxContactsSettings(_workflowMaxSettings) ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
        }

        /// <summary>
        /// Serialises the in-memory settings for the host. The refresh token is encrypted with the
        /// global passphrase and salt, and a null TenantId or UserId becomes an empty string
        /// through Nullable.ToString().
        /// </summary>
        public ServiceSettings GetSettings {
            get {
                ServiceSettings servicesSettings = new ServiceSettings {
                    new ServiceSetting {
                        SettingName = RefreshToken,
                        SettingValue = EncryptionHelper.TryEncrypt(_workflowMaxSettings.RefreshToken, Helpers.GlobalEncryptionPassPhrase, Helpers.EncryptionSaltKey)
                    },
                    new ServiceSetting {
                        SettingName = TenantId,
                        SettingValue = _workflowMaxSettings.TenantId.ToString()
                    },
                    new ServiceSetting {
                        SettingName = UserId,
                        SettingValue = _workflowMaxSettings.UserId.ToString()
                    },
                    new ServiceSetting {
                        SettingName = LastUpdate,
                        SettingValue = _workflowMaxSettings.LastUpdate
                    },
                    new ServiceSetting {
                        SettingName = DisableFilterByUncDate,
                        SettingValue = _workflowMaxSettings.DisableFilterByUncDate.ToString()
                    }
                };
                if (servicesSettings == null) {
                    throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Property);
                }
                return servicesSettings;
            }
        }

        /// <summary>
        /// Returns one setting encoded the same way as GetSettings; null throws
        /// ArgumentNullException and any unrecognised name throws ArgumentException.
        /// </summary>
        public ServiceSetting GetSetting(string settingName) {
            if (settingName == null) {
                throw new ArgumentNullException(nameof(settingName), StringResources.NullGuard_Is_Null);
            }

            switch (settingName) {
                case RefreshToken:
                    return new ServiceSetting { SettingName = RefreshToken, SettingValue = EncryptionHelper.TryEncrypt(_workflowMaxSettings.RefreshToken, Helpers.GlobalEncryptionPassPhrase, Helpers.EncryptionSaltKey) } ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);

                case TenantId:

                    ServiceSetting tenantIdSetting = new ServiceSetting {
                        SettingName = TenantId,
                        SettingValue = _workflowMaxSettings.TenantId == null ? string.Empty : _workflowMaxSettings.TenantId.Value.ToString()
                    };
                    if (tenantIdSetting == null) {
                        throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
                    }
                    return tenantIdSetting;

                case UserId:
                    ServiceSetting userIdSetting = new ServiceSetting {
                        SettingName = UserId,
                        SettingValue = _workflowMaxSettings.UserId == null ? string.Empty : _workflowMaxSettings.UserId.Value.ToString()
                    };
                    if (userIdSetting == null) {
                        throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
                    }
                    return userIdSetting;

                case LastUpdate:
                    return new ServiceSetting {
                        SettingName = LastUpdate,
                        SettingValue = _workflowMaxSettings.LastUpdate
                    } ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
                case DisableFilterByUncDate:
                    return new ServiceSetting {
                        SettingName = DisableFilterByUncDate,
                        SettingValue = _workflowMaxSettings.DisableFilterByUncDate.ToString()
                    } ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);

                default:
                    throw new ArgumentException("Not a valid setting name.");
            }
        }

        /// <summary>
        /// Builds the field list from WorkflowMaxClient's own properties plus the custom fields
        /// defined on the server; the first read in an instance calls the API synchronously to get
        /// the definitions.
        /// </summary>
        public FieldCollection ThirdPartyFields {
            get {
                FieldCollection fields = TypeToFieldCollection.ToFieldCollection(typeof(WorkflowMaxClient));
                // Reloads settings only when no refresh token is in memory, so a token rotated
                // earlier in this instance is not overwritten by the stored one.
                if (string.IsNullOrEmpty(_workflowMaxSettings.RefreshToken)) {
                    GetWorkflowMaxSettings();
                }
                AuthSettings authSettings = GetWorkflowMaxAuthSettings();
                // Null here means the definitions request failed and a dialog was shown; the
                // built-in fields are then returned alone.
                XpmFieldDefinition[] customFields = GetCustomFields(authSettings);

                if (customFields != null) {
                    foreach (XpmFieldDefinition customField in customFields) {
                        // Only definitions enabled for clients whose value element is Text, Date
                        // or Boolean are offered; any other value type is skipped.
                        if (customField.UseClient && new[] { "Text", "Date", "Boolean" }.Contains(customField.ValueElement)) {
                            GalsaLiaField field = new GalsaLiaField { FieldName = customField.Name };
                            // Date becomes a DateTime field; Boolean and Text both become string
                            // fields.
                            switch (customField.ValueElement) {
                                case "Date":
                                    field.CSTypeName = typeof(DateTime).FullName;
                                    break;

                                case "Boolean":
                                    field.CSTypeName = typeof(string).FullName;
                                    break;

                                default:
                                    field.CSTypeName = typeof(string).FullName;
                                    break;
                            }
                            // The tag is what lets DoRefresh tell these fields from the built-in
                            // ones.
                            field.Tag = CustomField;
                            fields.Add(field);
                        }
                    }
                }

                return fields ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Property);
            }
        }

        public int GetClientRecordCount => _workflowMaxClients?.Count() ?? 0;

        public int Id { get; set; }

        public MappedFields MappedFields { get; set; }
        public string ScriptUsings => string.Empty ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Property);
        public string ScriptMethods => string.Empty ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Property);

        /// <summary>
        /// Reports the settings as valid without checking anything.
        /// </summary>
        public bool ValidateSettings() {
            return true;
        }

        /// <summary>
        /// Re-serialises a node, indented and without an XML declaration, so the text holds no
        /// UTF-16 declaration from the StringBuilder-backed writer when it is later encoded as
        /// UTF-8 bytes. Any failure is logged and null returned.
        /// </summary>
        private static string GetXmlWithoutHeader(XmlNode doc) {
            try {
                StringBuilder builder = new StringBuilder();
                XmlWriterSettings settings = new XmlWriterSettings {
                    OmitXmlDeclaration = true,
                    Indent = true,
                };
                using (XmlWriter writer = XmlWriter.Create(builder, settings)) {
                    doc.WriteTo(writer);
                }
                return builder.ToString();
            } catch (Exception e) {
                Log.Error(e, "An error occurred whilst stripping the header from the Xml");
                return null;
            }
        }

        /// <summary>
        /// Main sync entry. It returns false after showing a dialog when the request or
        /// deserialisation fails, rethrows errors raised while matching or fetching custom fields,
        /// and only on success moves LastUpdate to the time captured before the request.
        /// </summary>
        public async Task<bool> DoRefresh(int serviceId, bool limitResultsForPreview = false, bool forceFullRefresh = false) {
            Id = serviceId;
            GetWorkflowMaxSettings();
            AuthSettings authSettings = GetWorkflowMaxAuthSettings();
            // Captured before the request so records modified while the fetch runs fall inside the
            // next incremental window. It is local time written in the format named UTC;
            // GetDateFilter reads it back as local and converts it with ToUniversalTime.
            string dateTimeBeforeSearch = DateTime.Now.ToString(WFMDateFormatUTC, CultureInfo.InvariantCulture);
            string dateFilter = string.Empty;
            // The incremental filter needs a stored LastUpdate, the filter not disabled and no
            // forced full refresh; otherwise dateFilter stays empty and every client is fetched.
            if (!string.IsNullOrEmpty(_workflowMaxSettings.LastUpdate) && _workflowMaxSettings.DisableFilterByUncDate == false && !forceFullRefresh) {
                // Tries the exact format this method writes first, then a lenient
                // invariant-culture parse; if both fail the sync falls back to a full fetch
                // instead of failing.
                if (DateTime.TryParseExact(_workflowMaxSettings.LastUpdate, WFMDateFormatUTC, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime parsedExactLastUpdate)) {
                    dateFilter = GetDateFilter(parsedExactLastUpdate);
                } else {
                    if (DateTime.TryParse(_workflowMaxSettings.LastUpdate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime parsedLastUpdate)) {
                        dateFilter = GetDateFilter(parsedLastUpdate);
                    }
                }
            }
            // Every successful client-list response is saved under this name in a Logging folder
            // beside the application, replacing the previous copy.
            string logFileName = $"WorkflowMaxClients.xml";

            // The query is detailed=true plus the optional suffix, e.g.
            // detailed=true&modifiedsince= followed by the UTC time.
            XmlSuccessResult xmlSuccessResult = await GetXmlDocFromApiOrDebugFile(authSettings,
                WorkflowMaxApiMethod.ClientList, string.Empty, $"detailed=true{dateFilter}",
                logFileName, null);

            if (xmlSuccessResult?.XmlDocument != null && xmlSuccessResult.Success) {

                // Null if re-serialising failed; Encoding.UTF8.GetBytes then throws
                // ArgumentNullException inside the try below, so it is reported as a
                // deserialisation failure.
                string clientsXml = GetXmlWithoutHeader(xmlSuccessResult.XmlDocument);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(WorkflowMaxClientResponse));
                try {
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(clientsXml))) {
                        using (XmlReader reader = XmlReader.Create(stream)) {
                            WorkflowMaxClientResponse clientResponse = (WorkflowMaxClientResponse)xmlSerializer.Deserialize(reader);
                            int fetchedClientCount = clientResponse.Clients.Count();
                            Log.Information("Retrieved {ClientCount} clients from WorkflowMax.", fetchedClientCount);
                            // Preview keeps only the first 50 clients, while the count logged
                            // above is still the full number fetched.
                            _workflowMaxClients = limitResultsForPreview ? clientResponse.Clients.AsEnumerable().Take(50).ToArray() : clientResponse.Clients;
                            // Flattening runs on the array just stored, so in preview only the 50
                            // kept clients are processed.
                            SetReplicatedFieldValues();
                        }
                    }
                } catch (Exception e) {
                    Log.Error(e, "Failed to deserialise Xml Response");
                    // LastUpdate is not advanced on this path; if flattening threw,
                    // _workflowMaxClients already holds the newly fetched clients.
                    _coreServices.MessageDialogService?.InvokeShow(e.StackTrace, e.Message, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                    return false;
                }
                // Custom values are fetched only if some mapped expression contains a custom
                // field's name in angle brackets, e.g. an expression containing <Industry> where
                // Industry is tagged CustomField.
                bool requiresCustomFields = false;
                if (MappedFields != null) {
                    try {
                        foreach (MappedField mappedField in MappedFields) {
                            // ThirdPartyFields is evaluated again for each mapped field,
                            // rebuilding the list each time; after the first success the
                            // definitions come from the cache.
                            foreach (GalsaLiaField thirdPartyField in ThirdPartyFields) {
                                if (mappedField.ThirdPartyExpression.Contains($"<{thirdPartyField.FieldName}>") && (string)thirdPartyField.Tag == CustomField) {
                                    requiresCustomFields = true;
                                    //Initialises all custom fields to empty string for the 'preview' mapping
                                    foreach (WorkflowMaxClient workflowMaxClient in _workflowMaxClients) {
                                        // Setting every client's value to an empty string first
                                        // means a client whose value fetch fails, or that has no
                                        // value for this field, still returns an empty string for
                                        // it.
                                        workflowMaxClient[thirdPartyField.FieldName] = string.Empty;
                                    }
                                }
                            }
                        }
                    } catch (Exception e) {
                        Log.Error(e, "Error whilst retrieving custom fields");
                        throw;
                    }
                }

                if (requiresCustomFields) {
                    try {
                        Log.Verbose("Custom Fields have been found, pulling down custom fields");
                        //Create a stopwatch to track the duration of each batch
                        Stopwatch watch = new Stopwatch();
                        //Setup the rate limiting configuration
                        int batchSize = int.Parse(Helpers.CustomFieldRateLimitRequestsPerSecond, NumberStyles.Integer);
                        int splitMilliseconds = 1000;

                        //Chunk the client list into batches sized by the requests-per-second rate limit
                        IEnumerable<IEnumerable<System.Threading.Tasks.Task<WorkflowMaxClient>>> chunkedCustomFields = _workflowMaxClients.Select(x => ApplyCustomFields(x, authSettings)).Chunks(batchSize);

                        List<WorkflowMaxClient> clientsWithCustomFields = new List<WorkflowMaxClient>();
                        watch.Start();
                        foreach (IEnumerable<System.Threading.Tasks.Task<WorkflowMaxClient>> customFieldTasks in chunkedCustomFields) {
                            // WhenAll returns results in task order, so the rebuilt array keeps
                            // the original client order.
                            clientsWithCustomFields.AddRange(await System.Threading.Tasks.Task.WhenAll(customFieldTasks));
                            //If the tasks complete in under 1000ms then we can wait out the difference
                            if (watch.ElapsedMilliseconds < splitMilliseconds) {
                                await System.Threading.Tasks.Task.Delay((int)(splitMilliseconds - watch.ElapsedMilliseconds));
                            }
                            watch.Restart();
                        }

                        // Same client objects, now holding custom values; clients whose fetch
                        // failed keep the empty strings set above.
                        _workflowMaxClients = clientsWithCustomFields.ToArray();
                    } catch (Exception e) {
                        Log.Error(e, "Error while building the custom field processing tasks");
                        throw;
                    }
                }
            } else {
                // Shows the request's error text when there is one; LastUpdate is left as it was,
                // so the next run asks for the same window again.
                _coreServices.MessageDialogService?.InvokeShow(xmlSuccessResult?.ErrorMessage ?? "An error occurred whilst performing the sync", "There was an error connecting to WorkflowMax", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                return false;
            }

            // Advanced only after everything above succeeded, and only in memory; the host reads
            // the new value back through GetSettings.
            _workflowMaxSettings.LastUpdate = dateTimeBeforeSearch;

            return true;
        }

        /// <summary>
        /// Checks connectivity by requesting the staff list; a failed or thrown request inside the
        /// fetch helper yields false, but a missing TenantId still throws from
        /// GetWorkflowMaxAuthSettings.
        /// </summary>
        public async Task<bool> TestConnection(int serviceId) {
            Id = serviceId;
            GetWorkflowMaxSettings();
            AuthSettings authSettings = GetWorkflowMaxAuthSettings();

            XmlSuccessResult xml = await GetXmlDocFromApiOrDebugFile(authSettings,
                WorkflowMaxApiMethod.StaffList, string.Empty,
                "");

            if (xml?.XmlDocument != null && xml.Success) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one client's custom values through its indexer and does not throw: errors are
        /// logged and the client is returned as is. The client is identified by its numeric ID when
        /// present, otherwise by UUID.
        /// </summary>
        private async Task<WorkflowMaxClient> ApplyCustomFields(WorkflowMaxClient workflowMaxClient, AuthSettings authSettings) {
            string clientId = workflowMaxClient.ID.HasValue ? workflowMaxClient.ID.ToString() : workflowMaxClient.UUID;
            try {
                // A null array, returned after a failed value fetch showed a dialog, makes the
                // foreach throw NullReferenceException, which the catch below logs.
                XpmCustomFieldValue[] customFieldValues = await GetWorkflowMaxCustomFieldValues(clientId, authSettings);
                foreach (XpmCustomFieldValue customField in customFieldValues) {
                    // Per value, only the first non-blank of Text, Date and Boolean is used. Dates
                    // are parsed with the invariant culture and stored as a short date string in
                    // the current culture, so they are text rather than DateTime.
                    if (!string.IsNullOrWhiteSpace(customField.Text)) {
                        workflowMaxClient[customField.Name] = customField.Text;
                    } else if (!string.IsNullOrWhiteSpace(customField.Date)) {
                        DateTime parsedDate = DateTime.Parse(customField.Date, CultureInfo.InvariantCulture);
                        workflowMaxClient[customField.Name] = parsedDate.ToShortDateString();
                    } else if (!string.IsNullOrWhiteSpace(customField.Boolean)) {
                        workflowMaxClient[customField.Name] = customField.Boolean;
                    }
                }
            } catch (Exception e) {
                Log.Error(e, "Failed to retrieve custom fields for Client: {ClientId}", clientId);
            }
            return workflowMaxClient;
        }

        private static string GetDateFilter(DateTime parsedLastUpdate) {
            // Leading ampersand included so the result can be appended straight after
            // detailed=true.
            return $"&modifiedsince={parsedLastUpdate.ToUniversalTime().ToString(WFMDateFormatUTC, CultureInfo.InvariantCulture)}";
        }

        /// <summary>
        /// Single path for API reads. Without a debug file it builds the v3 URL, takes a token from
        /// PerformAuthentication and sends the request with the tenant id; with a debug file it
        /// loads that XML and skips the network. Exceptions become failure results instead of
        /// propagating.
        /// </summary>
        private async Task<XmlSuccessResult> GetXmlDocFromApiOrDebugFile(AuthSettings authSettings, WorkflowMaxApiMethod apiMethod,
            string id, string param, string logToFile = null, string loadFromDebugXmlFile = null) {
            try {
                if (string.IsNullOrEmpty(loadFromDebugXmlFile)) {
                    string workflowMaxApiUrl = Helpers.GetWorkflowMaxV3ApiUrl(apiMethod, id, param);
                    string accessToken = await PerformAuthentication();
                    XmlSuccessResult data = await Helpers.PerformApiRequest(workflowMaxApiUrl, accessToken, authSettings.TenantID);

                    // A missing result, or success without a document, becomes a failure, so
                    // callers need check only Success and XmlDocument.
                    if (data == null || (data.Success && data.XmlDocument == null)) {
                        return XmlSuccessResult.CreateFailure("XML return is null!");
                    }
                    // Failed requests are passed back unchanged, keeping their own error message.
                    if (!data.Success) {
                        return data;
                    }
                    // Saving is best-effort: an error is logged and the data still returned.
                    if (!string.IsNullOrEmpty(logToFile)) {
                        try {
                            string loggingDirFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
                            if (!Directory.Exists(loggingDirFullPath)) {
                                Directory.CreateDirectory(loggingDirFullPath);
                            }
                            data.XmlDocument.Save(Path.Combine(loggingDirFullPath, logToFile));
                        } catch (Exception e) {
                            Log.Error(e, "An error occurred whilst persisting the XML");
                        }
                    }

                    return data;
                } else {
                    XmlDocument document = new XmlDocument();
                    document.Load(loadFromDebugXmlFile);
                    return XmlSuccessResult.CreateSuccess(document);
                }
            } catch (Exception e) {
                Log.Error(e, "An error occurred while retrieving the WorkflowMax Clients");
                return XmlSuccessResult.CreateFailure("An error occurred while retrieving the WorkflowMax Clients. " + e.Message);
            }
        }

        /// <summary>
        /// Finds fieldName on the client at index by reflection. Properties whose type name starts
        /// with Business are treated as sub-objects; all others need an exact name match. A null
        /// value or an unmatched name throws InvalidOperationException, and an out-of-range index
        /// throws from the array access.
        /// </summary>
        public object GetFieldValue(int index, string fieldName) {
            if (fieldName == null) {
                throw new ArgumentNullException(nameof(fieldName), StringResources.NullGuard_Is_Null);
            }

            foreach (PropertyInfo prop in _workflowMaxClients[index].GetType().GetProperties()) {
                if (prop.PropertyType.FullName.StartsWith("Business")) {
                    // If prop is SubObject eg ArrayOf
                    if (fieldName.StartsWith(prop.Name)) {
                        object subObject = prop.GetValue(_workflowMaxClients[index], null);
                        if (subObject == null) {
                            throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
                        }
                        // Maybe it's not an array... worth a check.
                        if (!subObject.GetType().IsArray) {
                            // E.g. a property Address and fieldName AddressCity leave City, which
                            // is matched by prefix against the sub-object's properties; Replace
                            // removes every occurrence of the property name, not only the leading
                            // one.
                            fieldName = fieldName.Replace(prop.Name, "");
                            foreach (PropertyInfo subProp in prop.PropertyType.GetProperties()) {
                                if (fieldName.StartsWith(subProp.Name)) {
                                    return subProp.GetValue(subObject, null) ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
                                }
                            }
                        } else {
                            // For arrays the first item with a property exactly matching the
                            // remaining name wins; a null value there throws rather than moving on
                            // to the next item.
                            foreach (object item in (Array)subObject) {
                                fieldName = fieldName.Replace(prop.Name, "");
                                foreach (PropertyInfo subProp in item.GetType().GetProperties()) {
                                    if (fieldName == subProp.Name) {
                                        return subProp.GetValue(item, null) ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
                                    }
                                }
                            }
                        }
                    }
                } else {
                    if (fieldName == prop.Name) {
                        return prop.GetValue(_workflowMaxClients[index], null) ?? throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
                    }
                }
            }

            throw new InvalidOperationException(StringResources.NullGuard_Return_ValueOf_Method);
        }

        /// <summary>
        /// Replaces the client set as a whole; no flattening or custom-field work is redone for the
        /// new array.
        /// </summary>
        public void UpdateWorkflowMaxClients(WorkflowMaxClient[] newClientArray) {
            if (newClientArray == null) {
                throw new ArgumentNullException(nameof(newClientArray), StringResources.NullGuard_Is_Null);
            }
            _workflowMaxClients = newClientArray;
        }

        /// <summary>
        /// Copies nested values onto flat properties of each client so they can be mapped as plain
        /// fields. Absent parts get 0, empty strings or DateTime.MinValue, except Groups: with no
        /// groups, GroupId and GroupName keep whatever they already held.
        /// </summary>
        private void SetReplicatedFieldValues() {
            foreach (WorkflowMaxClient workflowMaxClient in _workflowMaxClients) {
                if (workflowMaxClient.AccountManager != null) {
                    workflowMaxClient.AccountManagerID = workflowMaxClient.AccountManager.ID;
                    workflowMaxClient.AccountManagerName = workflowMaxClient.AccountManager.Name ?? "";
                } else {
                    workflowMaxClient.AccountManagerID = 0;
                    workflowMaxClient.AccountManagerName = "";
                }

                if (workflowMaxClient.JobManager != null) {
                    workflowMaxClient.JobManagerID = workflowMaxClient.JobManager.ID;
                    workflowMaxClient.JobManagerName = workflowMaxClient.JobManager.Name ?? "";
                } else {
                    workflowMaxClient.JobManagerID = 0;
                    workflowMaxClient.JobManagerName = "";
                }

                if (workflowMaxClient.AccountType != null) {
                    workflowMaxClient.AccountTypeCostMarkup = workflowMaxClient.AccountType.CostMarkup;
                    workflowMaxClient.AccountTypeName = workflowMaxClient.AccountType.Name ?? "";
                    workflowMaxClient.AccountTypePaymentDay = workflowMaxClient.AccountType.PaymentDay;
                    workflowMaxClient.AccountTypePaymentTerm = workflowMaxClient.AccountType.PaymentTerm;
                } else {
                    workflowMaxClient.AccountTypeCostMarkup = 0;
                    workflowMaxClient.AccountTypeName = "";
                    workflowMaxClient.AccountTypePaymentDay = 0;
                    workflowMaxClient.AccountTypePaymentTerm = "";
                }

                if (workflowMaxClient.Contacts != null && workflowMaxClient.Contacts.Any()) {
                    // The contact flagged as primary, otherwise the first; Addressee is copied as
                    // is and may be null, unlike the other contact strings.
                    XpmContact primaryContact = GetWFMPrimaryContact(workflowMaxClient.Contacts);
                    workflowMaxClient.ContactsAddressee = primaryContact.Addressee;
                    workflowMaxClient.ContactsEmail = primaryContact.Email ?? "";
                    workflowMaxClient.ContactsID = primaryContact.ID;
                    workflowMaxClient.ContactsMobile = primaryContact.Mobile ?? "";
                    workflowMaxClient.ContactsName = primaryContact.Name ?? "";
                    workflowMaxClient.ContactsPhone = primaryContact.Phone ?? "";
                    workflowMaxClient.ContactsPosition = primaryContact.Position ?? "";
                    workflowMaxClient.ContactsSalutation = primaryContact.Salutation ?? "";
                    workflowMaxClient.ContactsIsPrimary = primaryContact.IsPrimary ?? string.Empty;
                } else {
                    workflowMaxClient.ContactsAddressee = "";
                    workflowMaxClient.ContactsEmail = "";
                    workflowMaxClient.ContactsID = 0;
                    workflowMaxClient.ContactsMobile = "";
                    workflowMaxClient.ContactsName = "";
                    workflowMaxClient.ContactsPhone = "";
                    workflowMaxClient.ContactsPosition = "";
                    workflowMaxClient.ContactsSalutation = "";
                    workflowMaxClient.ContactsIsPrimary = string.Empty;
                }

                if (workflowMaxClient.Notes != null && workflowMaxClient.Notes.Any()) {
                    // Only the first note and the first group are flattened; the rest remain only
                    // in their arrays.
                    workflowMaxClient.NotesCreatedBy = workflowMaxClient.Notes[0].CreatedBy;
                    workflowMaxClient.NotesDate = workflowMaxClient.Notes[0].Date;
                    workflowMaxClient.NotesFolder = workflowMaxClient.Notes[0].Folder;
                    workflowMaxClient.NotesText = workflowMaxClient.Notes[0].Text;
                    workflowMaxClient.NotesTitle = workflowMaxClient.Notes[0].Title;
                } else {
                    workflowMaxClient.NotesCreatedBy = "";
                    workflowMaxClient.NotesDate = new DateTime();
                    workflowMaxClient.NotesFolder = "";
                    workflowMaxClient.NotesText = "";
                    workflowMaxClient.NotesTitle = "";
                }

                if (workflowMaxClient.Groups != null && workflowMaxClient.Groups.Any()) {
                    workflowMaxClient.GroupId = workflowMaxClient.Groups[0].ID;
                    workflowMaxClient.GroupName = workflowMaxClient.Groups[0].Name;
                }
            }
        }

        /// <summary>
        /// Picks the first contact whose IsPrimary is exactly Yes, compared case-sensitively,
        /// otherwise the first contact; the array must not be empty, as the caller ensures.
        /// </summary>
        private XpmContact GetWFMPrimaryContact(XpmContact[] contacts) {
            XpmContact[] primaryContacts = contacts.Where(c => !string.IsNullOrEmpty(c.IsPrimary) && c.IsPrimary.Equals("Yes")).ToArray();
            if (!primaryContacts.Any()) {
                return contacts[0];
            }
            return primaryContacts.First();
        }

        /// <summary>
        /// Returns the cached definitions, or fetches them by blocking on the async helper through
        /// Task.Run, which keeps its continuations off any UI synchronisation context. On failure
        /// it shows a dialog and returns null without caching.
        /// </summary>
        [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
        private XpmFieldDefinition[] GetCustomFields(AuthSettings authSettings) {
            if (_customFieldDefinitions != null) {
                return _customFieldDefinitions;
            }
            XmlSuccessResult data = Task.Run(() => GetXmlDocFromApiOrDebugFile(authSettings, WorkflowMaxApiMethod.CustomFieldsDefinition, string.Empty, "detailed=true", $"WorkflowMaxCustomDefinitions.xml")).GetAwaiter().GetResult();

            if (data?.XmlDocument != null && data.Success) {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(WorkflowMaxCustomFieldDefinitionResponse));
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(data.XmlDocument.OuterXml))) {
                    using (XmlReader reader = XmlReader.Create(stream)) {
                        WorkflowMaxCustomFieldDefinitionResponse fieldResponse = (WorkflowMaxCustomFieldDefinitionResponse)xmlSerializer.Deserialize(reader);
                        _customFieldDefinitions = fieldResponse.CustomFieldDefinitions;
                        return _customFieldDefinitions;
                    }
                }
            }
            _coreServices.MessageDialogService?.InvokeShow(data?.ErrorMessage ?? "An error occurred whilst retrieving the custom fields", "There was an error connecting to WorkflowMax", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            return null;
        }

        /// <summary>
        /// Fetches one client's custom values; on failure it shows a dialog and returns null, so
        /// when many clients fail a dialog appears for each of them.
        /// </summary>
        private async Task<XpmCustomFieldValue[]> GetWorkflowMaxCustomFieldValues(string clientId, AuthSettings authSettings) {
            XmlSuccessResult data = await GetXmlDocFromApiOrDebugFile(authSettings, WorkflowMaxApiMethod.ClientCustomFieldValues, clientId, "detailed=true");

            if (data?.XmlDocument != null && data.Success) {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(WorkflowMaxCustomFieldValueResponse));
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(data.XmlDocument.OuterXml))) {
                    using (XmlReader reader = XmlReader.Create(stream)) {
                        WorkflowMaxCustomFieldValueResponse fieldResponse = (WorkflowMaxCustomFieldValueResponse)xmlSerializer.Deserialize(reader);
                        return fieldResponse.CustomFields;
                    }
                }
            }
            _coreServices.MessageDialogService?.InvokeShow(data?.ErrorMessage ?? "An error occurred whilst retrieving the custom field values", "There was an error connecting to WorkflowMax", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            return null;
        }

        /// <summary>
        /// The service may issue a new refresh token on each exchange. It is kept in memory and
        /// stored only when the host reads GetSettings, so losing it means the old token is sent
        /// next time. The custom-field requests run in batches, so one call at a time reads and
        /// writes the token.
        /// </summary>
        private async Task<string> PerformAuthentication() {
            await _authenticationLock.WaitAsync();
            try {
                IXeroToken xeroToken = await _xeroAuthService.GetAccessTokenAsync(_workflowMaxSettings.RefreshToken);
                // The new token replaces the in-memory one only when it differs, compared by
                // ordinal string equality.
                if (_workflowMaxSettings.RefreshToken != xeroToken.RefreshToken) {
                    Log.Information("Updated refresh token");
                    _workflowMaxSettings.RefreshToken = xeroToken.RefreshToken;
                }
                return xeroToken.AccessToken;
            } finally {
                // Released in finally so a failed exchange does not leave the other waiting
                // requests blocked.
                _authenticationLock.Release();
            }
        }

        [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
        private void GetWorkflowMaxSettings() {
            // Overwrites every in-memory setting, including a rotated refresh token, with the
            // stored values for the current Id, so Id must be set first.
            ServiceSettings settingsCollection = _coreServices.SettingsService.GetServiceSettings(Id);
            // Reverses the encryption GetSettings applies, using the same passphrase and salt.
            _workflowMaxSettings.RefreshToken = EncryptionHelper.TryDecrypt(settingsCollection.GetSettingValue(RefreshToken), Helpers.GlobalEncryptionPassPhrase , Helpers.EncryptionSaltKey);
            _workflowMaxSettings.TenantId = GetGuidFromSettingValue(TenantId, settingsCollection);
            _workflowMaxSettings.UserId = GetGuidFromSettingValue(UserId, settingsCollection);
            _workflowMaxSettings.LastUpdate = settingsCollection.GetSettingValue(LastUpdate);
            // A missing or unparsable flag becomes false, so the modified-date filter is on unless
            // explicitly disabled.
            bool.TryParse(settingsCollection.GetSettingValue(DisableFilterByUncDate), out bool disableUncDateFilterSetting);
            _workflowMaxSettings.DisableFilterByUncDate = disableUncDateFilterSetting;
        }

        /// <summary>
        /// Snapshot for one operation; a missing TenantId throws a plain Exception before any
        /// request. The request helper uses only TenantID from it, because PerformAuthentication
        /// reads the token from the settings object.
        /// </summary>
        private AuthSettings GetWorkflowMaxAuthSettings() {
            string wfmRefreshToken = _workflowMaxSettings.RefreshToken;
            if (_workflowMaxSettings.TenantId == null) {
                throw new Exception("Invalid TenantId");
            }
            Guid tenantId = _workflowMaxSettings.TenantId.Value;

            return new AuthSettings {
                RefreshToken = wfmRefreshToken,
                TenantID = tenantId
            };
        }

        /// <summary>
        /// A missing or empty value maps to null; any other text must parse as a Guid, or an
        /// Exception naming the setting is thrown.
        /// </summary>
        private Guid? GetGuidFromSettingValue(string settingName, ServiceSettings settings) {
            string valueFromSetting = settings.GetSettingValue(settingName);
            if (string.IsNullOrEmpty(valueFromSetting)) {
                return default;
            }
            if (!Guid.TryParse(valueFromSetting, out var validGuid)) {
                throw new Exception($"Malformed {settingName}");
            }
            return validGuid;
        }
    }
}
