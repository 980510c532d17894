/*
 * Exposes Xero Practice Manager clients as a contacts source. DoRefresh loads the stored settings
 * for the service Id, fetches the client list as XML and deserialises it into an XpmClient array.
 * It then copies nested objects into flat properties and, when a mapped expression uses a custom
 * field, fetches each client's custom values in rate-limited batches. Every request goes through
 * GetXmlDocFromApiOrDebugFile, which gets an access token from PerformAuthentication. That method
 * is serialised by a semaphore because it may replace the in-memory refresh token. GetXpmSettings
 * must run before GetXpmAuthSettings, which throws when no TenantId has been loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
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
using IxsaLia.DataSync.XeroPracticeManager.Configuration;
using IxsaLia.DataSync.XeroPracticeManager.Settings;
using NullGuard;
using Serilog;
using Xero.NetStandard.OAuth2.Config;
using Xero.NetStandard.OAuth2.Token;

namespace IxsaLia.DataSync.XeroPracticeManager
{
  /// <summary>
  /// Exported through MEF as an IContactsService; composition uses the [ImportingConstructor]
  /// overload, while the second constructor takes an explicit XeroConfiguration.
  /// </summary>
  [Export(typeof(IContactsService))]
  public class XpmContactsService : IContactsService
  {
    #region Fields

    private readonly ICoreServices _coreServices;
    /// <summary>
    /// Null until DoRefresh succeeds or UpdateXpmClients is called; GetClientRecordCount treats
    /// null as zero, but GetFieldValue indexes it directly.
    /// </summary>
    private XpmClient[] _xpmClients;
    private readonly ContactsSettings _xpmSettings;

    /// <summary>
    /// Set only by GetCustomFields and then reused for the life of this instance; a failed fetch
    /// leaves it null, so the next call asks the API again.
    /// </summary>
    private XpmFieldDefinition[] _customFieldDefinitions;
    private readonly XeroAuthService _xeroAuthService;
    /// <summary>
    /// Initial and maximum count of 1, so only one PerformAuthentication call at a time reads and
    /// replaces the refresh token.
    /// </summary>
    private readonly System.Threading.SemaphoreSlim _authenticationLock = new System.Threading.SemaphoreSlim(1, 1);

    /// <summary>
    /// These names key the stored service settings in GetSettings, GetSetting and GetXpmSettings;
    /// CustomField is also the Tag that marks custom entries in ThirdPartyFields.
    /// </summary>
    public const string RefreshToken = "RefreshToken";
    public const string TenantId = "TenantId";
    public const string UserId = "UserId";
    public const string LastUpdate = "LastUpdate";
    public const string DisableFilterByUncDate = "DisableFilterByUncDate";
    public const string CustomField = "CustomField";
    /// <summary>
    /// Used both to store LastUpdate and to format the modifiedsince filter sent to the API.
    /// </summary>
    public const string XpmDateFormatUTC = "yyyy-MM-ddTHH:mm:ss";
    public const string XpmDateFormat = "dd/MM/yyyy HH:mm:ss";
    #endregion

    [ImportingConstructor]
    public XpmContactsService(ICoreServices coreService)
    {
      _coreServices = coreService;
      _xpmSettings = new ContactsSettings();
      _xeroAuthService = new XeroAuthService(new XpmConfig());
      // This static setting applies to every endpoint in the process. With 8 processors it allows
      // 96 concurrent connections per endpoint, which the parallel custom-field requests in
      // DoRefresh can use.
      ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;
    }

    public XpmContactsService(ICoreServices coreService, XeroConfiguration config)
    {
      _coreServices = coreService;
      _xpmSettings = new ContactsSettings();
      _xeroAuthService = new XeroAuthService(config);
      ServicePointManager.DefaultConnectionLimit = Environment.ProcessorCount * 12;
    }

    public object ThirdPartyObjects => _xpmClients;
    public string Name => $"Xero Practice Manager";
    public ServiceKind Kind => ServiceKind.Contact;
    public string Description => Assembly.GetExecutingAssembly().GetName().Name;
    public BitmapFrame Image
    {
      get
      {
        try
        {
          // Any failure, such as a missing resource stream, falls into the catch and yields no
          // image.
          return BitmapFrame.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream("IxsaLia.DataSync.XeroPracticeManager.XeroPracticeManager.png"));
        }
        catch
        {
          return null;
        }
      }
    }
    /// <summary>
    /// Throws on every read; scripting variables are not offered by this service.
    /// </summary>
    public Dictionary<string, object> ScriptVariables => throw new NotSupportedException();

    public UserControl UiSettingsControl(int serviceId)
    {
      // Id must be set first because GetXpmSettings looks the settings up by it.
      Id = serviceId;
      GetXpmSettings();

      return new XpmContactsSettings(_xpmSettings);
    }

    public ServiceSettings GetSettings
    {
      get
      {
        
        // The refresh token is encrypted before it leaves the service; a missing TenantId becomes
        // an empty string and LastUpdate is passed on as stored.
        ServiceSettings serviceSettings = new ServiceSettings
        {
          new ServiceSetting{SettingName = RefreshToken, SettingValue = EncryptionHelper.TryEncrypt(_xpmSettings.RefreshToken, "ENCRYPTION_KEY_PLACEHOLDER", "ENCRYPTION_IV_PLACEHOLDER") },
          new ServiceSetting{SettingName = TenantId, SettingValue = _xpmSettings.TenantId?.ToString() ?? string.Empty},
          new ServiceSetting{SettingName = UserId, SettingValue = _xpmSettings.UserId.ToString()},
          new ServiceSetting{SettingName = LastUpdate, SettingValue = _xpmSettings.LastUpdate},
          new ServiceSetting{SettingName = DisableFilterByUncDate, SettingValue = _xpmSettings.DisableFilterByUncDate.ToString()}
        };

        return serviceSettings;
      }
    }

    public ServiceSetting GetSetting(string settingName)
    {
      // Returns the same values as GetSettings, one name at a time; any name other than the five
      // constants throws ArgumentException.
      switch (settingName)
      {
        case RefreshToken:
          return new ServiceSetting
          {
            SettingName = RefreshToken,
            SettingValue = EncryptionHelper.TryEncrypt(_xpmSettings.RefreshToken, "ENCRYPTION_KEY_PLACEHOLDER", "ENCRYPTION_IV_PLACEHOLDER")
          };
        case TenantId:
          return new ServiceSetting
          {
            SettingName = TenantId,
            SettingValue = _xpmSettings.TenantId?.ToString() ?? string.Empty
          };
        case UserId:
          return new ServiceSetting
          {
            SettingName = UserId,
            SettingValue = _xpmSettings.UserId?.ToString() ?? string.Empty
          };
        case LastUpdate:
          return new ServiceSetting
          {
            SettingName = LastUpdate,
            SettingValue = _xpmSettings.LastUpdate
          };
        case DisableFilterByUncDate:
          return new ServiceSetting
          {
            SettingName = DisableFilterByUncDate,
            SettingValue = _xpmSettings.DisableFilterByUncDate.ToString()
          };
        default:
          throw new ArgumentException("Not a valid setting name.");
      }
    }


    public FieldCollection ThirdPartyFields
    {
      get
      {
        // Built-in fields come from reflecting over XpmClient; custom fields are appended below.
        FieldCollection fieldCollection = TypeToFieldCollection.ToFieldCollection(typeof(XpmClient));
        // An empty token means the settings have not been loaded for the current Id yet.
        if (string.IsNullOrEmpty(_xpmSettings.RefreshToken))
        {
          //Settings not found or not populated
          GetXpmSettings();
        }
        // Throws when TenantId is missing, so this getter fails before any custom-field lookup.
        AuthSettings authSettings = GetXpmAuthSettings();
        // The first call blocks on an API request; later calls return the cached definitions.
        XpmFieldDefinition[] xpmFieldDefinitions = GetCustomFields(authSettings);
          
        
        // A failed definition fetch still yields the built-in fields.
        if (xpmFieldDefinitions == null)
          return fieldCollection;

        foreach (XpmFieldDefinition definition in xpmFieldDefinitions)
        {
          // Only definitions flagged for clients with a Text, Date or Boolean value become fields;
          // any other value element is skipped.
          if (definition.UseClient && new[] { "Text", "Date", "Boolean" }.Contains(definition.ValueElement))
          {
            //Add field definition to the collection.
            GalsaLiaField field = new GalsaLiaField
            {
              FieldName = definition.Name               
            };
            // Date maps to DateTime, while Boolean stays a string because ApplyCustomFields stores
            // the raw Boolean text.
            switch (definition.ValueElement)
            {
                  case "Date":
                    field.CSTypeName = "System.DateTime";
                    break;
                  case "Boolean":
                    field.CSTypeName = "System.String";
                    break;
                  default:
                    field.CSTypeName = "System.String";
                    break;
                }
            // DoRefresh checks this tag to tell custom fields from built-in ones.
            field.Tag = CustomField;

            fieldCollection.Add(field);
          }
        }

        return fieldCollection;
      }
    }

    public int GetClientRecordCount => _xpmClients?.Count() ?? 0;
    public int Id { get; set; }
    [AllowNull]
    public MappedFields MappedFields { get; set; }

    public string ScriptUsings => string.Empty;
    public string ScriptMethods => string.Empty;

    /// <summary>
    /// No checks are made; it always reports valid.
    /// </summary>
    public bool ValidateSettings()
    {
      return true;
    }

    /// <summary>
    /// Writes the node through an XmlWriter with the declaration omitted and indentation on; on any
    /// error it logs and returns null.
    /// </summary>
    private static String GetXmlWithoutHeader(XmlNode doc)
    {
      try
      {
        StringBuilder stringBuilder = new StringBuilder();
        XmlWriterSettings settings = new XmlWriterSettings
        {
          OmitXmlDeclaration = true, 
          Indent = true 
        };

        using (XmlWriter xw = XmlWriter.Create(stringBuilder, settings))
        {
          doc.WriteTo(xw);
        }
        return stringBuilder.ToString();
      }
      catch (Exception e)
      {
        Log.Error(e, "An error occurred whilst stripping the header from the Xml");
        return null;
      }
    }

    public async Task<bool> DoRefresh(int serviceId, bool limitResultsForPreview = false, bool forceFullRefresh = false)
    {
      Id = serviceId;
      GetXpmSettings();
      AuthSettings authSettings = GetXpmAuthSettings();

      // Captured before the request and stored only on success, so records changed while the fetch
      // runs are picked up by the next incremental refresh.
      string dateTimeBeforeSearch = DateTime.Now.ToString(XpmDateFormatUTC, CultureInfo.InvariantCulture);

      string dateFilter = string.Empty;
      // The incremental filter applies only when a LastUpdate exists, filtering is not disabled
      // and no full refresh is forced; otherwise every client is requested.
      if (!string.IsNullOrEmpty(_xpmSettings.LastUpdate) && !_xpmSettings.DisableFilterByUncDate && !forceFullRefresh)
      {
        // The exact stored format is tried first, then a lenient invariant parse; if both fail, no
        // filter is added and the full list is fetched.
        if (DateTime.TryParseExact(_xpmSettings.LastUpdate, XpmDateFormatUTC, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var parsedLastUpdate))
        {
          dateFilter = GetDateFilter(parsedLastUpdate);
        }
        else if (DateTime.TryParse(_xpmSettings.LastUpdate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsedLastUpdate))
        {
          dateFilter = GetDateFilter(parsedLastUpdate);
        }
      }

      // The raw response is also saved as XeroPracticeManagerClients.xml in the Logging folder.
      XmlSuccessResult result = await GetXmlDocFromApiOrDebugFile(authSettings, XpmApiMethod.ClientList, string.Empty,
        $"detailed=true{dateFilter}", "XeroPracticeManagerClients.xml");

      if (result?.XmlDocument != null && result.Success)
      {
        //Remove the xml header from the FIRST node only. If you remove it from the whole document
        //only the FIRST <clients> object gets the xmlns attribute added, this causes the deserialiser to break
        string xml = GetXmlWithoutHeader(result.XmlDocument);
        // A null string from GetXmlWithoutHeader makes GetBytes throw inside the try below, so the
        // refresh ends with a dialog and returns false.
        XmlSerializer serializer = new XmlSerializer(typeof(XpmClientResponse));

        XpmClientResponse xpmClientResponse;
        try
        {
          using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
          {
            using (XmlReader xmlReader = XmlReader.Create(memoryStream))
            {
              xpmClientResponse = (XpmClientResponse)serializer.Deserialize(xmlReader);
              int clientCount = xpmClientResponse.Clients.Count();
              Log.Information("Retrieved {ClientCount} clients from Xero Practice Manager.", clientCount);
              // A preview keeps only the first 50 clients.
              _xpmClients = limitResultsForPreview ? xpmClientResponse.Clients.AsEnumerable().Take(50).ToArray() : xpmClientResponse.Clients;
              // Runs after _xpmClients is assigned because it works on that field.
              SetReplicatedFieldValues();
            }
          }
        }
        catch (Exception e)
        {
          Log.Error(e, "Failed to deserialise Xml Response");
          // Returns before LastUpdate is stamped, so the next run repeats the same window.
          _coreServices.MessageDialogService?.InvokeShow(e.StackTrace, e.Message, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
          return false;
        }
        
        //If a custom field is mapped then make some async calls to retrieve the custom field values. Added this as XPM fires a Xml Parse Exception
        //when querying all data at once.
        bool customFieldFound = false;
        //Does the mapped fields collection have any custom fields mapped
        if (MappedFields != null)
        {
          try
          {
            // ThirdPartyFields is rebuilt for every mapped field; after the first pass its custom
            // definitions come from the cache.
            foreach (MappedField mappedField in MappedFields)
            {
              foreach (GalsaLiaField customField in ThirdPartyFields)
              {
                //Does the expression contain the field name
                if (mappedField.ThirdPartyExpression.Contains("<" + customField.FieldName + ">") &&
                    (string) customField.Tag == CustomField)
                {
                  customFieldFound = true;
                  // Seeds an empty value on every client so those whose custom-field fetch fails
                  // still carry the key.
                  foreach (XpmClient xpmClient in _xpmClients)
                    xpmClient[customField.FieldName] = string.Empty;
                }
              }
            }
          }
          catch (Exception e)
          {
            Log.Error(e, "Error whilst retrieving custom fields");
            throw;
          }
        }
        
        //If one mapped field is a custom field then go to the API for each client and pull down the custom field values
        
        if (customFieldFound)
        {
          try
          {
            Log.Verbose("Custom Fields have been found, pulling down custom fields");
            Stopwatch watch = new Stopwatch();
            // A non-integer setting throws FormatException, which the catch below logs and
            // rethrows.
            int maxRequestsPerSecond = int.Parse(Helpers.CustomFieldRateLimitRequestsPerSecond, NumberStyles.Integer);
            int splitMilliseconds = 1000;

            // Each chunk holds up to maxRequestsPerSecond per-client requests and is awaited as a
            // group.
            var taskQuery = _xpmClients.Select(x => ApplyCustomFields(x, authSettings))
                                       .Chunks(maxRequestsPerSecond);

            List<XpmClient> clientsWithCustomFields = new List<XpmClient>();

            watch.Start();
            foreach (var taskChunk in taskQuery)
            {
              clientsWithCustomFields.AddRange(await Task.WhenAll(taskChunk));
              // Pads each chunk to at least one second. With a limit of 5 and a chunk that
              // finishes in 300 ms, it waits 700 ms before the next chunk.
              if (watch.ElapsedMilliseconds < splitMilliseconds)
                await Task.Delay((int)(splitMilliseconds - watch.ElapsedMilliseconds));
              // Restarting after the delay means the next chunk's timing covers only its own
              // requests.
              watch.Restart();
            }

            // ApplyCustomFields returns the same client instances, so the array keeps the original
            // order of the chunks.
            _xpmClients = clientsWithCustomFields.ToArray();
          }
          catch (Exception e)
          {
            Log.Error(e, "Error while building the custom field processing tasks");
            throw;
          }
        }
      }
      else
      {
        // Covers a null result, a missing document and an API failure alike.
        _coreServices.MessageDialogService?.InvokeShow(result?.ErrorMessage ?? "An error occurred whilst performing the sync", "There was an error connecting to XPM", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
        return false;
      }

      // Only the in-memory settings change here; reading GetSettings afterwards returns the new
      // value.
      _xpmSettings.LastUpdate = dateTimeBeforeSearch;
      return true;
    }

    public async Task<bool> TestConnection(int serviceId)
    {
      Id = serviceId;
      GetXpmSettings();

      AuthSettings authSettings = GetXpmAuthSettings();

      // A staff list request is enough to prove that the token and tenant work. A missing TenantId
      // throws from GetXpmAuthSettings before this request is made.
      XmlSuccessResult result = await GetXmlDocFromApiOrDebugFile(authSettings, XpmApiMethod.StaffList, string.Empty, "");

      if (result?.XmlDocument != null && result.Success)
        return true;

      return false;
    }

    private async Task<XpmClient> ApplyCustomFields(XpmClient xpmClient, AuthSettings authSettings)
    {
      // The numeric ID is preferred; the UUID is used only when ID has no value.
      string clientId = xpmClient.ID.HasValue ? xpmClient.ID.ToString() : xpmClient.UUID;

      try
      {
        // Any failure ends in the catch below, including a null result from a failed fetch. The
        // client then keeps the empty values seeded in DoRefresh.
        XpmCustomFieldValue[] xpmCustomFieldValues = await GetXpmCustomFieldValues(clientId, authSettings);
        foreach (var xpmCustomFieldValue in xpmCustomFieldValues)
        {
          // The first non-blank value wins, checked in the order Text, Date, Boolean.
          if (!string.IsNullOrWhiteSpace(xpmCustomFieldValue.Text))
          {
            xpmClient[xpmCustomFieldValue.Name] = xpmCustomFieldValue.Text;
            continue;
          }

          if (!string.IsNullOrWhiteSpace(xpmCustomFieldValue.Date))
          {
            // The date is parsed in the invariant culture and stored as a short date in the
            // current culture, so any time part is dropped.
            DateTime date = DateTime.Parse(xpmCustomFieldValue.Date, CultureInfo.InvariantCulture);
            xpmClient[xpmCustomFieldValue.Name] = date.ToShortDateString();
            continue;
          }

          if (!string.IsNullOrWhiteSpace(xpmCustomFieldValue.Boolean))
          {
            xpmClient[xpmCustomFieldValue.Name] = xpmCustomFieldValue.Boolean;
          }
        }
      }
      catch (Exception e)
      {
        Log.Error(e, "Failed to retrieve custom fields for Client: {ClientId}", clientId);
      }

      return xpmClient;
    }

    private static string GetDateFilter(DateTime parsedLastUpdate)
    {
      // Starts with "&" because DoRefresh appends it after "detailed=true"; the local value is
      // converted to UTC first.
      return $"&modifiedsince={parsedLastUpdate.ToUniversalTime().ToString(XpmDateFormatUTC, CultureInfo.InvariantCulture)}";
    }

    /// <summary>
    /// Loads a local XML file without authenticating when loadFromDebugXmlFile is given; otherwise
    /// it calls the live API and can save a copy of the response.
    /// </summary>
    private async Task<XmlSuccessResult> GetXmlDocFromApiOrDebugFile(AuthSettings authSettings, XpmApiMethod apiMethod, string id, string param, string logToFile = null, string loadFromDebugXmlFile = null)
    {
      try
      {
        if (string.IsNullOrEmpty(loadFromDebugXmlFile))
        {
          string requestUri = Helpers.GetXpmV3ApiUrl(apiMethod, id, param);
          string accessToken = await PerformAuthentication();
          XmlSuccessResult response = await Helpers.PerformApiRequest(requestUri, accessToken, authSettings.TenantID);
          // A null response, or a success without a document, becomes a failure so callers can
          // rely on XmlDocument when Success is true.
          if (response == null || (response.Success && response.XmlDocument == null))
          {
            return XmlSuccessResult.CreateFailure("XML return is null!");
          }

          if (!response.Success)
            return response;

          // Saving the copy is best effort; an I/O error is logged and the response is still
          // returned.
          if (!string.IsNullOrEmpty(logToFile))
          {
            try
            {
              string loggingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
              if (!Directory.Exists(loggingPath))
              {
                Directory.CreateDirectory(loggingPath);
              }
              response.XmlDocument.Save(Path.Combine(loggingPath, logToFile));
            }
            catch (Exception ex)
            {
              Log.Error(ex, "An error occurred whilst persisting the XML");
            }
          }
          return response;
        }
        XmlDocument doc = new XmlDocument();
        doc.Load(loadFromDebugXmlFile);
        return XmlSuccessResult.CreateSuccess(doc);
      }
      catch (Exception e)
      {
        // Any exception, including authentication errors, becomes a failure result rather than
        // escaping to the caller.
        Log.Error(e, "An error occurred while retrieving the XPM Clients");
        return XmlSuccessResult.CreateFailure($"An error occurred while retrieving the XPM Clients. {e.Message}");
      }
    }

    //Retrieves an objects field value by its name, available for third party objects only.
    public object GetFieldValue(int index, string fieldName)
    {
      // Properties whose type name starts with "Business" are treated as nested objects; all
      // others must match fieldName exactly. An index outside _xpmClients throws.
      PropertyInfo[] propertyInfo = _xpmClients[index].GetType().GetProperties();
      foreach (PropertyInfo property in propertyInfo)
      {
        if (!property.PropertyType.FullName.StartsWith("Business"))
        {
          if (property.Name == fieldName)
          {
            return property.GetValue(_xpmClients[index], null);
          }
        }
        else if (fieldName.StartsWith(property.Name))
        {
          // A null nested object yields null without checking further properties.
          object propertyValue = property.GetValue(_xpmClients[index], null);
          if (propertyValue == null)
          {
            return null;
          }
          if (!propertyValue.GetType().IsArray)
          {
            // The parent name is stripped, and the first child whose name starts the remainder
            // wins. For example, a property "Address" and a fieldName "AddressCity" leave "City".
            fieldName = fieldName.Replace(property.Name, "");
            PropertyInfo[] properties = property.PropertyType.GetProperties();
            foreach (PropertyInfo childProperty in properties)
            {
              if (fieldName.StartsWith(childProperty.Name))
              {
                return childProperty.GetValue(propertyValue, null);
              }
            }
          }
          else
          {
            // For array properties, the value comes from the first element that has a property
            // with exactly the remaining name.
            foreach (object item in (Array)propertyValue)
            {
              fieldName = fieldName.Replace(property.Name, "");
              PropertyInfo[] itemProperties = item.GetType().GetProperties();
              foreach (PropertyInfo itemProperty in itemProperties)
              {
                if (fieldName == itemProperty.Name)
                {
                  return itemProperty.GetValue(item, null);
                }
              }
            }
          }
        }
      }
      // No matching property yields null.
      return null;
    }

    /// <summary>
    /// Replaces the cached clients wholesale, including any custom values already applied.
    /// </summary>
    public void UpdateXpmClients(XpmClient[] newClientArray)
    {
      _xpmClients = newClientArray;
    }

    /// <summary>
    /// Flattens nested XML objects into top-level properties so each one can be mapped as a plain
    /// field; missing objects reset their flat fields to zero or empty.
    /// </summary>
    private void SetReplicatedFieldValues()
    {
      foreach (var xpmClient in _xpmClients)
      {
        if (xpmClient.AccountManager != null)
        {
          xpmClient.AccountManagerID = xpmClient.AccountManager.ID;
          xpmClient.AccountManagerName = xpmClient.AccountManager.Name ?? "";
        }
        else
        {
          xpmClient.AccountManagerID = 0;
          xpmClient.AccountManagerName = "";
        }

        if (xpmClient.JobManager != null)
        {
          xpmClient.JobManagerID = xpmClient.JobManager.ID;
          xpmClient.JobManagerName = xpmClient.JobManager.Name ?? "";
        }
        else
        {
          xpmClient.JobManagerID = 0;
          xpmClient.JobManagerName = "";
        }

        if (xpmClient.AccountType != null)
        {
          xpmClient.AccountTypeCostMarkup = xpmClient.AccountType.CostMarkup;
          xpmClient.AccountTypeName = xpmClient.AccountType.Name ?? "";
          xpmClient.AccountTypePaymentDay = xpmClient.AccountType.PaymentDay;
          xpmClient.AccountTypePaymentTerm = xpmClient.AccountType.PaymentTerm;
        }
        else
        {
          xpmClient.AccountTypeCostMarkup = 0;
          xpmClient.AccountTypeName = "";
          xpmClient.AccountTypePaymentDay = 0;
          xpmClient.AccountTypePaymentTerm = "";
        }

        if (xpmClient.Contacts != null && xpmClient.Contacts.Any())
        {
          // Called only for a non-empty array, which GetXpmPrimaryContact needs for its fallback.
          var primaryContact = GetXpmPrimaryContact(xpmClient.Contacts);
          xpmClient.ContactsAddressee = primaryContact.Addressee;
          xpmClient.ContactsEmail = primaryContact.Email ?? "";
          xpmClient.ContactsID = primaryContact.ID;
          xpmClient.ContactsMobile = primaryContact.Mobile ?? "";
          xpmClient.ContactsName = primaryContact.Name ?? "";
          xpmClient.ContactsPhone = primaryContact.Phone ?? "";
          xpmClient.ContactsPosition = primaryContact.Position ?? "";
          xpmClient.ContactsSalutation = primaryContact.Salutation ?? "";
          xpmClient.ContactsIsPrimary = primaryContact.IsPrimary ?? string.Empty;
        }
        else
        {
          xpmClient.ContactsAddressee = "";
          xpmClient.ContactsEmail = "";
          xpmClient.ContactsID = 0;
          xpmClient.ContactsMobile = "";
          xpmClient.ContactsName = "";
          xpmClient.ContactsPhone = "";
          xpmClient.ContactsPosition = "";
          xpmClient.ContactsSalutation = "";
          xpmClient.ContactsIsPrimary = string.Empty;
        }
        
        if (xpmClient.Notes != null && xpmClient.Notes.Any())
        {
          // Only the first note is copied.
          xpmClient.NotesCreatedBy = xpmClient.Notes[0].CreatedBy;
          xpmClient.NotesDate = xpmClient.Notes[0].Date;
          xpmClient.NotesFolder = xpmClient.Notes[0].Folder;
          xpmClient.NotesText = xpmClient.Notes[0].Text;
          xpmClient.NotesTitle = xpmClient.Notes[0].Title;
        }
        else
        {
          xpmClient.NotesCreatedBy = "";
          // An empty DateTime, which is DateTime.MinValue.
          xpmClient.NotesDate = new DateTime();
          xpmClient.NotesFolder = "";
          xpmClient.NotesText = "";
          xpmClient.NotesTitle = "";
        }

        // With no groups, GroupId and GroupName are left as deserialised and not reset.
        if (xpmClient.Groups != null && xpmClient.Groups.Any())
        {
          xpmClient.GroupId = xpmClient.Groups[0].ID;
          xpmClient.GroupName = xpmClient.Groups[0].Name;
        }

      }
    }

    private XpmContact GetXpmPrimaryContact(XpmContact[] contacts)
    {
      // Only the exact, case-sensitive value "Yes" marks a primary contact; with none, the first
      // contact is used.
      var primaryContacts = contacts.Where(c => !string.IsNullOrEmpty(c.IsPrimary) && c.IsPrimary.Equals("Yes")).ToArray();
      if (!primaryContacts.Any())
        return contacts[0];

      return primaryContacts.First();
    }

    private XpmFieldDefinition[] GetCustomFields(AuthSettings authSettings)
    {
      // Returns the cached definitions without another API call.
      if (_customFieldDefinitions != null)
        return _customFieldDefinitions;

      // Blocks the caller until the request completes. Running the request on the thread pool
      // means its continuations do not need the blocked caller's context.
      XmlSuccessResult response = Task.Run(() => GetXmlDocFromApiOrDebugFile(authSettings, XpmApiMethod.CustomFieldsDefinition,
                                              string.Empty, "detailed=true", "XeroPracticeManagerCustomDefinitions.xml")).GetAwaiter().GetResult();

      if (response?.XmlDocument != null && response.Success)
      {
        XmlSerializer serializer = new XmlSerializer(typeof(XpmCustomFieldDefinitionResponse));

        // The document is serialised again to a string and read back through the XmlSerializer.
        using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(response.XmlDocument.OuterXml)))
        {
          using (XmlReader xmlReader = XmlReader.Create(memoryStream))
          {
            XpmCustomFieldDefinitionResponse xpmCustomFieldDefinitionResponse = (XpmCustomFieldDefinitionResponse)serializer.Deserialize(xmlReader);

            _customFieldDefinitions = xpmCustomFieldDefinitionResponse.CustomFieldDefinitions;
            return _customFieldDefinitions;
          }
        }
      }
      else
      {
        // On failure a dialog is shown and null is returned; nothing is cached, so a later call
        // tries again.
        _coreServices.MessageDialogService?.InvokeShow(response?.ErrorMessage ?? "An error occurred whilst retrieving the custom fields", "There was an error connecting to XPM", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
      }

      return null;
    }

    private async Task<XpmCustomFieldValue[]> GetXpmCustomFieldValues(string clientId, AuthSettings authSettings)
    {
      
      // Called once per client from ApplyCustomFields; unlike the list requests, the response is
      // not saved to disk.
      XmlSuccessResult response = await GetXmlDocFromApiOrDebugFile(authSettings, XpmApiMethod.ClientCustomFieldValues,
                                              clientId, "detailed=true");
      if (response?.XmlDocument != null && response.Success)
      {
        XmlSerializer serializer = new XmlSerializer(typeof(XpmCustomFieldValueResponse));

        using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(response.XmlDocument.OuterXml)))
        {
          using (XmlReader xmlReader = XmlReader.Create(memoryStream))
          {
            XpmCustomFieldValueResponse result = (XpmCustomFieldValueResponse)serializer.Deserialize(xmlReader);
            return result.CustomFields;
          }
        }
      }
      else
      {
        // Shows a dialog for each client whose fetch fails, then returns null.
        _coreServices.MessageDialogService?.InvokeShow(response?.ErrorMessage ?? "An error occurred whilst retrieving the custom field values", "There was an error connecting to XPM", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
      }
      return null;
    }

    private async Task<string> PerformAuthentication()
    {
      // The custom-field requests run in batches, so one call at a time reads and writes the
      // refresh token.
      await _authenticationLock.WaitAsync();
      try
      {
        // Exchanges the current refresh token for an access token; the service may hand back a new
        // refresh token.
        var xeroToken = await _xeroAuthService.GetAccessTokenAsync(_xpmSettings.RefreshToken);

        // Only the in-memory token is replaced; GetSettings and GetSetting then return the new
        // value in encrypted form.
        if (_xpmSettings.RefreshToken != xeroToken.RefreshToken)
        {
          Log.Information("Updated refresh token");
          _xpmSettings.RefreshToken = xeroToken.RefreshToken;
        }

        return xeroToken.AccessToken;
      }
      finally
      {
        // Released in finally, so a failed token request does not block later callers.
        _authenticationLock.Release();
      }

      
    }

    private void GetXpmSettings()
    {
      // Looks settings up by Id, which callers set just before this call.
      ServiceSettings serviceSettings = _coreServices.SettingsService.GetServiceSettings(Id);
      string encryptedRefreshToken = serviceSettings.GetSettingValue(RefreshToken);
      // The stored refresh token is encrypted, and TryDecrypt turns it back into the token sent to
      // Xero.
      _xpmSettings.RefreshToken = EncryptionHelper.TryDecrypt(encryptedRefreshToken, "ENCRYPTION_KEY_PLACEHOLDER",
        "ENCRYPTION_IV_PLACEHOLDER");
      
      // An empty value gives null, while a malformed GUID throws.
      _xpmSettings.TenantId = GetGuidFromSettingValue(TenantId, serviceSettings);
      _xpmSettings.UserId = GetGuidFromSettingValue(UserId, serviceSettings);
      _xpmSettings.LastUpdate = serviceSettings.GetSettingValue(LastUpdate);
      // A missing or unparsable value leaves the flag false, so date filtering stays on.
      bool.TryParse(serviceSettings.GetSettingValue(DisableFilterByUncDate), out var disbaleFilterByUncDate);
      _xpmSettings.DisableFilterByUncDate = disbaleFilterByUncDate;
    }

    private AuthSettings GetXpmAuthSettings()
    {
      string refreshToken = _xpmSettings.RefreshToken;
      // Every API path reaches this check first, so a service without a tenant fails before any
      // request is made.
      if (!_xpmSettings.TenantId.HasValue)
      {
        throw new Exception("Invalid TenantId");
      }

      Guid tenantId = _xpmSettings.TenantId.Value;
      return new AuthSettings
      {
        RefreshToken = refreshToken,
        TenantID = tenantId
      };
    }

    /// <summary>
    /// Returns null for an empty value and throws an exception naming the setting when the value is
    /// not a GUID.
    /// </summary>
    private Guid? GetGuidFromSettingValue(string settingName, ServiceSettings settings)
    {
      string settingValue = settings.GetSettingValue(settingName);
      if (string.IsNullOrEmpty(settingValue))
      {
        return null;
      }

      if (!Guid.TryParse(settingValue, out Guid result))
      {
        throw new Exception($"Malformed {settingName}");
      }
      return result;
    }
  }
}
