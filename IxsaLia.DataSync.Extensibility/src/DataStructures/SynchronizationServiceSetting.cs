/*
 * Holds one named setting of a sync service, with a value and a blob; SettingName is read and
 * written under the JSON key "Setting".
 */
using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class SynchronizationServiceSetting
    {
        public int ServiceId { get; set; }

        [JsonProperty("Setting")]
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
        public string SettingBlob { get; set; }
    }
}
