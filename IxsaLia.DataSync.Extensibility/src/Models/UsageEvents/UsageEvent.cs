/*
 * Base for usage events, holding the event source as text, an optional app version and a parameter
 * dictionary.
 */
using System.Collections.Generic;

namespace IxsaLia.DataSync.Extensibility.Models.UsageEvents
{
    public class UsageEvent
    {
        private readonly string _source;
        private string _consumingAppVersion;
        private readonly Dictionary<string, string> _parameters;

        protected UsageEvent( SyncSource source, Dictionary<string, string> parameters = null)
        {
            // The source enum is kept as the text of its ToString.
            _source = source.ToString();
            // A null argument becomes an empty dictionary, so Parameters is never null; a supplied
            // dictionary is held as is, not copied.
            _parameters = parameters ?? new Dictionary<string, string>();
        }

        public string Source => _source;

        public string ConsumingAppVersion
        {
            get => _consumingAppVersion;
            set => _consumingAppVersion = value;
        }

        public Dictionary<string, string> Parameters => _parameters;
    }
}
