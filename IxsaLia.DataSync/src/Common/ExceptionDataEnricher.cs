using System.Linq;
using Serilog.Core;
using Serilog.Events;

namespace IxsaLia.DataSync.Common
{
    /// <summary>
    /// Adds the logged exception's Data entries with string keys as one "ExceptionData" property.
    /// </summary>
    public class ExceptionDataEnricher : ILogEventEnricher
    {
        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
        {
            var data = logEvent.Exception?.Data;
            var entries = data?.Keys.OfType<string>().ToDictionary(k => k, k => data[k]);
            if (entries == null || entries.Count == 0)
            {
                return;
            }

            logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("ExceptionData", entries, true));
        }
    }
}
