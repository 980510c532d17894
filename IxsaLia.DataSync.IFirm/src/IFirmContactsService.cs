/*
 * Downloads client contacts from the iFirm web API into an in-memory list that a sync host reads
 * through the plugin interfaces. The service is exported through MEF (Managed Extensibility
 * Framework), and it reads its credentials, base URL and last-download time from the host settings
 * store by the current `Id`. `DoRefresh` runs `GetContactList`, which pages through a search for
 * contact ids 250 at a time. It then fetches each contact in full through `GetContact` and
 * `GetContactWithGroupName`, and afterwards fills in manager and partner names from the users
 * list. The shared state is the one `iFirmSettings` instance, the `ifirmContacts` and `ifirmUsers`
 * lists, and `Id`. `Id` has to be set before any settings reload, and `GetFieldValue` only has
 * data to read after a successful refresh.
 */
namespace IxsaLia.DataSync.IFirm
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Security;
    using System.Reflection;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Policy;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using Extensibility;
    using Extensibility.Common;
    using Extensibility.DataStructures;
    using Extensibility.Extensions;
    using GalaSoft.MvvmLight;
    using IxsaLia.DataSync.iFirm.Models;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Serilog;
    using Types;
    using Address = Types.Address;
    using AddressDto = IxsaLia.DataSync.iFirm.Models.AddressDto;
    using Communications = Types.Communications;
    using Contact = Types.Contact;
    using ContactDto = IxsaLia.DataSync.iFirm.Models.ContactDto;
    using ContactGroupItem = Types.ContactGroupItem;
    using ContactGroupList = Types.ContactGroupList;
    using CultureInfo = System.Globalization.CultureInfo;
    using Identifiers = Types.Identifiers;
    using IFirmCustomFieldDefinition = Types.IFirmCustomFieldDefinition;
    using Items = Types.Items;
    using ContactsSettings = Settings.ContactsSettings;
    using User = Types.User;

    /// <summary>
    /// MEF exports this class under the `IContactsService` contract, so the host can discover it
    /// and build it through the importing constructor below.
    /// </summary>
    [System.ComponentModel.Composition.Export(typeof(IContactsService))]
    public class IFirmContactsService : IContactsService, ISyncServicePlugin
    {
        /// <summary>
        /// `DoRefresh` passes this reporter to the download, which sends it whole percentages of
        /// search hits received over total matches. Leaving it null turns reporting off.
        /// </summary>
        public IProgress<int> Progress;

        /// <summary>
        /// These names are the keys used both in the host settings store and in `ServiceSetting`
        /// entries. `CustomField` is instead compared against a field's `Tag` in `DoRefresh`.
        /// </summary>
        public const string ConsumerSecret = "ConsumerSecret";
        public const string ApiKey = "ApiKey";
        public const string ConsumerKey = "ConsumerKey";
        public const string ApiBaseUrl = "ApiBaseUrl";
        public const string LastUpdate = "LastUpdate";
        public const string DisableFilterByUncDate = "DisableFilterByUncDate";
        public const string CustomField = "CustomField";
        /// <summary>
        /// Format of the UTC timestamp literal placed in the OData `lastchangedutc` filter; the
        /// trailing `Z` marks it as UTC.
        /// </summary>
        public const string iFirmDateFormatUTC = "yyyy-MM-ddTHH:mm:ssZ";
        /// <summary>
        /// Local-time format used to record `LastUpdate` after a download and tried first when
        /// parsing it back.
        /// </summary>
        public const string iFirmDateFormat = "dd/MM/yyyy HH:mm:ss";
        /// <summary>
        /// Source of the settings store and the message dialog used for error reporting.
        /// </summary>
        private readonly ICoreServices coreServices;
        /// <summary>
        /// Contact cache filled by `GetContactList` and read by `ThirdPartyObjects`,
        /// `GetClientRecordCount`, `GetFieldValue` and the custom-field blanking in `DoRefresh`. It
        /// stays null until the first non-empty download or the first read of `ThirdPartyObjects`.
        /// </summary>
        private List<Contact> ifirmContacts;
        /// <summary>
        /// Users list filled by `GetUsersList` and searched by id in `UpdateManagerPartnerId`.
        /// </summary>
        private List<User> ifirmUsers;
        private List<ContactGroupMembersItem> ifirmGroups;
        private List<IFirmCustomFieldDefinition> customFieldDefinitions;
        /// <summary>
        /// A single instance that `GetiFirmSettings` overwrites in place, so any holder of this
        /// reference, such as the settings control, sees the values after each reload.
        /// </summary>
        private readonly ContactsSettings iFirmSettings;
        private readonly string _logFile;
        /// <summary>
        /// One client is shared by every API request the service makes.
        /// </summary>
        private readonly HttpClient _httpClient;
        private MappedFields _mappedFields;

        [System.ComponentModel.Composition.ImportingConstructor]
        public IFirmContactsService(ICoreServices coreService)
        {
            // The service cannot reach settings or dialogs without core services, so construction
            // fails at once.
            if (coreService == null)
            {
                throw new ArgumentNullException(nameof(coreService));
            }

            // Path of the JSON download log under the application base directory;
            // `SetupAndClearLog` creates its folder and empties it at the start of each list
            // download.
            _logFile = AppDomain.CurrentDomain.BaseDirectory + "Logging\\iFirmContacts.json";

            coreServices = coreService;

            // Create the settings object to be used when getting contact list
            iFirmSettings = new ContactsSettings();

            // Raises the process-wide default connection limit to 12 per processor, e.g. 96 on an
            // 8-core machine. This affects service points created afterwards for any host, and it
            // bounds how many of the parallel contact requests can be open at once.
            ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;
            _httpClient = new HttpClient();
        }

        #region Web Api adapter implementation

        #region ISyncServicePlugin Members

        /// <summary>
        /// Creates the cache lazily and returns it as a new array, so callers get a snapshot that
        /// later downloads do not change.
        /// </summary>
        public object ThirdPartyObjects => (ifirmContacts ?? (ifirmContacts = new List<Contact>())).ToArray();

        public string Name => "iFirm";

        public ServiceKind Kind => ServiceKind.Contact;

        /// <summary>
        /// Reports the executing assembly's name rather than a fixed text.
        /// </summary>
        public string Description => Assembly.GetExecutingAssembly().GetName().Name;

        /// <summary>
        /// Any read of this property throws.
        /// </summary>
        public Dictionary<string, object> ScriptVariables => throw new NotSupportedException();

        /// <summary>
        /// `Id` must be assigned before the reload because `GetiFirmSettings` looks up the settings
        /// by `Id`.
        /// </summary>
        public UserControl UiSettingsControl(int serviceId)
        {
            Id = serviceId;

            // Reload settings just in case
            GetiFirmSettings();

            // The control receives the shared settings instance, so edits made in it land on the
            // same object the service uses.
            return new iFirmContactsSettings(iFirmSettings);
        }

        /// <summary>
        /// Builds a new collection on each read. The flag is written with `bool.ToString`, giving
        /// "True" or "False", which is the form `bool.TryParse` in `GetiFirmSettings` reads back.
        /// </summary>
        public ServiceSettings GetSettings => new ServiceSettings
        {
            new ServiceSetting { SettingName = ApiKey, SettingValue = iFirmSettings.ApiKey },
            new ServiceSetting { SettingName = ConsumerKey, SettingValue = iFirmSettings.ConsumerKey },
            new ServiceSetting { SettingName = ConsumerSecret, SettingValue = iFirmSettings.ConsumerSecret },
            new ServiceSetting { SettingName = ApiBaseUrl, SettingValue = iFirmSettings.ApiBaseUrl },
            new ServiceSetting { SettingName = LastUpdate, SettingValue = iFirmSettings.LastUpdate },
            new ServiceSetting { SettingName = DisableFilterByUncDate, SettingValue = iFirmSettings.DisableFilterByUncDate.ToString() }
        };

        /// <summary>
        /// Returns one setting by its key; names are matched exactly and case-sensitively by the
        /// string switch.
        /// </summary>
        public ServiceSetting GetSetting(string settingName)
        {
            if (settingName == null)
            {
                throw new ArgumentNullException(nameof(settingName));
            }

            switch (settingName)
            {
                case ApiKey:
                    return new ServiceSetting { SettingName = ApiKey, SettingValue = iFirmSettings.ApiKey };
                case ConsumerKey:
                    return new ServiceSetting { SettingName = ConsumerKey, SettingValue = iFirmSettings.ConsumerKey };
                case ConsumerSecret:
                    return new ServiceSetting { SettingName = ConsumerSecret, SettingValue = iFirmSettings.ConsumerSecret };
                case ApiBaseUrl:
                    return new ServiceSetting { SettingName = ApiBaseUrl, SettingValue = iFirmSettings.ApiBaseUrl };
                case LastUpdate:
                    return new ServiceSetting { SettingName = LastUpdate, SettingValue = iFirmSettings.LastUpdate };
                case DisableFilterByUncDate:
                    return new ServiceSetting { SettingName = DisableFilterByUncDate, SettingValue = iFirmSettings.DisableFilterByUncDate.ToString() };
                default:
                    // Any name other than the six keys is rejected.
                    throw new ArgumentException("Not a valid setting name.");
            }
        }

        /// <summary>
        /// Lists the fields of the `Contact` type, built afresh on every read.
        /// </summary>
        public FieldCollection ThirdPartyFields
        {
            get
            {
                var fields = typeof(Contact).ToFieldCollection();

                // An empty consumer secret is taken as the sign that settings were never loaded,
                // so they are reloaded using whatever `Id` is current.
                if (string.IsNullOrEmpty(iFirmSettings.ConsumerSecret))
                {
                    GetiFirmSettings();
                }

                return fields;
            }
        }

        /// <summary>
        /// Zero before any download has created the cache.
        /// </summary>
        public int GetClientRecordCount => ifirmContacts?.Count ?? 0;

        public int Id { get; set; }

        public MappedFields MappedFields
        {
            get => _mappedFields;
            // Null is refused, so after the first assignment `MappedFields` cannot be reset to
            // null.
            set => _mappedFields = value ?? throw new ArgumentNullException(nameof(value));
        }

        public string ScriptUsings => string.Empty;

        public string ScriptMethods => string.Empty;

        /// <summary>
        /// Settings are valid when the settings object reports no invalid property.
        /// </summary>
        public bool ValidateSettings() => !iFirmSettings.AnyInvalidProperty();

        /// <summary>
        /// Appends text to the log; failures are only written to Serilog, so logging problems never
        /// abort a download.
        /// </summary>
        private static void LogFile(string fileName, string textToLog)
        {
            try
            {
                File.AppendAllText(fileName, textToLog);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An error occurred whilst writing to the log file.");
            }
        }

        /// <summary>
        /// Creates the log folder if needed, then truncates the file. Errors are logged and
        /// swallowed like those in `LogFile`.
        /// </summary>
        private static void SetupAndClearLog(string fileName)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                File.WriteAllText(fileName, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An error occurred whilst setting up and clearing the log.");
            }
        }

        /// <summary>
        /// Runs the full download using the shared `Progress` reporter and returns its success
        /// flag. On success, it then blanks the custom fields referenced by the current mappings.
        /// </summary>
        public async Task<bool> DoRefresh(int serviceId, bool limitResultsForPreview = false, bool forceFullRefresh = false)
        {
            var success = await GetContactList(serviceId, forceFullRefresh, Progress, limitResultsForPreview);

            // Clear otherwise computed custom fields (i.e. replaced with real time values)
            if (success && MappedFields != null)
            {
                // For each mapping whose expression contains a field as `<Name>`, where that
                // field's tag is `CustomField`, every cached contact's `[Name]` entry is set to
                // empty. For example, an expression containing `<Foo>` with `Foo` tagged as custom
                // sets `contact["[Foo]"]` to "".
                foreach (var mappedField in MappedFields)
                {
                    foreach (var thirdPartyField in ThirdPartyFields)
                    {
                        if (mappedField.ThirdPartyExpression.Contains($"<{thirdPartyField.FieldName}>")
                            && (string)thirdPartyField.Tag == CustomField)
                        {
                            foreach (var contact in ifirmContacts)
                            {
                                contact[$"[{thirdPartyField.FieldName}]"] = string.Empty;
                            }
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Loads the active users into `ifirmUsers` and returns the request's success flag. A parse
        /// failure is logged and shown, but it does not change the returned value.
        /// </summary>
        public async Task<bool> GetUsersList(int serviceId)
        {
            Id = serviceId;

            // Settings are reloaded only when no API key is loaded yet, so already loaded values
            // are reused.
            if (string.IsNullOrEmpty(iFirmSettings?.ApiKey))
            {
                GetiFirmSettings();
            }
            var request = Helpers.GetiFirmRequest(iFirmSettings, MethodName.ListActiveUsers, null);

            var apiResult = await Helpers.PerformApiRequestAsync(coreServices, _httpClient, request);
            // `Item1` carries the response body and `Item2` whether the request succeeded.
            var response = apiResult.Item1;
            var success = apiResult.Item2;

            if (success)
            {
                try
                {
                    // Reads the `users` array from the reply; a reply without it throws here and
                    // is handled by the catch below.
                    var usersReply = JObject.Parse(response);
                    ifirmUsers = usersReply["users"].ToObject<List<User>>();

                    SetReplicatedFieldValues();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "An error occurred whilst retrieving the users list.");
                    coreServices.MessageDialogService?.InvokeShow(ex.StackTrace, ex.Message, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            return success;
        }

        /// <summary>
        /// Builds the OData query string for one contact id, e.g. 42 gives `?$filter=id eq 42`.
        /// </summary>
        private static string BuildContactSearchFilter(int clientId)
            => $"?$filter=id eq {clientId}";

        /// <summary>
        /// Fetches one contact by id and maps it into a `Contact`, replacing every null string with
        /// an empty string. It then attaches the contact's group name. A failed request or an empty
        /// body returns null before any mapping.
        /// </summary>
        private async Task<Contact> GetContact(ContactIdDto contactIdDto)
        {
            var request = Helpers.GetiFirmRequest(iFirmSettings, MethodName.GetContactById, contactIdDto.Id);
            var apiResult = await Helpers.PerformApiRequestAsync(coreServices, _httpClient, request);
            var message = apiResult.Item1;
            var success = apiResult.Item2;

            if (!success || string.IsNullOrEmpty(message))
            {
                return null;
            }

            // The reply wraps the contact in a `Contact` property of `GetContactDto`.
            var contactResults = JsonConvert.DeserializeObject<GetContactDto>(message);
            var contactDto = contactResults.Contact;
            Contact contact = null;

            if (contactDto != null)
            {
                // `GroupName` is only a placeholder here and is filled in by
                // `GetContactWithGroupName`. `ManagerName` and `PartnerName` below are filled in
                // later by `UpdateManagerPartnerId`.
                contact = new Contact
                {
                    Id = contactDto.id,
                    ClientCode = contactDto.clientCode ?? string.Empty,
                    EntityType = contactDto.entityType,
                    Title = contactDto.title ?? string.Empty,
                    Salutation = contactDto.salutation ?? string.Empty,
                    Name = contactDto.name ?? string.Empty,
                    FirstName = contactDto.firstName ?? string.Empty,
                    LastName = contactDto.lastName ?? string.Empty,
                    MailingName = contactDto.mailingName ?? string.Empty,
                    Sex = contactDto.sex ?? string.Empty,
                    BirthCountryCode = contactDto.birthCountryCode ?? string.Empty,
                    GroupName = string.Empty,
                    Identifiers = new Identifiers()
                };

                // Each identifier is copied with null mapped to empty. When the whole identifiers
                // block is absent, every identifier is set to empty instead, so readers see
                // strings either way.
                if (contactDto.identifiers != null)
                {
                    contact.Identifiers.Irdno = contactDto.identifiers.irdno ?? string.Empty;
                    contact.Identifiers.Companyno = contactDto.identifiers.companyno ?? string.Empty;
                    contact.Identifiers.AbnDivisionNumber = contactDto.identifiers.abn_division_number ?? string.Empty;
                    contact.Identifiers.AbnNo = contactDto.identifiers.abn_no ?? string.Empty;
                    contact.Identifiers.Accountnumber = contactDto.identifiers.accountnumber ?? string.Empty;
                    contact.Identifiers.Accountname = contactDto.identifiers.accountname ?? string.Empty;
                    contact.Identifiers.AccNo = contactDto.identifiers.acc_no ?? string.Empty;
                    contact.Identifiers.AcnNo = contactDto.identifiers.acn_no ?? string.Empty;
                    contact.Identifiers.Bpaycustomerrefno = contactDto.identifiers.bpaycustomerrefno ?? string.Empty;
                    contact.Identifiers.Bsb = contactDto.identifiers.bsb ?? string.Empty;
                    contact.Identifiers.Businessregistrationnumber = contactDto.identifiers.businessregistrationnumber ?? string.Empty;
                    contact.Identifiers.CompanyKey = contactDto.identifiers.company_key ?? string.Empty;
                    contact.Identifiers.Crnumber = contactDto.identifiers.crnumber ?? string.Empty;
                    contact.Identifiers.Ein = contactDto.identifiers.ein ?? string.Empty;
                    contact.Identifiers.Ninumber = contactDto.identifiers.ninumber ?? string.Empty;
                    contact.Identifiers.Pan = contactDto.identifiers.pan ?? string.Empty;
                    contact.Identifiers.PayrollId = contactDto.identifiers.payroll_id ?? string.Empty;
                    contact.Identifiers.Servicetaxnumber = contactDto.identifiers.servicetaxnumber ?? string.Empty;
                    contact.Identifiers.SfnNo = contactDto.identifiers.sfn_no ?? string.Empty;
                    contact.Identifiers.Ssn = contactDto.identifiers.ssn ?? string.Empty;
                    contact.Identifiers.Sstno = contactDto.identifiers.sstno ?? string.Empty;
                    contact.Identifiers.Tan = contactDto.identifiers.tan ?? string.Empty;
                    contact.Identifiers.Taxfilenumber = contactDto.identifiers.taxfilenumber ?? string.Empty;
                    contact.Identifiers.Taxnumber = contactDto.identifiers.taxnumber ?? string.Empty;
                    contact.Identifiers.Taxreferencenumber = contactDto.identifiers.taxreferencenumber ?? string.Empty;
                    contact.Identifiers.TfnDivisionNumber = contactDto.identifiers.tfn_division_number ?? string.Empty;
                    contact.Identifiers.TfnNo = contactDto.identifiers.tfn_no ?? string.Empty;
                    contact.Identifiers.Tin = contactDto.identifiers.tin ?? string.Empty;
                    contact.Identifiers.TrnTypeId = contactDto.identifiers.trn_type_id ?? string.Empty;
                    contact.Identifiers.TrNo = contactDto.identifiers.tr_no ?? string.Empty;
                }
                else
                {
                    contact.Identifiers.Irdno = string.Empty;
                    contact.Identifiers.Companyno = string.Empty;
                    contact.Identifiers.AbnDivisionNumber = string.Empty;
                    contact.Identifiers.AbnNo = string.Empty;
                    contact.Identifiers.Accountnumber = string.Empty;
                    contact.Identifiers.Accountname = string.Empty;
                    contact.Identifiers.AccNo = string.Empty;
                    contact.Identifiers.AcnNo = string.Empty;
                    contact.Identifiers.Bpaycustomerrefno = string.Empty;
                    contact.Identifiers.Bsb = string.Empty;
                    contact.Identifiers.Businessregistrationnumber = string.Empty;
                    contact.Identifiers.CompanyKey = string.Empty;
                    contact.Identifiers.Crnumber = string.Empty;
                    contact.Identifiers.Ein = string.Empty;
                    contact.Identifiers.Ninumber = string.Empty;
                    contact.Identifiers.Pan = string.Empty;
                    contact.Identifiers.PayrollId = string.Empty;
                    contact.Identifiers.Servicetaxnumber = string.Empty;
                    contact.Identifiers.SfnNo = string.Empty;
                    contact.Identifiers.Ssn = string.Empty;
                    contact.Identifiers.Sstno = string.Empty;
                    contact.Identifiers.Tan = string.Empty;
                    contact.Identifiers.Taxfilenumber = string.Empty;
                    contact.Identifiers.Taxnumber = string.Empty;
                    contact.Identifiers.Taxreferencenumber = string.Empty;
                    contact.Identifiers.TfnDivisionNumber = string.Empty;
                    contact.Identifiers.TfnNo = string.Empty;
                    contact.Identifiers.Tin = string.Empty;
                    contact.Identifiers.TrnTypeId = string.Empty;
                    contact.Identifiers.TrNo = string.Empty;
                }

                // Communications follow the same rule: copy each value with null mapped to empty,
                // or set all of them empty when the block is missing.
                contact.Communications = new Communications();
                if (contactDto.communications != null)
                {
                    contact.Communications.Workphone = contactDto.communications.workphone ?? string.Empty;
                    contact.Communications.Homephone = contactDto.communications.homephone ?? string.Empty;
                    contact.Communications.Fax = contactDto.communications.fax ?? string.Empty;
                    contact.Communications.Cell = contactDto.communications.cell ?? string.Empty;
                    contact.Communications.Email = contactDto.communications.email ?? string.Empty;
                    contact.Communications.Linkedin = contactDto.communications.linkedin ?? string.Empty;
                    contact.Communications.SkypeId = contactDto.communications.skype_id ?? string.Empty;
                    contact.Communications.TwitterId = contactDto.communications.twitter_id ?? string.Empty;
                    contact.Communications.WebAddress = contactDto.communications.web_address ?? string.Empty;
                }
                else
                {
                    contact.Communications.Workphone = string.Empty;
                    contact.Communications.Homephone = string.Empty;
                    contact.Communications.Fax = string.Empty;
                    contact.Communications.Cell = string.Empty;
                    contact.Communications.Email = string.Empty;
                    contact.Communications.Linkedin = string.Empty;
                    contact.Communications.SkypeId = string.Empty;
                    contact.Communications.TwitterId = string.Empty;
                    contact.Communications.WebAddress = string.Empty;
                }

                // A new list is built from the reply's addresses. Each `Address` is added before
                // its fields are set, which works because the list holds the same object.
                if (contactDto.addresses != null)
                {
                    contact.Addresses = new List<Address>();
                    foreach (AddressDto item in contactDto.addresses)
                    {
                        var address = new Address();
                        contact.Addresses.Add(address);

                        address.Name = item.name ?? string.Empty;
                        address.Format = item.format ?? string.Empty;
                        address.AddressKind = item.addressKind ?? string.Empty;

                        // Address lines follow the same rule: copy each value with null mapped to
                        // empty, or set all of them empty when `items` is missing.
                        address.Items = new Items();
                        if (item.items != null)
                        {
                            address.Items.Addressee = item.items.addressee ?? string.Empty;
                            address.Items.City = item.items.city ?? string.Empty;
                            address.Items.CountryCode = item.items.countryCode ?? string.Empty;
                            address.Items.Line1 = item.items.line1 ?? string.Empty;
                            address.Items.Line2 = item.items.line2 ?? string.Empty;
                            address.Items.Line3 = item.items.line3 ?? string.Empty;
                            address.Items.PostCode = item.items.postcode ?? string.Empty;
                            address.Items.State = item.items.state ?? string.Empty;
                        }
                        else
                        {
                            address.Items.Addressee = string.Empty;
                            address.Items.City = string.Empty;
                            address.Items.CountryCode = string.Empty;
                            address.Items.Line1 = string.Empty;
                            address.Items.Line2 = string.Empty;
                            address.Items.Line3 = string.Empty;
                            address.Items.PostCode = string.Empty;
                            address.Items.State = string.Empty;
                        }
                    }
                }

                // The manager and partner ids are kept as numbers; zero is treated as unassigned
                // when the names are resolved.
                contact.LastChangedUtc = contactDto.lastChangedUtc;
                contact.ManagerId = contactDto.managerId;
                contact.PartnerId = contactDto.partnerId;
                contact.ManagerName = string.Empty;
                contact.PartnerName = string.Empty;
                contact.ClientFrom = contactDto.clientFrom ?? string.Empty;
                contact.ClientUntil = contactDto.clientUntil ?? string.Empty;

                // The postal addressee comes from the first address whose kind is exactly
                // "Postal", using a case-sensitive comparison. For kinds "Physical" then "Postal",
                // the second address supplies it; with no match it is empty.
                var postalAddress = contact.Addresses.Where(a => !string.IsNullOrEmpty(a.AddressKind) && a.AddressKind.Equals("Postal")).ToArray();
                contact.AddresseePostal = postalAddress.Any() ? postalAddress.First().Items.Addressee : string.Empty;

                // The physical addressee is chosen the same way from the first "Physical" address.
                var physicalAddress = contact.Addresses.Where(a => !string.IsNullOrEmpty(a.AddressKind) && a.AddressKind.Equals("Physical")).ToArray();
                contact.AddresseePhysical = physicalAddress.Any() ? physicalAddress.First().Items.Addressee : string.Empty;
            }

            // One more request per contact adds its first group name.
            return await GetContactWithGroupName(contact);
        }

        /// <summary>
        /// Looks up one client by id with a fresh settings load, then fetches its full record
        /// through `GetContact`. Any failure, including a search with no hits, yields null.
        /// </summary>
        public async Task<Contact> GetContactDetails(int serviceId, int clientId)
        {
            // Get the settings from the database, not from variables. The newest contacts may not have been loaded into variables if preview is being shown.
            Id = serviceId;
            GetiFirmSettings();
            // The search runs first, and the id of its first hit is what `GetContact` uses for the
            // detail request.
            var filter = BuildContactSearchFilter(clientId);
            var request = Helpers.GetiFirmRequest(iFirmSettings, MethodName.SearchContact, filter);
            var apiResult = await Helpers.PerformApiRequestAsync(coreServices, _httpClient, request);
            var message = apiResult.Item1;
            var success = apiResult.Item2;

            Contact contact = null;

            if (success && !string.IsNullOrEmpty(message))
            {
                try
                {
                    // The API v7 requires a client code in the URL address now so we do a search first and get the correct
                    // downstream application client ID.

                    dynamic searchResult = JObject.Parse(message);
                    // An empty `contacts` array makes this index throw, which the catch below logs
                    // and reports.
                    JObject firstHit = searchResult["contacts"][0];
                    contact = await GetContact(firstHit.ToObject<ContactIdDto>());
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "An error occurred whilst getting the contact details for {ClientId}", clientId);
                    coreServices.MessageDialogService?.InvokeShow(ex.StackTrace, ex.Message, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            return contact;
        }

        /// <summary>
        /// Certificate validation callback with the `RemoteCertificateValidationCallback`
        /// signature. A null sender, certificate or chain throws instead of returning a result.
        /// </summary>
        public static bool MyCertValidationCb(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sender == null)
            {
                throw new ArgumentNullException(nameof(sender));
            }

            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }

            if (chain == null)
            {
                throw new ArgumentNullException(nameof(chain));
            }

            // Reject certificates with chain errors.
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.RemoteCertificateChainErrors)
            {
                // Chain errors are checked first, so a certificate with both a chain error and a
                // name mismatch is rejected even for a local or intranet address.
                return false;
            }

            // If there are errors in the certificate chain, look at each error to determine the cause.
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.RemoteCertificateNameMismatch)
            {
                // `sender` must be an `HttpWebRequest` at this point; any other type makes the
                // cast throw.
                var verificationUri = ((HttpWebRequest)sender).RequestUri;
                // The zone is derived from the request URL, and only the Intranet and MyComputer
                // zones let a name mismatch pass.
                var requestedZone = Zone.CreateFromUrl(verificationUri.ToString());

                // Allow certificates mismatch only if we are contacting the local machine or the intranet
                if (requestedZone.SecurityZone == SecurityZone.Intranet || requestedZone.SecurityZone == SecurityZone.MyComputer)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // Any other policy error is rejected. A certificate with no errors at all is accepted.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Fetches one page of contact ids and change times as raw JSON. Pages are 1-based, e.g.
        /// page 3 gives skip 500 and top 250. It returns an empty string on failure or an empty
        /// body, which the caller treats as the end of the data.
        /// </summary>
        private async Task<string> GetNextContacts(ContactsSettings settings, string query, int page)
        {
            var res = "";

            var skip = (((page - 1) * 250)).ToString();
            var search = $"?$select=Id,LastChangedUtc&$top=250&$skip={skip}";
            // The date filter is appended only while the `DisableFilterByUncDate` setting is off;
            // with it on, every page covers all contacts.
            if (!iFirmSettings.DisableFilterByUncDate)
            {
                search += $"&$filter={query}";
            }

            var request = Helpers.GetiFirmRequest(iFirmSettings, MethodName.SearchContact, search);

            var apiResult = await Helpers.PerformApiRequestAsync(coreServices, _httpClient, request);
            var message = apiResult.Item1;
            var success = apiResult.Item2;

            if (success && !string.IsNullOrEmpty(message))
            {
                res = message;
            }

            return res;
        }

        /// <summary>
        /// Sets the contact's group name to that of the first group returned for its id. With no
        /// groups, or a failed request, the existing value is kept.
        /// </summary>
        private async Task<Contact> GetContactWithGroupName(Contact contact)
        {
            var contactId = contact.Id.ToString();

            var request = Helpers.GetiFirmRequest(iFirmSettings, MethodName.GetContactGroupByContactId, contactId);

            var apiResult = await Helpers.PerformApiRequestAsync(coreServices, _httpClient, request);
            var message = apiResult.Item1;
            var success = apiResult.Item2;

            if (success && !string.IsNullOrEmpty(message))
            {
                var groups = JsonConvert.DeserializeObject<ContactGroupList>(message);

                if (groups != null && groups.groups.Any())
                {
                    contact.GroupName = groups.groups.First().groupName;
                }
            }

            return contact;
        }

        /// <summary>
        /// Downloads all contacts changed since the last run, or every contact for a forced full
        /// refresh, into `ifirmContacts`. It then resolves manager and partner names. It returns
        /// false if the first page cannot be read or the users lookup fails.
        /// </summary>
        private async Task<bool> GetContactList(int serviceId, bool forceFullRefresh, IProgress<int> progress = null, bool limitResults = false)
        {
            var result = false;

            // Get the settings from the database, not from variables. The newest contacts may not have been loaded into variables if preview is being shown.
            Id = serviceId;
            // `Id` is assigned just above so this reload reads the right service's settings.
            GetiFirmSettings();

            var page = 1;

            //filter: get only those after the last download
            var lastUpdate = "0";
            // An empty `LastUpdate` or a forced refresh leaves `lastUpdate` as "0", giving the
            // filter `lastchangedutc ge 0`.
            if (!string.IsNullOrEmpty(iFirmSettings.LastUpdate) && !forceFullRefresh)
            {
                try
                {
                    // The stored value is parsed first with the exact local format. If that fails,
                    // `Convert.ToDateTime` tries the current culture's rules, and a value neither
                    // accepts throws into the catch below.
                    if (!DateTime.TryParseExact(iFirmSettings.LastUpdate, iFirmDateFormat, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out var updateDate))
                    {
                        updateDate = Convert.ToDateTime(iFirmSettings.LastUpdate);
                    }

                    // The local time is converted to UTC and quoted, producing a literal in
                    // `iFirmDateFormatUTC` for the OData filter.
                    lastUpdate = $"'{updateDate.ToUniversalTime().ToString(iFirmDateFormatUTC, CultureInfo.InvariantCulture)}'";
                }
                catch (Exception ex)
                {
                    //cannot convert the LastDate string into any type of date, it is garbage therefore
                    //set the last date to the begining of time.
                    lastUpdate = "0";
                    Serilog.Log.Warning(ex, "An error occurred while getting the last updated data.");
                }
            }

            var query = "lastchangedutc ge " + lastUpdate;
            // The timestamp is taken before the first search, so contacts that change while the
            // download runs fall inside the next run's filter.
            var dateTimeBeforeiFirmSearch =
                DateTime.Now.ToString(iFirmDateFormat, CultureInfo.InvariantCulture);

            // The log is emptied per run and then receives the raw first page, followed by a count
            // summary.
            SetupAndClearLog(_logFile);

            var res = await GetNextContacts(iFirmSettings, query, page);
            ClientSearchDto clientSearchResponse = null;

            try
            {
                // If this deserialization fails, the response stays null and the method returns
                // false without touching the cache.
                clientSearchResponse = JsonConvert.DeserializeObject<ClientSearchDto>(res);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not deserialise client search response from initial call");
            }

            if (clientSearchResponse != null)
            {
                try
                {
                    LogFile(_logFile, res);

                    // `Count` is the server's total number of matches, while `Contacts` holds only
                    // this page, at most 250 items.
                    var totalMatches = clientSearchResponse.Count;
                    var totalDownloaded = clientSearchResponse.Contacts.Count;

                    // An empty first page counts as success but leaves the cache as it was, so
                    // contacts from an earlier run remain.
                    if (totalDownloaded > 0)
                    {
                        // The old cache is cleared only once the first page has contacts, so a
                        // failed or empty download keeps previous data.
                        if (ifirmContacts == null)
                        {
                            ifirmContacts = new List<Contact>();
                        }
                        else
                        {
                            ifirmContacts.Clear();
                        }

                        // With 600 matches: page 1 brings the total to 250, page 2 to 500 and page
                        // 3 to 600. Page 4 is then empty, so the loop stops. If a page's text
                        // lacks "contacts", the loop breaks instead.
                        while (clientSearchResponse.Contacts.Any() && totalDownloaded <= totalMatches)
                        {
                            // Progress is computed with integer division on search hits received,
                            // e.g. 250 of 600 reports 41 while the first page's details load.
                            progress?.Report(((totalDownloaded) * 100) / totalMatches);

                            var tasks = clientSearchResponse.Contacts.Select(GetContact);
                            foreach (var taskChunk in tasks.Chunks(25))
                            {
                                // Each group of 25 parallel detail requests is preceded by a 250
                                // ms pause.
                                await Task.Delay(250);
                                // GetContact returns null when its request fails, so those results
                                // are skipped. UpdateManagerPartnerId later reads each
                                // entry's ManagerId.
                                ifirmContacts.AddRange((await Task.WhenAll(taskChunk)).Where(c => c != null));
                            }

                            // The next page is requested only after every contact on the current
                            // page has been loaded.
                            page++;

                            res = await GetNextContacts(iFirmSettings, query, page);
                            // A response without the text "contacts", including the empty string
                            // returned on failure, ends the paging.
                            if (!string.IsNullOrEmpty(res) && res.Contains("contacts"))
                            {
                                try
                                {
                                    clientSearchResponse = JsonConvert.DeserializeObject<ClientSearchDto>(res);
                                    totalDownloaded += clientSearchResponse.Contacts.Count;
                                }
                                catch (System.Exception ex)
                                {
                                    Serilog.Log.Warning(ex, "Could not deserialise client search response");
                                }

                                // Process only one iteration to limit contacts client will download to be around 250
                                if (limitResults)
                                {
                                    // Adding `totalMatches` pushes the running total past the loop
                                    // limit, so only the first page's contacts are loaded for a
                                    // preview. For example, 500 plus 600 matches is 1100, which
                                    // exceeds 600.
                                    totalDownloaded += totalMatches;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }

                        // Records both counts. For a preview, "Downloaded results" includes the
                        // artificial `totalMatches` addition.
                        LogFile(_logFile, $"Expected results: {totalMatches}  Downloaded results: {totalDownloaded}");

                        // Record the date we last did the download so we don't retrieve contacts we have already seen.
                        iFirmSettings.LastUpdate = dateTimeBeforeiFirmSearch;
                        // `LastUpdate` is advanced only in the in-memory settings object here.
                        result = true;
                    }
                    else
                    {
                        result = true;
                        Serilog.Log.Warning("There were no contacts to download from iFirm.");
                    }
                }
                catch (Exception ex)
                {
                    // Errors while paging leave `result` false, but the cache keeps whatever
                    // contacts were added before the failure.
                    Serilog.Log.Error(ex, "An error occurred whilst processing the iFirm response.");
                    coreServices.MessageDialogService?.InvokeShow(ex.StackTrace, ex.Message, MessageBoxButton.OK, MessageBoxImage.Error);
                }

                // This runs whenever the cache holds contacts, including contacts kept from an
                // earlier run. Its result replaces `result`, so a failed users lookup makes the
                // whole method return false.
                if (ifirmContacts != null && ifirmContacts.Count > 0)
                {
                    result = await UpdateManagerPartnerId(serviceId);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the users list, then copies each contact's manager and partner names from the user
        /// with the matching id. A zero id or an unmatched id leaves the name empty, as
        /// `GetContact` set it.
        /// </summary>
        private async Task<bool> UpdateManagerPartnerId(int serviceId)
        {
            var status = await GetUsersList(serviceId);

            if (status)
            {
                foreach (var contact in ifirmContacts)
                {
                    if (contact.ManagerId != 0)
                    {
                        var manager = ifirmUsers.Find(x => x.id == contact.ManagerId);
                        if (manager != null)
                        {
                            contact.ManagerName = manager.name;
                        }
                    }

                    if (contact.PartnerId != 0)
                    {
                        var partner = ifirmUsers.Find(x => x.id == contact.PartnerId);
                        if (partner != null)
                        {
                            contact.PartnerName = partner.name;
                        }
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Resolves a field on the contact at index. A property whose type is outside IxsaLia must
        /// match fieldName exactly. For a IxsaLia-typed property, fieldName must start with the
        /// property name, and the remainder is matched against the nested property names.
        /// </summary>
        public object GetFieldValue(int index, string fieldName)
        {
            // `index` indexes the cache directly, so a value outside its range makes the list
            // indexer throw.
            if (fieldName == null)
            {
                throw new ArgumentNullException(nameof(fieldName));
            }

            foreach (var item in ifirmContacts[index].GetType().GetProperties())
            {
                // The check uses the property type's full name. Strings, numbers and generic
                // collections such as the addresses list all start with "System", so they match
                // only by the exact name and are returned whole.
                if (!item.PropertyType.FullName.StartsWith("IxsaLia"))
                {
                    if (item.Name == fieldName)
                    {
                        return item.GetValue(ifirmContacts[index], null);
                    }

                    continue;
                }

                if (!fieldName.StartsWith(item.Name))
                {
                    continue;
                }

                // A null nested object returns null at once, without trying any later properties.
                var propertyValue = item.GetValue(ifirmContacts[index], null);
                if (propertyValue == null)
                {
                    return null;
                }

                if (!propertyValue.GetType().IsArray)
                {
                    // Every occurrence of the property name is removed, and the first nested
                    // property whose name begins the remainder is returned. For example,
                    // "CommunicationsEmail" becomes "Email" and reads `Communications.Email`.
                    fieldName = fieldName.Replace(item.Name, "");
                    foreach (var nestedProperty in item.PropertyType.GetProperties())
                    {
                        if (fieldName.StartsWith(nestedProperty.Name))
                        {
                            return nestedProperty.GetValue(propertyValue, null);
                        }
                    }
                }
                else
                {
                    // For an array value, the elements are searched in order, and the first
                    // element that has a property named exactly like the remainder supplies the
                    // value.
                    foreach (var element in (Array)propertyValue)
                    {
                        fieldName = fieldName.Replace(item.Name, "");
                        foreach (var elementProperty in element.GetType().GetProperties())
                        {
                            if (fieldName == elementProperty.Name)
                            {
                                return elementProperty.GetValue(element, null);
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reloads every setting for the current `Id` into the shared settings object. A missing or
        /// unparseable flag becomes false because `bool.TryParse` outputs false on failure.
        /// </summary>
        private void GetiFirmSettings()
        {
            var serviceSettings = coreServices.SettingsService.GetServiceSettings(Id);

            iFirmSettings.ConsumerSecret = serviceSettings.GetSettingValue(ConsumerSecret);
            iFirmSettings.ApiKey = serviceSettings.GetSettingValue(ApiKey);
            iFirmSettings.ConsumerKey = serviceSettings.GetSettingValue(ConsumerKey);
            iFirmSettings.ApiBaseUrl = serviceSettings.GetSettingValue(ApiBaseUrl);
            iFirmSettings.LastUpdate = serviceSettings.GetSettingValue(LastUpdate);
            bool.TryParse(serviceSettings.GetSettingValue(DisableFilterByUncDate), out var disableFilterByUncDate);
            iFirmSettings.DisableFilterByUncDate = disableFilterByUncDate;
        }

        private void SetReplicatedFieldValues()
        {
        }

        #endregion
        #endregion
    }
}
