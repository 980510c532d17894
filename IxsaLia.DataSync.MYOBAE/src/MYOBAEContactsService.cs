/*
 * Exposes the source database's client and supplier contacts to the sync host as a MEF-exported
 * contacts plugin. Settings are read from the host's settings service by Id into one
 * ContactsSettings object. The settings UI binds to that object, and GetContactList uses it to
 * build the connection and an optional last-modified filter. DoRefresh loads contacts into the
 * myobAEContacts list, adds three extra field values to each, then adds empty custom-field entries
 * for mapped fields. ThirdPartyObjects, GetFieldValue and GetClientRecordCount all read that same
 * list, so a refresh has to run before they return contacts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Common;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.MYOBAE.Models;
using IxsaLia.DataSync.MYOBAE.Settings;

using JetBrains.Annotations;

using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MessageBoxResult = System.Windows.MessageBoxResult;
using Serilog;

namespace IxsaLia.DataSync.MYOBAE
{
    [Export(typeof(IContactsService))]
    public class MYOBAEContactsService : IContactsService, ISyncServicePlugin
    {
        #region Fields

        /// <summary>
        /// Assigned from outside; DoRefresh hands it to GetContactList, which reports percentages
        /// through it only when it is not null.
        /// </summary>
        [UsedImplicitly]
        public IProgress<int> Progress;

        /// <summary>
        /// These keys are used both to read the host's settings in GetMyobAESettings and to name
        /// the entries returned by GetSettings and GetSetting.
        /// </summary>
        public const string ConnectionString = "ConnectionString";
        public const string LastUpdate = "LastUpdate";
        public const string DisableFilterByUncDate = "DisableFilterByUncDate";
        /// <summary>
        /// Compared with a field's Tag in DoRefresh to pick out custom fields.
        /// </summary>
        public const string CustomField = "CustomField";

        /// <summary>
        /// Format of the timestamp written into the SQL filter on ContactLastModified.
        /// </summary>
        public const string MYOBAEDateFormatDB = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Format in which LastUpdate is stored and which is tried first when parsing it back.
        /// </summary>
        public const string MYOBAEDateFormat = "dd/MM/yyyy HH:mm:ss";

        private readonly ICoreServices coreServices;
        /// <summary>
        /// Stays null until the first refresh or a ThirdPartyObjects read creates it.
        /// </summary>
        private List<ContactDto> myobAEContacts;
        private readonly ContactsSettings myobAESettings;
        private readonly string _logFile = AppDomain.CurrentDomain.BaseDirectory + @"Logging\MYOBAEContacts.json";
        private MappedFields mappedFields;

        #endregion Fields

        #region Constructor

        [ImportingConstructor]
        public MYOBAEContactsService([NotNull] ICoreServices coreService)
        {
            if (coreService == null)
            {
                throw new ArgumentNullException(nameof(coreService), "[NullGuard] coreService is null.");
            }

            coreServices = coreService;
            myobAESettings = new ContactsSettings();

            // Sets the default connection limit for ServicePoint objects created afterwards
            // anywhere in the process; with 8 processors it becomes 96.
            ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Returns an array copy of the current contacts, first creating an empty list if no
        /// refresh has run.
        /// </summary>
        public object ThirdPartyObjects => (myobAEContacts ?? (myobAEContacts = new List<ContactDto>())).ToArray() ?? throw new InvalidOperationException("[NullGuard] Return value of property 'System.Object IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::ThirdPartyObjects()' is null.");

        public string Name
        {
            get
            {
                return "MYOB AE";
            }
        }

        public ServiceKind Kind => ServiceKind.Contact;

        public string Description => Assembly.GetExecutingAssembly().GetName().Name ?? throw new InvalidOperationException("[NullGuard] Return value of property 'System.String IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::Description()' is null.");

        public Dictionary<string, object> ScriptVariables => new Dictionary<string, object>();

        /// <summary>
        /// Id is set before reading settings so GetMyobAESettings loads this service's entry. The
        /// control binds to the shared settings object, so the values it holds are the ones
        /// GetSettings reports.
        /// </summary>
        public UserControl UiSettingsControl(int serviceId)
        {
            Id = serviceId;
            GetMyobAESettings();

            return new MYOBAEContactsSettings(myobAESettings) ?? throw new InvalidOperationException("[NullGuard] Return value of method 'System.Windows.Controls.UserControl IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::UiSettingsControl(System.Int32)' is null.");
        }

        public ServiceSettings GetSettings
        {
            get
            {
                // A new collection is built on each read; the flag is stored as bool.ToString
                // text, which bool.TryParse reads back in GetMyobAESettings.
                ServiceSettings settings = new ServiceSettings
                {
                    new ServiceSetting { SettingName = ConnectionString, SettingValue = myobAESettings.ConnectionString },
                    new ServiceSetting { SettingName = LastUpdate, SettingValue = myobAESettings.LastUpdate },
                    new ServiceSetting { SettingName = DisableFilterByUncDate, SettingValue = myobAESettings.DisableFilterByUncDate.ToString() }
                };
                return settings ?? throw new InvalidOperationException("[NullGuard] Return value of property 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSettings IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetSettings()' is null.");
            }
        }

        public ServiceSetting GetSetting(string settingName)
        {
            if (settingName == null)
            {
                throw new ArgumentNullException(nameof(settingName), "[NullGuard] settingName is null.");
            }

            // Names are matched exactly, case included, against the key constants; any other name
            // throws ArgumentException.
            switch (settingName)
            {
                case ConnectionString:
                    return new ServiceSetting { SettingName = ConnectionString, SettingValue = myobAESettings.ConnectionString } ?? throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSetting IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetSetting(System.String)' is null.");
                case LastUpdate:
                    return new ServiceSetting { SettingName = LastUpdate, SettingValue = myobAESettings.LastUpdate } ?? throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSetting IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetSetting(System.String)' is null.");
                case DisableFilterByUncDate:
                    return new ServiceSetting { SettingName = DisableFilterByUncDate, SettingValue = myobAESettings.DisableFilterByUncDate.ToString() } ?? throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSetting IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetSetting(System.String)' is null.");
                default:
                    throw new ArgumentException("Not a valid setting name.");
            }
        }

        public FieldCollection ThirdPartyFields
        {
            get
            {
                // The field list comes from the shape of ContactDto. Settings are only loaded
                // here, as a side effect, when no connection string is held yet.
                FieldCollection returnCollection = TypeToFieldCollection.ToFieldCollection(typeof(ContactDto));

                if (string.IsNullOrEmpty(myobAESettings.ConnectionString))
                {
                    GetMyobAESettings();
                }

                return returnCollection ?? throw new InvalidOperationException("[NullGuard] Return value of property 'IxsaLia.DataSync.Extensibility.DataStructures.FieldCollection IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::ThirdPartyFields()' is null.");
            }
        }

        /// <summary>
        /// Zero before any refresh.
        /// </summary>
        public int GetClientRecordCount => myobAEContacts?.Count ?? 0;

        public int Id
        {
            get; set;
        }

        public MappedFields MappedFields
        {
            // Throws until a mapping has been assigned, which is why DoRefresh checks the backing
            // field before using this property.
            get => (this.mappedFields) ?? throw new InvalidOperationException("[NullGuard] Return value of property 'IxsaLia.DataSync.Extensibility.DataStructures.MappedFields IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::MappedFields()' is null.");
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value), "[NullGuard] Cannot set the value of property 'IxsaLia.DataSync.Extensibility.DataStructures.MappedFields IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::MappedFields()' to null.");
                }

                this.mappedFields = value;
            }
        }

        public string ScriptUsings => string.Empty ?? throw new InvalidOperationException("[NullGuard] Return value of property 'System.String IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::ScriptUsings()' is null.");
        public string ScriptMethods => string.Empty ?? throw new InvalidOperationException("[NullGuard] Return value of property 'System.String IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::ScriptMethods()' is null.");

        #endregion Properties

        #region Methods

        public bool ValidateSettings()
        {
            // Valid when AnyInvalidProperty reports no invalid property on the settings.
            return !myobAESettings.AnyInvalidProperty();
        }

        /// <summary>
        /// Failures are logged through Serilog and swallowed, so a log write never interrupts a
        /// refresh.
        /// </summary>
        private static void LogFile(string fileName, string textToLog)
        {
            try
            {
                File.AppendAllText(fileName, textToLog);
            }
            catch(Exception exception)
            {
                 Log.Error(exception, "An error occurred whilst writing to the log file.");
            }
        }

        /// <summary>
        /// Creates the Logging folder if needed and truncates the file, so each refresh starts an
        /// empty log; errors are logged and swallowed.
        /// </summary>
        private static void SetupAndClearLog(string fileName)
        {
            try
            {                
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                File.WriteAllText(fileName, string.Empty);
            }
            catch(Exception exception)
            {
                Log.Error(exception, "An error occurred whilst setting up and clearing the log.");
            }
        }
        
        public async Task<bool> DoRefresh(
            [UsedImplicitly]
            int serviceId, [UsedImplicitly]
            bool limitResultsForPreview = false, [UsedImplicitly] bool forceFullRefresh = false)
        {
            // Contacts are fetched first; with no mapping assigned the method still returns false,
            // even after a successful load.
            bool success = await GetContactList(serviceId, limitResultsForPreview, Progress, forceFullRefresh);

            if (success == false || mappedFields == null)
            {
                return false;
            }

            // Custom field object creation
            foreach (MappedField field in this.MappedFields)
            {
                // ThirdPartyFields builds a new collection on every read, so it is rebuilt once
                // per mapped field.
                foreach (var item in this.ThirdPartyFields)
                {
                    // An expression refers to a field as <Name>. For example, an expression
                    // containing <Region> matches the field Region, and if that field is tagged
                    // CustomField, every loaded contact gets the key "[Region]" set to an empty
                    // string.
                    if (field.ThirdPartyExpression.Contains("<" + item.FieldName + ">"))
                    {
                        if ((string)item.Tag == CustomField)
                        {
                            foreach (var contact in myobAEContacts)
                            {
                                contact["[" + item.FieldName + "]"] = string.Empty;
                            }
                        }
                    }
                }
            }

            return success;
        }

        private async Task<bool> GetContactList([UsedImplicitly]
                                                int serviceId, [UsedImplicitly]
                                                bool limitResultsForPreview, [UsedImplicitly]
                                                IProgress<int> progress, [UsedImplicitly]
                                                bool forceFullRefresh)
        {
            bool result = false;

            // Reloads settings for this id so the connection string and LastUpdate match the
            // host's current values.
            Id = serviceId;
            GetMyobAESettings();
            string lastUpdateDateTimeString = string.Empty;

            // An incremental filter is built only when a LastUpdate is stored and no full refresh
            // was asked for.
            if (!string.IsNullOrEmpty(myobAESettings.LastUpdate) && forceFullRefresh == false)
            {
                try
                {
                    // The stored dd/MM/yyyy text is tried first, then Convert.ToDateTime with the
                    // current culture. The parsed value is re-emitted as yyyy-MM-dd HH:mm:ss. If
                    // both parses fail, the warning is logged and the filter stays empty, which
                    // gives a full load.
                    if (!DateTime.TryParseExact(myobAESettings.LastUpdate, format: MYOBAEDateFormat, provider: CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime lastUpdateDate))
                    {
                        lastUpdateDate = Convert.ToDateTime(myobAESettings.LastUpdate);
                    }

                    lastUpdateDateTimeString = lastUpdateDate.ToString(MYOBAEDateFormatDB, provider: CultureInfo.InvariantCulture);
                }
                catch(Exception exception)
                {
                    Log.Warning(exception, "An error occurred while getting the last updated data.");
                }
            }

            string customQuery = lastUpdateDateTimeString != string.Empty ? "WHERE CT.ContactLastModified >= '" + lastUpdateDateTimeString + "'" : "";
            // Taken before the query runs, so rows changed during the download fall inside the >=
            // filter of the next incremental refresh.
            string dateTimeBeforeMyobAESearch = DateTime.Now.ToString(MYOBAEDateFormat, CultureInfo.InvariantCulture);
            
            SetupAndClearLog(_logFile);

            try
            {
                // An existing list is cleared rather than replaced, so rows from the previous
                // refresh never mix with new ones.
                if (myobAEContacts == null)
                {
                    myobAEContacts = new List<ContactDto>();
                }
                else
                {
                    myobAEContacts.Clear();
                }

                // The context is built from the metadata template filled with the stored
                // connection string; the query is the contacts template with the optional filter.
                DbRawSqlQuery<ContactDto> contactsQuery = new VPMSEREntities(Helpers.ApplyParameters(Helpers.ConnectionString, myobAESettings.ConnectionString)).Database.SqlQuery<ContactDto>(Helpers.GetMyobAERequest(QueryName.GetContacts, customQuery));
                // AnyAsync, CountAsync and the foreach below each execute the query. With no rows
                // the method returns false and LastUpdate is not advanced.
                bool dataExist = await contactsQuery.AnyAsync();

                if (dataExist)
                {
                    // A preview fixes the denominator at 250 to match the break below. For
                    // example, 50 of 200 contacts reports 25; a preview over only 100 rows stops
                    // at 40.
                    int total = limitResultsForPreview == false ? await contactsQuery.CountAsync() : 250;

                    foreach (var item in contactsQuery)
                    {
                        // Contacts are enriched one at a time, and each waits for its three
                        // lookups before the next row is read.
                        myobAEContacts.Add(await GetContactExtraValues(item));

                        progress?.Report((myobAEContacts.Count * 100) / total);

                        if (limitResultsForPreview && myobAEContacts.Count == 250)
                        {
                            break;
                        }
                    }

                    // Log the amount of data downloaded
	                LogFile(_logFile, "Total contacts: " + total);

                    // Advanced only after the loop ends; after an exception or an empty result the
                    // earlier value stays.
                    myobAESettings.LastUpdate = dateTimeBeforeMyobAESearch;
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and also shown in a dialog when the host supplies one. The
                // method then returns false, and any contacts added before the failure stay in the
                // list.
                Log.Error(ex, "An error occurred whilst processing the MYOB AE response.");
                coreServices.MessageDialogService?.InvokeShow(ex.StackTrace, ex.Message, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }

            return result;
        }

        private async Task<ContactDto> GetContactExtraValues(ContactDto contact)
        {
            // Contacts without a client code keep their ACN, ABN and TFN as they are.
            if (!string.IsNullOrEmpty(contact.ClientCode))
            {
                // A new context is created for each contact. SingleOrDefaultAsync gives null when
                // no value exists and throws if several rows match; that exception reaches the
                // catch in GetContactList and fails the refresh.
                VPMSEREntities Context = new VPMSEREntities(Helpers.ApplyParameters(Helpers.ConnectionString, myobAESettings.ConnectionString));

                //get ACN
                contact.ACN = await Context.Database.SqlQuery<string>(Helpers.GetMyobAERequest(QueryName.GetExtraFieldByClientCode, "ACN"), new SqlParameter("@clientCode", contact.ClientCode)).SingleOrDefaultAsync();

                //get ABN
                contact.ABN = await Context.Database.SqlQuery<string>(Helpers.GetMyobAERequest(QueryName.GetExtraFieldByClientCode, "ABN"), new SqlParameter("@clientCode", contact.ClientCode)).SingleOrDefaultAsync();

                //get TFN
                contact.TFN = await Context.Database.SqlQuery<string>(Helpers.GetMyobAERequest(QueryName.GetExtraFieldByClientCode, "TFN"), new SqlParameter("@clientCode", contact.ClientCode)).SingleOrDefaultAsync();
            }

            return contact;
        }

        public object GetFieldValue(int index, string fieldName)
        {
            if (fieldName == null)
            {
                throw new ArgumentNullException(nameof(fieldName), "[NullGuard] fieldName is null.");
            }

            // The index is not checked here; an index out of range throws from the list.
            foreach (PropertyInfo property in myobAEContacts[index].GetType().GetProperties())
            {
                // Scalar properties must match fieldName exactly. A property whose type name
                // starts with "Business" is treated as a nested object addressed by prefix. For
                // example, AddressCity with a property Address searches Address's properties for
                // one whose name starts with City.
                if (!property.PropertyType.FullName.StartsWith("Business"))
                {
                    if (property.Name == fieldName)
                    {
                        // A matching property whose value is null throws instead of returning
                        // null.
                        return property.GetValue(myobAEContacts[index], null) ?? throw new InvalidOperationException("[NullGuard] Return value of method 'System.Object IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetFieldValue(System.Int32,System.String)' is null.");
                    }
                }
                else if (fieldName.StartsWith(property.Name))
                {
                    object subObject = property.GetValue(myobAEContacts[index], null);
                    if (subObject == null)
                    {
                        throw new InvalidOperationException("[NullGuard] Return value of method 'System.Object IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetFieldValue(System.Int32,System.String)' is null.");
                    }
                    else if (!subObject.GetType().IsArray)
                    {
                        // Replace removes every occurrence of the property name, not only the
                        // leading one.
                        fieldName = fieldName.Replace(property.Name, "");
                        foreach (PropertyInfo pInfo in property.PropertyType.GetProperties())
                        {
                            if (fieldName.StartsWith(pInfo.Name))
                            {
                                return pInfo.GetValue(subObject, null) ?? throw new InvalidOperationException("[NullGuard] Return value of method 'System.Object IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetFieldValue(System.Int32,System.String)' is null.");
                            }
                        }
                    }
                    else
                    {
                        // For arrays, the first element that has a property with exactly that name
                        // supplies the value.
                        foreach (object subdata in (Array)subObject)
                        {
                            fieldName = fieldName.Replace(property.Name, "");
                            foreach (PropertyInfo pInfo in subdata.GetType().GetProperties())
                            {
                                if (fieldName == pInfo.Name)
                                {
                                    return pInfo.GetValue(subdata, null) ?? throw new InvalidOperationException("[NullGuard] Return value of method 'System.Object IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetFieldValue(System.Int32,System.String)' is null.");

                                }
                            }
                        }
                    }
                }
            }

            // Reached when nothing matched, so an unknown field name throws instead of returning
            // null.
            throw new InvalidOperationException("[NullGuard] Return value of method 'System.Object IxsaLia.DataSync.MYOBAE.MYOBAEContactsService::GetFieldValue(System.Int32,System.String)' is null.");
        }
        
        #endregion Methods

        #region Utilities

        private void GetMyobAESettings()
        {
            // Reads this service's entry by Id, so Id must be set first. A flag text that
            // bool.TryParse rejects leaves the flag false.
            ServiceSettings settings = coreServices.SettingsService.GetServiceSettings(Id);

            myobAESettings.ConnectionString = settings.GetSettingValue(ConnectionString);
            myobAESettings.LastUpdate = settings.GetSettingValue(LastUpdate);
            bool.TryParse(settings.GetSettingValue(DisableFilterByUncDate), out bool disableFilterByUncDate);
            myobAESettings.DisableFilterByUncDate = disableFilterByUncDate;
        }

        private void SetReplicatedFieldValues()
        {
        }

        #endregion Utilities
    }
}
