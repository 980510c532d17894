// Stands in for Keen.Core's KeenClient: checks its settings and writes each event, serialised,
// to the Serilog log instead of sending it anywhere (no network).
using System;
using Newtonsoft.Json;
using Serilog;

namespace Keen.Core
{
    public class KeenClient
    {
        private readonly ProjectSettingsProvider _settings;

        public KeenClient(ProjectSettingsProvider settings)
        {
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            if (string.IsNullOrWhiteSpace(settings.ProjectId))
                throw new ArgumentException("A project id is required.", nameof(settings));
            // The write key is checked only for presence; Keen.Core sends it with each event to
            // authorise the write, while this stub never reads it again.
            if (string.IsNullOrWhiteSpace(settings.WriteKey))
                throw new ArgumentException("A write key is required.", nameof(settings));
            _settings = settings;
        }

        public void AddEvent(string collection, object eventInfo)
        {
            if (string.IsNullOrWhiteSpace(collection))
                throw new ArgumentException("A collection name is required.", nameof(collection));
            if (eventInfo == null)
                throw new ArgumentNullException(nameof(eventInfo));

            Log.ForContext<KeenClient>().Information("Usage event {Collection} for project {ProjectId}: {EventJson}",
                collection, _settings.ProjectId, JsonConvert.SerializeObject(eventInfo));
        }
    }
}
