/*
 * Plugs a Galnozo client source into the sync host as a contact service. Stored values are loaded
 * by reflection into one shared Settings object, which the editor control, validation and
 * DoRefresh all use. DoRefresh must run first: it fills the cached client list that
 * ThirdPartyObjects, GetFieldValue and GetClientRecordCount read, and those throw until it has. A
 * refresh fetches a preview, a full batched pull, or an incremental pull of clients changed since
 * the stored timestamp; each non-preview pull then moves that timestamp forward.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Common;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.Galnozo.Api;
using Serilog;
using Brasafen = IxsaLia.Galnozo.Api.Brasafen;


namespace IxsaLia.DataSync.Galnozo
{
    [Export(typeof(IContactsService))]
    public class GalnozoContactsService : IContactsService
    {
        /// <summary>
        /// Holds the connection values and the sync watermark. Each public property without
        /// NotMapped is loaded and exported by its name, so property names must match the stored
        /// setting names.
        /// </summary>
        public class Settings
        {
            public string Username { get; set; }
            public string Password { get; set; }
            public string PracticeName { get; set; }

            public string LastUpdate { get; set; }

            /// <summary>
            /// NotMapped keeps this typed view out of UpdateFrom and GetSettings, so only the
            /// LastUpdate string is stored; this property parses that string and writes it back.
            /// </summary>
            [NotMapped]
            public DateTimeOffset? LatestUpdateTimestamp
            {
                get => string.IsNullOrEmpty(LastUpdate) ? null : (DateTimeOffset?)DateTimeOffset.Parse(LastUpdate);
                // Writes microsecond digits and the offset so the getter's Parse reads back the
                // same instant to that precision; assigning null clears LastUpdate.
                set => LastUpdate = value?.ToString(TimestampFormat);
            }

            /// <summary>
            /// Returns false if any of the three credentials is null or empty; LastUpdate is not
            /// required.
            /// </summary>
            public bool Valid()
            {
                if (string.IsNullOrEmpty(Username))
                {
                    return false;
                }

                if (string.IsNullOrEmpty(Password))
                {
                    return false;
                }

                if (string.IsNullOrEmpty(PracticeName))
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Overwrites every mapped property, LastUpdate included, with the stored value of the
            /// same name, so each refresh reloads the watermark from storage.
            /// </summary>
            public void UpdateFrom(ServiceSettings serviceSettings)
            {
                var properties = typeof(Settings).GetProperties();
                foreach (var p in properties)
                {
                    if (p.GetCustomAttribute<NotMappedAttribute>() == null)
                    {
                        p.SetValue(this, serviceSettings.GetSettingValue(p.Name));
                    }
                }
            }
        }

        #region Constants

        /// <summary>
        /// Page size for ExecuteBatchedQuery, set once in the static constructor.
        /// </summary>
        private static readonly int BatchSize;
        public const string Username = nameof(Username);
        public const string Password = nameof(Password);
        public const string PracticeName = nameof(PracticeName);
        public const string LastUpdate = nameof(LastUpdate);

        private const string TimestampFormat = "yyyy-MM-ddTHH:mm:ss.ffffffK";

        #endregion

        #region Fields

        private readonly Settings _currentSettings;
        private IList<Brasafen.Galnozo.Server.Entity.Client> _clients;
        private readonly ISettingsService _settingsService;

        public static System.Reflection.PropertyInfo[] GalnozoClientProperties { get; set; }

        #endregion

        static GalnozoContactsService()
        {
            BatchSize = 2500;
            // Reflected once here so GetFieldValue does not call GetProperties on every lookup.
            GalnozoClientProperties = typeof(Brasafen.Galnozo.Server.Entity.Client).GetProperties();
        }

        [Obsolete]
        [ImportingConstructor]
        public GalnozoContactsService(ICoreServices coreService) : this(coreService.SettingsService)
        {
        }

        /// <summary>
        /// The Settings object is created once and then refilled by UpdateFrom rather than
        /// replaced, so a control from UiSettingsControl keeps pointing at the live values.
        /// </summary>
        public GalnozoContactsService(ISettingsService settingsService)
        {
            _currentSettings = new Settings();
            _settingsService = settingsService;
        }


        public string Name => "Galnozo";
        public string Description => Assembly.GetExecutingAssembly().GetName().Name;

        public UserControl UiSettingsControl(int serviceId)
        {
            var serviceSettings = _settingsService.GetServiceSettings(serviceId);

            _currentSettings.UpdateFrom(serviceSettings);

            return new GalnozoSettingsControl(_currentSettings);
        }

        /// <summary>
        /// Exports each mapped Settings property as a name and string pair; null values stay null
        /// and the typed timestamp is left out.
        /// </summary>
        public ServiceSettings GetSettings => new ServiceSettings(_currentSettings.GetType()
            .GetProperties()
            .Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null)
            .Select(p => new ServiceSetting {SettingName = p.Name, SettingValue = p.GetValue(_currentSettings)?.ToString()}));

        /// <summary>
        /// Names are matched against the outer constants, which equal the Settings property names;
        /// any other name throws ArgumentException.
        /// </summary>
        public ServiceSetting GetSetting(string settingName)
        {
            switch (settingName)
            {
                case nameof(Username):
                    return new ServiceSetting {SettingName = nameof(Username), SettingValue = _currentSettings.Username};
                case nameof(Password):
                    return new ServiceSetting {SettingName = nameof(Password), SettingValue = _currentSettings.Password};
                case nameof(PracticeName):
                    return new ServiceSetting {SettingName = nameof(PracticeName), SettingValue = _currentSettings.PracticeName};
                case nameof(LastUpdate):
                    return new ServiceSetting {SettingName = nameof(LastUpdate), SettingValue = _currentSettings.LastUpdate};
                default:
                    throw new ArgumentException("Not a valid setting name.");
            }
        }

        public bool ValidateSettings()
        {
            return _currentSettings.Valid();
        }

        public int Id { get; set; }
        public ServiceKind Kind => ServiceKind.Contact;
        public FieldCollection ThirdPartyFields => typeof(Brasafen.Galnozo.Server.Entity.Client).ToFieldCollection();
        public object ThirdPartyObjects
        {
            get
            {
                CheckRefreshCalled();
                return _clients.ToArray();
            }
        }

        /// <summary>
        /// _clients stays null until DoRefresh assigns it, so reading cached data before then
        /// throws rather than returning nothing.
        /// </summary>
        private void CheckRefreshCalled()
        {
            if (_clients == null)
            {
                throw new InvalidOperationException("DoRefresh not yet invoked");
            }
        }

        public MappedFields MappedFields { get; set; }

        public string ScriptUsings => string.Empty;

        public string ScriptMethods => string.Empty;

        public Dictionary<string, dynamic> ScriptVariables => new Dictionary<string, dynamic>();

        public async Task<bool> DoRefresh(int serviceId, bool limitResultsForPreview = false, bool forceFullRefresh = false)
        {
            // Any failure, including invalid settings or a network error, is logged and returned
            // as false rather than thrown.
            try
            {
                var serviceSettings = _settingsService.GetServiceSettings(serviceId);

                _currentSettings.UpdateFrom(serviceSettings);

                if (!_currentSettings.Valid())
                {
                    throw new InvalidOperationException("Settings are invalid, cannot refresh");
                }

                // The HttpClient lives only for this refresh; the data source reaches it through a
                // factory and is not used after the block.
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    var sw = new Stopwatch();
                    sw.Start();

                    var galnozoDs = new GalnozoDataSource(() => httpClient, _currentSettings.Username,
                        _currentSettings.Password, _currentSettings.PracticeName);

                    // A preview takes the first 250 clients and returns before the watermark is
                    // touched, so it does not affect the next incremental sync.
                    if (limitResultsForPreview)
                    {
                        _clients = await galnozoDs.QueryClientsAsync(q => q.Take(250));
                        return true;
                    }
                    // Without a stored watermark there is nothing to compare against, so a full
                    // pull runs.
                    if (forceFullRefresh || !_currentSettings.LatestUpdateTimestamp.HasValue)
                    {
                        _clients = await ExecuteBatchedQuery(galnozoDs);

                        // The newest LastUpdatedDate among the fetched clients becomes the
                        // watermark for the next incremental run.
                        _currentSettings.LatestUpdateTimestamp = _clients.Select(c => c.LastUpdatedDate).OrderByDescending(d => d).FirstOrDefault();

                        Log.Information("Time to fetch contacts from Galnozo (full sync): {Elapsed}", sw.Elapsed);
                    }
                    else
                    {
                        var latestUpdateTimestamp = _currentSettings.LatestUpdateTimestamp.Value;
                        // Only clients changed strictly after the watermark are fetched, so a
                        // client stamped exactly at it is not fetched again.
                        _clients = await ExecuteBatchedQuery(galnozoDs, 
                            q => q.Where(c => c.LastUpdatedDate > latestUpdateTimestamp));

                        // An empty result keeps the existing watermark instead of resetting it.
                        if (_clients.Any())
                        {
                            _currentSettings.LatestUpdateTimestamp = _clients.Select(c => c.LastUpdatedDate).OrderByDescending(d => d).FirstOrDefault();
                        }

                        Log.Information("Time to fetch contacts from Galnozo (partial sync): {Elapsed}", sw.Elapsed);
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, $"An unhandled exception occurred in {this.GetType().Name}::DoRefresh");
                return false;
            }
        }

        private static async Task<IList<Brasafen.Galnozo.Server.Entity.Client>> ExecuteBatchedQuery(GalnozoDataSource galnozoDs, QueryMutator predicate = null)
        {
            // Capturing the start time and excluding clients updated at or after it keeps the
            // paged result stable while it is read. Those later changes fall after the new
            // watermark, so the next incremental run picks them up.
            var queryStart = DateTimeOffset.UtcNow;
            if (predicate == null)
            {
                predicate = q => q;
            }

            // A fixed order by GalnozoCode keeps Skip/Take pages consistent from one call to the
            // next.
            QueryMutator mutator = q => predicate(q).Where(c => c.LastUpdatedDate < queryStart).OrderBy(c => c.GalnozoCode);

            // The Galnozo comparer makes the set keep a client only once when it shows up on two
            // pages.
            var queryClients = new HashSet<Brasafen.Galnozo.Server.Entity.Client>(new GalnozoClientEqualityComparer());

            // This is the first page; later pages skip iteration * BatchSize rows.
            var result = await galnozoDs.QueryClientsAsync(q => mutator(q).Take(BatchSize));

            var iteration = 1;
            // The loop ends once a page adds no new client, either because the page is empty or
            // because all of its clients are already in the set. Example with 6000 matching
            // clients: pages of 2500, 2500 and 1000 are added, the fourth page at skip 7500 is
            // empty, and 6000 clients are returned.
            while (!queryClients.IsSupersetOf(result))
            {
                queryClients.UnionWith(result);
                result = await galnozoDs.QueryClientsAsync(q => mutator(q).Skip(iteration * BatchSize).Take(BatchSize));
                iteration++;
            }

            return queryClients.ToArray();
        }

        /// <summary>
        /// index is a position in the list from the last DoRefresh; a fieldName that matches no
        /// Client property returns null instead of throwing.
        /// </summary>
        public object GetFieldValue(int index, string fieldName)
        {
            CheckRefreshCalled();

            var customer = _clients[index];
            var galnozoProperties = GalnozoClientProperties.ToDictionary(p => p.Name);

            if (galnozoProperties.TryGetValue(fieldName, out var property))
            {
                return property.GetValue(customer);
            }

            return null;
        }

        public int GetClientRecordCount
        {
            get
            {
                CheckRefreshCalled();
                return _clients.Count;
            }
        }

        

    }
}
